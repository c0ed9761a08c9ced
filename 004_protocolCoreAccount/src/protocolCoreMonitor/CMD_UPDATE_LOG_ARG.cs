// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMonitor
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_UPDATE_LOG_ARG")]
    public class CMD_UPDATE_LOG_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
