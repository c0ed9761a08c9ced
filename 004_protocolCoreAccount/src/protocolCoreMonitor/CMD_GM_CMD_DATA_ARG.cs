// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreMonitor
{
    /// <summary>
    /// Groups a Name with GMCmdData entries. The serializer writes each entry as its own nested
    /// tag-2 message and skips that entry's Cmd and Info when they are null or empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_GM_CMD_DATA_ARG")]
    public class CMD_GM_CMD_DATA_ARG : global::ProtoBuf.IExtensible
    {
        private string _Name;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// The list is read-only and never null, so callers add entries instead of assigning a
        /// list. Merging a second message into the same instance appends its entries and never
        /// replaces the existing ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GMCmdData> _CmdDataList = new global::System.Collections.Generic.List<GMCmdData>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"CmdDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GMCmdData> CmdDataList
        {
            get { return _CmdDataList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
