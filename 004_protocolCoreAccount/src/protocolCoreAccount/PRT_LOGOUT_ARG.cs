// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreAccount
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_LOGOUT_ARG")]
    public class PRT_LOGOUT_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
