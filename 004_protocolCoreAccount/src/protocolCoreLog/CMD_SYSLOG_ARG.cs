// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreLog
{
    /// <summary>
    /// System log record with a timestamp, a type, the server name and sub-id, and an event string.
    /// ServerName and ServerSubId are fields 3 and 4 here, not 1 and 2 as in CMD_SERVER_INFO_ARG.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_SYSLOG_ARG")]
    public class CMD_SYSLOG_ARG : global::ProtoBuf.IExtensible
    {
        private long _LogTime;
        /// <summary>
        /// LogTime is a long varint under key 0x08; a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"LogTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LogTime
        {
            get { return _LogTime; }
            set { _LogTime = value; }
        }
        private uint _Type;
        /// <summary>
        /// Type is an unsigned varint under key 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private string _ServerName;
        /// <summary>
        /// ServerName is a length-delimited string under key 0x1A.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }
        private uint _ServerSubId;
        /// <summary>
        /// ServerSubId uses key 0x20 here, while the same property in CMD_SERVER_INFO_ARG uses
        /// 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"ServerSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ServerSubId
        {
            get { return _ServerSubId; }
            set { _ServerSubId = value; }
        }
        private string _Event;
        /// <summary>
        /// Event is a length-delimited string under key 0x2A; a null value is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"Event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Event
        {
            get { return _Event; }
            set { _Event = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
