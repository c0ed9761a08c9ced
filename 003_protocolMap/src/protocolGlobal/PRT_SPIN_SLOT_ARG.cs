/*
 * Defines PRT_SPIN_SLOT_ARG, a protobuf-net message made only of fields and pass-through
 * properties. It carries an agent ID, bet and reward figures, a reward pattern flag, a reward
 * effect type with an extra value, CRedirectWP entries, two jackpot additions, a bet add value and
 * a game type. The field numbers match PRT_SPIN_ARG for 1 to 5 and 7 to 12, but this class has
 * nothing at 6 or 13 and adds GameType at 14. Only AgentID is required. Any field that arrives
 * without a member is kept by the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocolGlobal
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_SPIN_SLOT_ARG")]
    public partial class PRT_SPIN_SLOT_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        private int _BetIndex = default(int);
        private double _BetRewardMoney = default(double);
        private int _BetRewardOdds = default(int);
        /// <summary>
        /// Only the flag is declared here. Field 6, which holds the pattern ID in PRT_SPIN_ARG, has
        /// no member in this class, so a received field 6 lands in the extension object and not in
        /// a property.
        /// </summary>
        private bool _HaveBetRewardPatternRawID = default(bool);
        private int _RewardEffType = default(int);
        private int _RewardEffExtValue = default(int);
        /// <summary>
        /// Never null, because it is initialized here and cannot be replaced; deserialized entries
        /// are added to this same list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CRedirectWP> _RedirectWP = new global::System.Collections.Generic.List<CRedirectWP>();
        private double _BigJpAddValue = default(double);
        private double _SmallJpAddValue = default(double);
        private int _BetAddWP = default(int);
        /// <summary>
        /// Backs field 14. Like the other optional scalars it starts at 0, so it is not written
        /// until it is set to a non-zero value.
        /// </summary>
        private int _GameType = default(int);
        /// <summary>
        /// Required field 1 is emitted on every write, so a zero agent ID still costs two bytes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// Optional ints equal to 0 are skipped on write. A value of 3 costs one tag byte plus one
        /// value byte, and any negative value costs ten value bytes because of TwosComplement.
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
        /// Written as one length-delimited field-9 record per entry in list order; an empty list
        /// produces no bytes.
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
        /// Field 14 here is GameType, whereas in PRT_SPIN2_ARG the same number is the BetNums list,
        /// so neither message can be read as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GameType
        {
            get { return _GameType; }
            set { _GameType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Holds unrecognised fields, such as a field 6 from a sender that fills it, so they are
        /// written out again on the next serialization.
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
            /// All three fields are required, so each entry always writes Group, ID and Odds.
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
