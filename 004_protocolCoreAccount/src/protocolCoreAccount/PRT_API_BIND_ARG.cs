// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreAccount
{
    /// <summary>
    /// Shares member names with the bind command message but not its numbers: AccessToken is field
    /// 3 here and 2 there, Type 4 against 3, and Identifier 5 against 4, so neither class can parse
    /// the other's bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_API_BIND_ARG")]
    public class PRT_API_BIND_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// Ack at field 2 is a signed varint, so a negative value is sent as ten bytes.
        /// </summary>
        private int _Ack;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        /// <summary>
        /// Tag byte 0x1A (field 3, wire type 2); a null value is left out.
        /// </summary>
        private string _AccessToken;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"AccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AccessToken
        {
            get { return _AccessToken; }
            set { _AccessToken = value; }
        }
        private int _Type;
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Tag byte 0x2A (field 5, wire type 2), then the length and the UTF-8 bytes.
        /// </summary>
        private string _Identifier;
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"Identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Identifier
        {
            get { return _Identifier; }
            set { _Identifier = value; }
        }
        /// <summary>
        /// Created only on demand, it keeps unknown fields through a read and rewrite.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
