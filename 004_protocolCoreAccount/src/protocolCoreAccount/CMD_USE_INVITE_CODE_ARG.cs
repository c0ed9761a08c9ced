// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreAccount
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_USE_INVITE_CODE_ARG")]
    public class CMD_USE_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// Field 2 is length-delimited text; for example a six-character ASCII value encodes as
        /// 0x12, 0x06 and six bytes, eight bytes in all.
        /// </summary>
        private string _Code;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        /// <summary>
        /// AccountId is field 3 here but field 1 in the logout and add-points check messages, since
        /// each class has its own numbering.
        /// </summary>
        private uint _AccountId;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        /// <summary>
        /// Fields numbered other than 1 to 3 are held here on read and written back on serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
