// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_GM_ANNO_ARG")]
    public class PRT_GM_ANNO_ARG : global::ProtoBuf.IExtensible
    {
        private string _Msg;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
