// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreAccount
{
    /// <summary>
    /// Message grouping an agent id, an Ack code, an access token, a user account, a login server
    /// address and port, and a top-up flag. The field numbers jump from 4 to 9; any fields 5
    /// through 8 that arrive are kept in extensionObject instead of being lost.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_API_CREATE_ARG")]
    public class PRT_API_CREATE_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private int _Ack;
        /// <summary>
        /// TwosComplement sign-extends this int, so a negative Ack costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private string _AccessToken;
        /// <summary>
        /// AccessToken and UserAccount are length-delimited UTF-8 strings under keys 0x1A and 0x22.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"AccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AccessToken
        {
            get { return _AccessToken; }
            set { _AccessToken = value; }
        }
        private string _UserAccount;
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"UserAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserAccount
        {
            get { return _UserAccount; }
            set { _UserAccount = value; }
        }
        private string _LoginServerIP;
        /// <summary>
        /// As a string, field 9 has key 0x4A ((9 &lt;&lt; 3) | 2); under another number, peers that
        /// expect 9 would no longer see it as LoginServerIP.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"LoginServerIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LoginServerIP
        {
            get { return _LoginServerIP; }
            set { _LoginServerIP = value; }
        }
        private int _LoginServerPort;
        /// <summary>
        /// The port is an int varint under key 0x50, so a value such as 8080 takes two bytes after
        /// the key; nothing in this class limits it to 0–65535.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, Name = @"LoginServerPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LoginServerPort
        {
            get { return _LoginServerPort; }
            set { _LoginServerPort = value; }
        }
        private bool _DenyTopup;
        /// <summary>
        /// A bool is written as a varint 0 or 1 under key 0x58.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, Name = @"DenyTopup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool DenyTopup
        {
            get { return _DenyTopup; }
            set { _DenyTopup = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
