/*
 * Defines PRT_SPIN_ARG, a protobuf-net message whose properties each only get or set a backing
 * field. It holds an agent ID, bet and reward figures, a reward pattern flag and ID, a reward
 * effect type with an extra value, CRedirectWP entries, two jackpot additions, a payback total and
 * a bet add value. Unlike PRT_SPIN2_ARG it has no bet number list, and it fills field numbers 5,
 * 6, 8 and 13 with its own members. AgentID is the only required field. Every other scalar is
 * dropped from the output while it equals its default, and unknown fields survive through the
 * extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocolGlobal
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_SPIN_ARG")]
    public partial class PRT_SPIN_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        private int _BetIndex = default(int);
        private double _BetRewardMoney = default(double);
        private int _BetRewardOdds = default(int);
        /// <summary>
        /// Nothing in this class links this flag to BetRewardPatternRawID. Each one is written or
        /// omitted according to its own value.
        /// </summary>
        private bool _HaveBetRewardPatternRawID = default(bool);
        /// <summary>
        /// Written as an unsigned varint, so an ID below 128 takes one byte and any value of 2^63
        /// or more takes ten.
        /// </summary>
        private ulong _BetRewardPatternRawID = default(ulong);
        private int _RewardEffType = default(int);
        private int _RewardEffExtValue = default(int);
        /// <summary>
        /// Created once and exposed without a setter, so it is never null and received entries are
        /// appended to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CRedirectWP> _RedirectWP = new global::System.Collections.Generic.List<CRedirectWP>();
        private double _BigJpAddValue = default(double);
        private double _SmallJpAddValue = default(double);
        private int _BetAddWP = default(int);
        private double _HopeValuePayBackTotalMoney = default(double);
        /// <summary>
        /// Required field 1: it is always written, even as 0, unlike the optional members below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// When BetIndex is 0 it equals its DefaultValue and is not written. A reader then gets 0
        /// from the field initializer, so the value still round-trips.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetIndex
        {
            get { return _BetIndex; }
            set { _BetIndex = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BetRewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BetRewardMoney
        {
            get { return _BetRewardMoney; }
            set { _BetRewardMoney = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"BetRewardOdds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetRewardOdds
        {
            get { return _BetRewardOdds; }
            set { _BetRewardOdds = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HaveBetRewardPatternRawID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool HaveBetRewardPatternRawID
        {
            get { return _HaveBetRewardPatternRawID; }
            set { _HaveBetRewardPatternRawID = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"BetRewardPatternRawID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0f)]
        public ulong BetRewardPatternRawID
        {
            get { return _BetRewardPatternRawID; }
            set { _BetRewardPatternRawID = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"RewardEffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RewardEffType
        {
            get { return _RewardEffType; }
            set { _RewardEffType = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"RewardEffExtValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RewardEffExtValue
        {
            get { return _RewardEffExtValue; }
            set { _RewardEffExtValue = value; }
        }
        /// <summary>
        /// Each CRedirectWP goes out as a separate length-delimited field-9 entry; entries are not
        /// merged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"RedirectWP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CRedirectWP> RedirectWP
        {
            get { return _RedirectWP; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"BigJpAddValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BigJpAddValue
        {
            get { return _BigJpAddValue; }
            set { _BigJpAddValue = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"SmallJpAddValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double SmallJpAddValue
        {
            get { return _SmallJpAddValue; }
            set { _SmallJpAddValue = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"BetAddWP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetAddWP
        {
            get { return _BetAddWP; }
            set { _BetAddWP = value; }
        }
        /// <summary>
        /// Field 13 here is HopeValuePayBackTotalMoney, while PRT_SPIN2_ARG uses 13 for
        /// BetTotalNum. Field numbers belong to each message, so the same number carries different
        /// data in the two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"HopeValuePayBackTotalMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double HopeValuePayBackTotalMoney
        {
            get { return _HopeValuePayBackTotalMoney; }
            set { _HopeValuePayBackTotalMoney = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net uses this hook to store and read back fields without a matching member. The
        /// object is made lazily, on the first request that sets createIfMissing.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CRedirectWP")]
        public partial class CRedirectWP : global::ProtoBuf.IExtensible
        {
            private int _Group;
            private int _ID;
            private int _Odds;
            /// <summary>
            /// Group, ID and Odds are all required, so each of the three is emitted for every entry
            /// whatever its value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Group
            {
                get { return _Group; }
                set { _Group = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ID
            {
                get { return _ID; }
                set { _ID = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Odds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Odds
            {
                get { return _Odds; }
                set { _Odds = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
