// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreAccount
{
    /// <summary>
    /// Four of the six members are strings, written length-delimited as UTF-8; a null string is
    /// skipped on write and stays null after a read that does not carry it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_API_BIND_ARG")]
    public class CMD_API_BIND_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// AgentID is an unsigned varint, so its full range up to 4294967295 fits in at most five
        /// bytes.
        /// </summary>
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// Field 2 begins with tag byte 0x12 (field 2, wire type 2), followed by the UTF-8 byte
        /// length as a varint and then the bytes.
        /// </summary>
        private string _AccessToken;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"AccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AccessToken
        {
            get { return _AccessToken; }
            set { _AccessToken = value; }
        }
        /// <summary>
        /// Fields go onto the wire in number order, and readers accept them in any order, so only
        /// the numbers fix where each value is found.
        /// </summary>
        private int _Type;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private string _Identifier;
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"Identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Identifier
        {
            get { return _Identifier; }
            set { _Identifier = value; }
        }
        private string _Auth;
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"Auth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Auth
        {
            get { return _Auth; }
            set { _Auth = value; }
        }
        /// <summary>
        /// Field 6 uses tag byte 0x32, and its text is carried as given, with no parsing or
        /// checking in this class.
        /// </summary>
        private string _IpAddress;
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"IpAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
