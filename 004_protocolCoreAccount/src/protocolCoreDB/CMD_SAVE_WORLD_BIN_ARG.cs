// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreDB
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_SAVE_WORLD_BIN_ARG")]
    public class CMD_SAVE_WORLD_BIN_ARG : global::ProtoBuf.IExtensible
    {
        private WorldBinData _Data;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public WorldBinData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
