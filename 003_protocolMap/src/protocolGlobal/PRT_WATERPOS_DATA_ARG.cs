/*
 * Defines PRT_WATERPOS_DATA_ARG, a protobuf-net message holding a game type, a bet amount, an
 * agent ID and a list of CWaterPosData entries. Each entry holds a name, current and open
 * positions, a type, a rank level, a list of WPRank values and a data ID. Unlike the spin
 * messages, all three top-level scalars are required, and here AgentID is field 3 rather than
 * field 1. As in the other messages, properties only pass values through, lists are never null,
 * and unknown fields are kept by an extension object on each class.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocolGlobal
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_WATERPOS_DATA_ARG")]
    public partial class PRT_WATERPOS_DATA_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The three scalars have no initializers and are required, so each is written even when it
        /// is 0.
        /// </summary>
        private int _GameType;
        private int _BetMoney;
        private uint _AgentID;
        /// <summary>
        /// Created here and exposed get-only. Deserialization appends each field-4 record to this
        /// list as a new CWaterPosData.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CWaterPosData> _WaterPosDatas = new global::System.Collections.Generic.List<CWaterPosData>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameType
        {
            get { return _GameType; }
            set { _GameType = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetMoney
        {
            get { return _BetMoney; }
            set { _BetMoney = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        [global::ProtoBuf.ProtoMember(4, Name = @"WaterPosDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CWaterPosData> WaterPosDatas
        {
            get { return _WaterPosDatas; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lazily creates the store for fields this message does not define, so they survive being
        /// read and then written.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CWaterPosData")]
        public partial class CWaterPosData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Name has no initializer, so it is null on a new instance until set, unlike the
            /// numeric members, which start at 0.
            /// </summary>
            private string _Name;
            private double _CurPos = default(double);
            private double _OpenPos = default(double);
            private int _Type = default(int);
            private int _CurrRankLevel = default(int);
            /// <summary>
            /// Never null; it starts empty. Because IsPacked is not set, each value is written
            /// under its own field-6 tag.
            /// </summary>
            private readonly global::System.Collections.Generic.List<double> _WPRank = new global::System.Collections.Generic.List<double>();
            private int _DataID = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CurPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double CurPos
            {
                get { return _CurPos; }
                set { _CurPos = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"OpenPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double OpenPos
            {
                get { return _OpenPos; }
                set { _OpenPos = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Type
            {
                get { return _Type; }
                set { _Type = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CurrRankLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int CurrRankLevel
            {
                get { return _CurrRankLevel; }
                set { _CurrRankLevel = value; }
            }
            [global::ProtoBuf.ProtoMember(6, Name = @"WPRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<double> WPRank
            {
                get { return _WPRank; }
            }

            /// <summary>
            /// Field 7 follows the WPRank list. Like the other optional ints it is omitted while it
            /// equals 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"DataID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int DataID
            {
                get { return _DataID; }
                set { _DataID = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
