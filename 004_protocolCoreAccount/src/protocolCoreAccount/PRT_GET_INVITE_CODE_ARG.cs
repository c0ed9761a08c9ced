// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolCoreAccount
{
    /// <summary>
    /// Message with an agent id, Ack, a Type, a Code string and further counters, a flag and reward
    /// amounts, numbered without gaps from 1 through 9. Every number is below 16, so each field key
    /// fits in one byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_GET_INVITE_CODE_ARG")]
    public class PRT_GET_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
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
        /// A negative Ack takes ten varint bytes because the int is sign-extended.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private uint _Type;
        /// <summary>
        /// Type has the same field number and encoding as Type in PRT_USE_INVITE_CODE_ARG.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private string _Code;
        /// <summary>
        /// Code is written length-delimited as UTF-8 under key 0x22; a null Code is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"Code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private uint _CodeStat;
        /// <summary>
        /// CodeStat and CodeMax are independent unsigned varints under keys 0x28 and 0x30; this
        /// class does not check one against the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"CodeStat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint CodeStat
        {
            get { return _CodeStat; }
            set { _CodeStat = value; }
        }
        private uint _CodeMax;
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"CodeMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint CodeMax
        {
            get { return _CodeMax; }
            set { _CodeMax = value; }
        }
        private bool _RewardStat;
        /// <summary>
        /// A bool under key 0x38 ((7 &lt;&lt; 3) | 0), written as a single byte 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"RewardStat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool RewardStat
        {
            get { return _RewardStat; }
            set { _RewardStat = value; }
        }
        private uint _OwnerReward;
        /// <summary>
        /// OwnerReward and ShareReward use keys 0x40 and 0x48; a value such as 1000 takes two bytes
        /// after its key.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"OwnerReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint OwnerReward
        {
            get { return _OwnerReward; }
            set { _OwnerReward = value; }
        }
        private uint _ShareReward;
        [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"ShareReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ShareReward
        {
            get { return _ShareReward; }
            set { _ShareReward = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps unknown fields from incoming data so they are written back out when this instance
        /// is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
