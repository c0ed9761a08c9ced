// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_LUCKY_WHEEL_SPIN_ARG")]
    public class PRT_LUCKY_WHEEL_SPIN_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ItemIndex and DropIndex are signed, so a negative index takes 10 bytes on the wire;
        /// nothing here checks either one against any list.
        /// </summary>
        private int _ItemIndex;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"ItemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemIndex
        {
            get { return _ItemIndex; }
            set { _ItemIndex = value; }
        }
        private int _DropIndex;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"DropIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DropIndex
        {
            get { return _DropIndex; }
            set { _DropIndex = value; }
        }
        /// <summary>
        /// RewardMoney is an unsigned 64-bit value from 0 to 18446744073709551615, so unlike the
        /// signed Money fields it cannot carry a negative amount; large values take up to 10 bytes.
        /// </summary>
        private ulong _RewardMoney;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"RewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong RewardMoney
        {
            get { return _RewardMoney; }
            set { _RewardMoney = value; }
        }
        /// <summary>
        /// ResultAnnoID is a uint varint of 1 to 5 bytes.
        /// </summary>
        private uint _ResultAnnoID;
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"ResultAnnoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ResultAnnoID
        {
            get { return _ResultAnnoID; }
            set { _ResultAnnoID = value; }
        }
        /// <summary>
        /// Fields this message does not declare are kept here so they are written back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
