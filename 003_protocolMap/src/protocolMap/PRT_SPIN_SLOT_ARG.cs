// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    /// <summary>
    /// Field numbers here differ from the other spin message: RewardEffType is field 5 here and 3
    /// there, so the two classes cannot read each other's bytes even where property names match.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_SPIN_SLOT_ARG")]
    public class PRT_SPIN_SLOT_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net leaves out a zero-valued member like this one by default, so a reader
        /// cannot tell a zero from a missing field; both come back as 0.
        /// </summary>
        private ulong _RewardMoney;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"RewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong RewardMoney
        {
            get { return _RewardMoney; }
            set { _RewardMoney = value; }
        }
        private int _RawDataType;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"RawDataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RawDataType
        {
            get { return _RawDataType; }
            set { _RawDataType = value; }
        }
        /// <summary>
        /// Field 3 uses the same varint layout, so a negative value here is sent as ten bytes.
        /// </summary>
        private int _ReelGridIndex;
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"ReelGridIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReelGridIndex
        {
            get { return _ReelGridIndex; }
            set { _ReelGridIndex = value; }
        }
        /// <summary>
        /// Unlike the other members, field 4 is a byte array written length-delimited: tag byte
        /// 0x22 (field 4, wire type 2), a varint length, then the raw bytes; a null array is not
        /// written at all and reads back as null.
        /// </summary>
        private byte[] _RawID;
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"RawID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] RawID
        {
            get { return _RawID; }
            set { _RawID = value; }
        }
        private int _RewardEffType;
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"RewardEffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardEffType
        {
            get { return _RewardEffType; }
            set { _RewardEffType = value; }
        }
        private int _RewardEffExtValue;
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"RewardEffExtValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardEffExtValue
        {
            get { return _RewardEffExtValue; }
            set { _RewardEffExtValue = value; }
        }
        private int _JokerPos;
        [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"JokerPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JokerPos
        {
            get { return _JokerPos; }
            set { _JokerPos = value; }
        }
        /// <summary>
        /// A uint varint takes one to five bytes; for example 127 fits in one byte and 128 needs
        /// two.
        /// </summary>
        private uint _ResultAnnoID;
        [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"ResultAnnoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ResultAnnoID
        {
            get { return _ResultAnnoID; }
            set { _ResultAnnoID = value; }
        }
        private int _EventItemPos;
        [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"EventItemPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EventItemPos
        {
            get { return _EventItemPos; }
            set { _EventItemPos = value; }
        }
        /// <summary>
        /// Unknown fields land here on read and are written back out on the next serialize; the
        /// store is created only when the call passes createIfMissing as true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
