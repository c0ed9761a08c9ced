// A message class that the precompiled serializer reads and writes; its fields, types and
// numbers follow that serializer.
namespace protocolMap
{
    /// <summary>
    /// Only two numbered fields are declared, Type as 1 and RewardMoney as 2; data under any other
    /// number is kept in the extension store rather than dropped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG")]
    public class PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG : global::ProtoBuf.IExtensible
    {
        private int _Type;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// The tag byte for this ulong is 0x10, that is field 2 shifted left three bits with wire
        /// type 0.
        /// </summary>
        private ulong _RewardMoney;
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"RewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong RewardMoney
        {
            get { return _RewardMoney; }
            set { _RewardMoney = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
