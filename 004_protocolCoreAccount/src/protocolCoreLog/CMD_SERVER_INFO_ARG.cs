// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreLog
{
    /// <summary>
    /// Message with a server name and a sub-id. The same two values appear in CMD_SYSLOG_ARG, but
    /// there they are fields 3 and 4 rather than 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_SERVER_INFO_ARG")]
    public class CMD_SERVER_INFO_ARG : global::ProtoBuf.IExtensible
    {
        private string _ServerName;
        /// <summary>
        /// ServerName is a length-delimited UTF-8 string under key 0x0A; a null name is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }
        private uint _ServerSubId;
        /// <summary>
        /// ServerSubId is an unsigned varint under key 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"ServerSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ServerSubId
        {
            get { return _ServerSubId; }
            set { _ServerSubId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
