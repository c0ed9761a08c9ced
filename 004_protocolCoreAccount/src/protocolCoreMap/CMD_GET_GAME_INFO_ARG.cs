// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_GET_GAME_INFO_ARG")]
    public class CMD_GET_GAME_INFO_ARG : global::ProtoBuf.IExtensible
    {
        private int _Version;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
