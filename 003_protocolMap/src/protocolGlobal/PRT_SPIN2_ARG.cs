/*
 * Defines PRT_SPIN2_ARG, a protobuf-net message with no logic of its own: every property only
 * reads or writes its backing field. It carries an agent ID, bet and reward figures, two jackpot
 * additions, a list of CRedirectWP entries and a list of bet numbers. protobuf-net maps each
 * property to the wire by the number in its ProtoMember attribute. Optional scalars equal to their
 * DefaultValue are left out of the output, while AgentID is always written. Fields this class does
 * not know are held in the extension object, so reading and then writing a message keeps them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocolGlobal
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_SPIN2_ARG")]
    public partial class PRT_SPIN2_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1 has no initializer, so a new instance holds 0 and still writes it:
        /// AgentID = 0 becomes the two bytes 0x08 0x00, which are the varint tag for field 1
        /// followed by the value.
        /// </summary>
        private uint _AgentID;
        /// <summary>
        /// Each optional field starts at the value its DefaultValue attribute names. A freshly
        /// built message therefore writes none of them until one is set to something other than
        /// zero.
        /// </summary>
        private int _BetIndex = default(int);
        private double _BetRewardMoney = default(double);
        private int _BetRewardOdds = default(int);
        private int _RewardEffType = default(int);
        /// <summary>
        /// Readonly and created here, so RedirectWP is never null. Deserialization adds entries to
        /// this list because the property has no setter to replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CRedirectWP> _RedirectWP = new global::System.Collections.Generic.List<CRedirectWP>();
        private double _BigJpAddValue = default(double);
        private double _SmallJpAddValue = default(double);
        private int _BetAddWP = default(int);
        private int _BetTotalNum = default(int);
        /// <summary>
        /// BetNums is not marked IsPacked, so each number is written with its own field-14 tag
        /// rather than as one packed block.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _BetNums = new global::System.Collections.Generic.List<int>();
        private double _BetAddExtraWPPer = default(double);
        /// <summary>
        /// The ProtoMember number is the wire identity of a field. Renaming a property does not
        /// change the bytes, but changing its number breaks exchange with any peer that uses this
        /// contract. Numbers 5, 6 and 8 are not used in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// Under TwosComplement an int is a plain varint: 5 costs one byte, while -1 is
        /// sign-extended to 64 bits and costs ten.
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
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"RewardEffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RewardEffType
        {
            get { return _RewardEffType; }
            set { _RewardEffType = value; }
        }
        /// <summary>
        /// Each CRedirectWP is written as its own length-delimited field-9 entry, and an empty list
        /// writes nothing.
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
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"BetTotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetTotalNum
        {
            get { return _BetTotalNum; }
            set { _BetTotalNum = value; }
        }
        [global::ProtoBuf.ProtoMember(14, Name = @"BetNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> BetNums
        {
            get { return _BetNums; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"BetAddExtraWPPer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BetAddExtraWPPer
        {
            get { return _BetAddExtraWPPer; }
            set { _BetAddExtraWPPer = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lets protobuf-net keep fields it does not recognise. The backing object is created only
        /// when the library passes createIfMissing as true.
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
            /// All three members are required, so every entry carries Group, ID and Odds even when
            /// they are zero.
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
