/*
 * Declares protobuf-net contracts for sending command text with a list of app names, checking a
 * list of ports, carrying command text with info, logging in by a sub-server ID, and carrying log
 * entries. The classes hold data only. The serializer matches fields by tag number, restores
 * absent optional fields from their initializers, and keeps unknown tags in each extension object.
 * ProtoMember and ProtoMemberAttribute name the same attribute class, as do ProtoContract and
 * ProtoContractAttribute, so the mixed spellings change nothing.
 */
#pragma warning disable CS1591, CS0612
namespace protocolCoreMonitor
{
    
    /// <summary>
    /// Command is optional here, unlike the required Command in PRT_COMMAND_ARG and
    /// PRT_EXEC_GM_CMD_ARG. A Command equal to its initializer is not written, and the receiver
    /// keeps its own initializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_EXEC_GM_CMD_ARG")]
    public class CMD_EXEC_GM_CMD_ARG : global::ProtoBuf.IExtensible
    {
        private string _Command = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Command", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Command
        {
            get { return _Command; }
            set { _Command = value; }
        }
        /// <summary>
        /// AppNames is written as one tag-2 entry per string. An empty list adds no bytes, and
        /// deserialization appends into this getter-only list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _AppNames = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"AppNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> AppNames
        {
            get { return _AppNames; }
        }

        /// <summary>
        /// Unknown tags read into this message are stored here and written back on the next
        /// serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_CHECK_PORTS_ARG")]
    public class CMD_CHECK_PORTS_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unpacked repeated ints: each port gets its own tag byte followed by a varint. For
        /// example, ports 80 and 8080 encode as 0x08 0x50, then 0x08 0x90 0x3F.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _CheckPorts = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"CheckPorts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> CheckPorts
        {
            get { return _CheckPorts; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two optional strings, each omitted when equal to its initializer. An instance with neither
    /// changed serializes to no field bytes apart from preserved unknowns.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GMCmdData")]
    public class GMCmdData : global::ProtoBuf.IExtensible
    {
        private string _Cmd = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Cmd
        {
            get { return _Cmd; }
            set { _Cmd = value; }
        }
        private string _Info = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Info
        {
            get { return _Info; }
            set { _Info = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_LOGIN_SUB_MONITOR_ARG")]
    public class CMD_LOGIN_SUB_MONITOR_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so ServerSubID is written even when 0. A negative ID takes ten varint bytes
        /// under TwosComplement.
        /// </summary>
        private int _ServerSubID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ServerSubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ServerSubID
        {
            get { return _ServerSubID; }
            set { _ServerSubID = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All three fields are optional with zero or empty defaults, so only changed values reach the
    /// wire. MsgSerial is a uint varint: 127 fits in one byte and 128 needs two.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LogItem")]
    public class LogItem : global::ProtoBuf.IExtensible
    {
        private int _LogType = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"LogType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LogType
        {
            get { return _LogType; }
            set { _LogType = value; }
        }
        private string _LogMsg = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"LogMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LogMsg
        {
            get { return _LogMsg; }
            set { _LogMsg = value; }
        }
        private uint _MsgSerial = default(uint);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"MsgSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MsgSerial
        {
            get { return _MsgSerial; }
            set { _MsgSerial = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same tags as CMD_EXEC_GM_CMD_ARG, but here Command is required and has no initializer, so it
    /// starts null until it is set or read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_COMMAND_ARG")]
    public class PRT_COMMAND_ARG : global::ProtoBuf.IExtensible
    {
        private string _Command;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Command", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Command
        {
            get { return _Command; }
            set { _Command = value; }
        }
        private readonly global::System.Collections.Generic.List<string> _AppNames = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"AppNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> AppNames
        {
            get { return _AppNames; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_EXEC_GM_CMD_ARG")]
    public class PRT_EXEC_GM_CMD_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only a required Command at tag 1. Bytes from PRT_COMMAND_ARG read into this class would
        /// still fill Command, while their tag-2 AppNames entries would land in the extension
        /// object.
        /// </summary>
        private string _Command;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Command", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Command
        {
            get { return _Command; }
            set { _Command = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612
