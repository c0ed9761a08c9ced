// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_CLIENT_LOG_ARG")]
    public class CMD_CLIENT_LOG_ARG : global::ProtoBuf.IExtensible
    {
        private string _message;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
