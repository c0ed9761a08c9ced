#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocolMap
{

    /// <summary>
    /// Pairs a required Bet with a repeated list of the nested CWaterPosData entries. CWaterPosData
    /// is declared inside this class, so code outside must name it
    /// PRT_WATERPOS_DATA_SM_ARG.CWaterPosData, while the list here names it directly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_WATERPOS_DATA_SM_ARG")]
    public class PRT_WATERPOS_DATA_SM_ARG : global::ProtoBuf.IExtensible
    {
        private int _Bet;
        /// <summary>
        /// IsRequired makes protobuf-net write Bet even when it is 0, so the field is always
        /// present on the wire. As a varint, Bet = 5 encodes as the tag byte 0x08 then 0x05. A
        /// negative value such as -1 is sign-extended to 64 bits and costs ten bytes after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Bet
        {
            get { return _Bet; }
            set { _Bet = value; }
        }

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills it by adding items to this
        /// existing instance while reading. A fresh object starts empty. Reading more bytes into an
        /// object that already holds entries appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CWaterPosData> _WaterPosDatas = new global::System.Collections.Generic.List<CWaterPosData>();
        /// <summary>
        /// Without IsPacked, each entry is written as its own length-prefixed sub-message under tag
        /// 2. An empty list writes nothing, which the reader cannot tell apart from a list that was
        /// never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"WaterPosDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CWaterPosData> WaterPosDatas
        {
            get { return _WaterPosDatas; }
        }

    /// <summary>
    /// Item type for WaterPosDatas. Each entry is serialized as an embedded message, so its field
    /// numbers 1 to 3 are independent of the outer class's numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CWaterPosData")]
    public class CWaterPosData : global::ProtoBuf.IExtensible
    {
        private string _Name;
        /// <summary>
        /// Name is required, so it is written for every entry as a length prefix followed by its
        /// UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private double _CurPos = default(double);
        /// <summary>
        /// CurPos is optional with a DefaultValue of 0.0. protobuf-net skips writing it when it
        /// equals 0.0, and a reader that finds it absent leaves it at 0.0, so a position of exactly
        /// zero and an unsent position look the same to the receiver.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CurPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double CurPos
        {
            get { return _CurPos; }
            set { _CurPos = value; }
        }
        private double _OpenPos = default(double);
        /// <summary>
        /// OpenPos follows the same optional rule as CurPos. Keep the DefaultValue attribute equal
        /// to the field initializer: otherwise an omitted value would read back as the initializer
        /// rather than the value the sender skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OpenPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double OpenPos
        {
            get { return _OpenPos; }
            set { _OpenPos = value; }
        }
        /// <summary>
        /// Holds fields read from the wire that this class does not declare.
        /// Extensible.GetExtensionObject creates the store only when createIfMissing is true and
        /// otherwise hands back the current reference, so an object that never meets unknown fields
        /// never allocates one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference,
        /// which is how protobuf-net calls it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

        /// <summary>
        /// The outer class's own extension store, separate from the nested CWaterPosData store, so
        /// unknown fields of the outer message and of each list entry are kept apart.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single required unsigned 64-bit RawID.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_GM_GET_ODDS_PATTERN_ARG")]
    public class PRT_GM_GET_ODDS_PATTERN_ARG : global::ProtoBuf.IExtensible
    {
        private ulong _RawID;
        /// <summary>
        /// As an unsigned varint, RawID takes one byte for values below 128 and up to ten bytes for
        /// the largest ulong values. For example, 300 encodes as 0xAC 0x02 after the tag byte 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RawID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong RawID
        {
            get { return _RawID; }
            set { _RawID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Eight float rates plus one int ID, all required, so every field is written even when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_GM_UPDATE_WORLD_FILL_RATE_ARG")]
    public class PRT_GM_UPDATE_WORLD_FILL_RATE_ARG : global::ProtoBuf.IExtensible
    {
        private float _rate;
        /// <summary>
        /// FixedSize makes each float a four-byte little-endian fixed32 value. Field 1 gives the
        /// tag byte (1 &lt;&lt; 3) | 5 = 0x0D, so rate always costs five bytes; for example, 0.5f
        /// writes 0x0D 0x00 0x00 0x00 0x3F.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private float _rateBigJP;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rateBigJP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateBigJP
        {
            get { return _rateBigJP; }
            set { _rateBigJP = value; }
        }
        private float _rateSmallJP;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rateSmallJP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateSmallJP
        {
            get { return _rateSmallJP; }
            set { _rateSmallJP = value; }
        }
        private float _rateByBet;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rateByBet", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateByBet
        {
            get { return _rateByBet; }
            set { _rateByBet = value; }
        }
        private float _rateFever;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rateFever", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateFever
        {
            get { return _rateFever; }
            set { _rateFever = value; }
        }
        private float _rateMachine;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rateMachine", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateMachine
        {
            get { return _rateMachine; }
            set { _rateMachine = value; }
        }
        private float _ratePersonal;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ratePersonal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ratePersonal
        {
            get { return _ratePersonal; }
            set { _ratePersonal = value; }
        }
        private int _rateCustom1ID;
        /// <summary>
        /// rateCustom1ID is the only integer among these members and travels as a varint rather
        /// than a fixed32. Field 8 gives the tag byte (8 &lt;&lt; 3) | 0 = 0x40. Nothing in this
        /// class links it to rateCustom1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"rateCustom1ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rateCustom1ID
        {
            get { return _rateCustom1ID; }
            set { _rateCustom1ID = value; }
        }
        private float _rateCustom1;
        /// <summary>
        /// rateCustom1 is a fixed32 again, so its tag byte is (9 &lt;&lt; 3) | 5 = 0x4D, followed
        /// by four value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"rateCustom1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateCustom1
        {
            get { return _rateCustom1; }
            set { _rateCustom1 = value; }
        }
        /// <summary>
        /// Each instance owns its own store; nothing is shared between instances or classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_VIP_LEVEL_UP_ARG")]
    public class PRT_VIP_LEVEL_UP_ARG : global::ProtoBuf.IExtensible
    {
        private int _Level;
        /// <summary>
        /// Level is the sole required field, so a payload is two bytes when Level is between 0 and
        /// 127, for example 0x08 0x03 for level 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required int fields written under numbers 1 to 3. Result, KeepRoomID and
    /// KeepMachineIndex always appear, so zero values are sent explicitly rather than left out.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_MAPSERVER_CHECK_KEEP_VALID_ARG")]
    public class PRT_MAPSERVER_CHECK_KEEP_VALID_ARG : global::ProtoBuf.IExtensible
    {
        private int _Result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private int _KeepRoomID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"KeepRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KeepRoomID
        {
            get { return _KeepRoomID; }
            set { _KeepRoomID = value; }
        }
        private int _KeepMachineIndex;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"KeepMachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KeepMachineIndex
        {
            get { return _KeepMachineIndex; }
            set { _KeepMachineIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_MAPSERVER_CHANGE_TO_KEEP_ARG")]
    public class PRT_MAPSERVER_CHANGE_TO_KEEP_ARG : global::ProtoBuf.IExtensible
    {
        private int _Result;
        /// <summary>
        /// Result uses the same field number and format as in the check message above, so equal
        /// Result values give byte-identical payloads. The receiver must learn the message type
        /// elsewhere, because protocol buffer bytes carry no class name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SLOT2_BONUS_ACTION_ARG")]
    public class CMD_SLOT2_BONUS_ACTION_ARG : global::ProtoBuf.IExtensible
    {
        private int _OpenIndex;
        /// <summary>
        /// OpenIndex is required and sent as a varint under tag 1. The SLOT2 result message below
        /// uses the same number and format for its own OpenIndex.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OpenIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OpenIndex
        {
            get { return _OpenIndex; }
            set { _OpenIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mixes required, optional and repeated fields. Only OpenIndex is required. The three int
    /// lists and five optional scalars may all be absent, in which case the lists stay empty and
    /// the scalars keep their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_SLOT2_BONUS_RESULT_ARG")]
    public class PRT_SLOT2_BONUS_RESULT_ARG : global::ProtoBuf.IExtensible
    {
        private int _OpenIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OpenIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OpenIndex
        {
            get { return _OpenIndex; }
            set { _OpenIndex = value; }
        }

        /// <summary>
        /// ResultIds, FruitsCount and Scores are separate repeated fields with no length rule
        /// between them. A consumer that pairs entries by index must check the counts itself.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ResultIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// In an unpacked repeated int, each element is written as tag 0x10 plus its varint, so the
        /// entries {1, 2, 3} become 0x10 0x01 0x10 0x02 0x10 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"ResultIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ResultIds
        {
            get { return _ResultIds; }
        }

        private readonly global::System.Collections.Generic.List<int> _FruitsCount = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"FruitsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> FruitsCount
        {
            get { return _FruitsCount; }
        }

        private readonly global::System.Collections.Generic.List<int> _Scores = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"Scores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Scores
        {
            get { return _Scores; }
        }

        /// <summary>
        /// Money is a 64-bit varint with DefaultValue 0. protobuf-net leaves it off the wire when
        /// it is 0, and a reader that does not find it keeps 0.
        /// </summary>
        private long _Money = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Money
        {
            get { return _Money; }
            set { _Money = value; }
        }
        private bool _DoubleScore = default(bool);
        /// <summary>
        /// DoubleScore and IsResume are optional bools. When true they cost two bytes, the tag and
        /// 0x01 (0x30 0x01 for DoubleScore). When false nothing is written, because false is their
        /// DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DoubleScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool DoubleScore
        {
            get { return _DoubleScore; }
            set { _DoubleScore = value; }
        }
        private int _BetMoney = default(int);
        /// <summary>
        /// BetMoney is an int varint at field 7, so its size grows with magnitude. After the tag
        /// 0x38, 100 takes one byte and 1000 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetMoney
        {
            get { return _BetMoney; }
            set { _BetMoney = value; }
        }
        private int _TotalScore = default(int);
        /// <summary>
        /// TotalScore here is optional with default 0, unlike the SLOT4 result, where it is
        /// required. The two classes encode it under different field numbers, 8 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TotalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalScore
        {
            get { return _TotalScore; }
            set { _TotalScore = value; }
        }
        private bool _IsResume = default(bool);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"IsResume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsResume
        {
            get { return _IsResume; }
            set { _IsResume = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SLOT3_BONUS_ACTION_ARG")]
    public class CMD_SLOT3_BONUS_ACTION_ARG : global::ProtoBuf.IExtensible
    {
        private bool _Dummy;
        /// <summary>
        /// Dummy is required, so even a default-constructed instance serializes to exactly two
        /// bytes, 0x08 0x00, rather than an empty payload.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Dummy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Dummy
        {
            get { return _Dummy; }
            set { _Dummy = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required counters come first, then an int list and four optional scalars that follow
    /// the same default-omission rule as the SLOT2 result.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_SLOT3_BONUS_RESULT_ARG")]
    public class PRT_SLOT3_BONUS_RESULT_ARG : global::ProtoBuf.IExtensible
    {
        private int _Pos;
        /// <summary>
        /// Pos, Steps and SpinCount are always written, even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }
        private int _Steps;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Steps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Steps
        {
            get { return _Steps; }
            set { _Steps = value; }
        }
        private int _SpinCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SpinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SpinCount
        {
            get { return _SpinCount; }
            set { _SpinCount = value; }
        }

        /// <summary>
        /// Like every getter-only list here, MapScores fills by appending, so reusing one instance
        /// across several reads accumulates entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _MapScores = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"MapScores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> MapScores
        {
            get { return _MapScores; }
        }

        private long _Money = default(long);
        /// <summary>
        /// Money is field 5 here, as in the SLOT2 result, but BetMoney, TotalScore and IsResume sit
        /// at 6, 7 and 8 instead of 7, 8 and 9. Code that copies between the two classes must match
        /// by property, not by field number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Money
        {
            get { return _Money; }
            set { _Money = value; }
        }
        private int _BetMoney = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetMoney
        {
            get { return _BetMoney; }
            set { _BetMoney = value; }
        }
        private int _TotalScore = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TotalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalScore
        {
            get { return _TotalScore; }
            set { _TotalScore = value; }
        }
        private bool _IsResume = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IsResume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsResume
        {
            get { return _IsResume; }
            set { _IsResume = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SLOT4_BONUS_ACTION_ARG")]
    public class CMD_SLOT4_BONUS_ACTION_ARG : global::ProtoBuf.IExtensible
    {
        private int _Step;
        /// <summary>
        /// Step and ActionIndex are both required, so the action always carries both, even when
        /// either is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Step
        {
            get { return _Step; }
            set { _Step = value; }
        }
        private int _ActionIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ActionIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActionIndex
        {
            get { return _ActionIndex; }
            set { _ActionIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds three required values, an optional ActionIndex, four step lists and three optional
    /// scalars. Its field numbers 10 to 12 still fit a one-byte tag, since tags stay single-byte up
    /// to field 15.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_SLOT4_BONUS_RESULT_ARG")]
    public class PRT_SLOT4_BONUS_RESULT_ARG : global::ProtoBuf.IExtensible
    {
        private int _Step;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Step
        {
            get { return _Step; }
            set { _Step = value; }
        }
        private int _Keys;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Keys
        {
            get { return _Keys; }
            set { _Keys = value; }
        }
        private int _TotalScore;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TotalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalScore
        {
            get { return _TotalScore; }
            set { _TotalScore = value; }
        }
        private int _ActionIndex = default(int);
        /// <summary>
        /// ActionIndex is required in the action but optional here. A result with ActionIndex 0
        /// leaves the field out, and the reader sees 0 either way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ActionIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActionIndex
        {
            get { return _ActionIndex; }
            set { _ActionIndex = value; }
        }

        private readonly global::System.Collections.Generic.List<int> _Step1Keys = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"Step1Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Step1Keys
        {
            get { return _Step1Keys; }
        }

        private readonly global::System.Collections.Generic.List<bool> _Step2Opened = new global::System.Collections.Generic.List<bool>();
        /// <summary>
        /// Step2Opened and Step3Opened are unpacked bool lists. Each entry costs two bytes, the tag
        /// and 0 or 1, and false entries are still written, so the list length survives the round
        /// trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"Step2Opened", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> Step2Opened
        {
            get { return _Step2Opened; }
        }

        private readonly global::System.Collections.Generic.List<int> _Step2Scores = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No rule keeps Step2Opened and Step2Scores, or Step3Opened and Step3Scores, at equal
        /// lengths, so check both counts before indexing one by the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"Step2Scores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Step2Scores
        {
            get { return _Step2Scores; }
        }

        private readonly global::System.Collections.Generic.List<bool> _Step3Opened = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMember(8, Name=@"Step3Opened", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> Step3Opened
        {
            get { return _Step3Opened; }
        }

        private readonly global::System.Collections.Generic.List<int> _Step3Scores = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(9, Name=@"Step3Scores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Step3Scores
        {
            get { return _Step3Scores; }
        }

        private long _Money = default(long);
        /// <summary>
        /// Money at field 10 uses the tag byte 0x50. As in the other results, a value of 0 is not
        /// sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Money
        {
            get { return _Money; }
            set { _Money = value; }
        }
        private int _BetMoney = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetMoney
        {
            get { return _BetMoney; }
            set { _BetMoney = value; }
        }
        private bool _IsResume = default(bool);
        /// <summary>
        /// IsResume at field 12 has the tag byte 0x60 and is written only when true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"IsResume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsResume
        {
            get { return _IsResume; }
            set { _IsResume = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace protocolGlobal
{

    /// <summary>
    /// Spin request in the protocolGlobal namespace. Only AgentID is required. The other eight
    /// members are optional and are omitted whenever they hold their default of 0, 0.0 or false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SPIN_ARG")]
    public class CMD_SPIN_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AgentID;
        /// <summary>
        /// AgentID is a uint varint under tag 0x08 and is always written, so the smallest spin
        /// payload is AgentID alone.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private uint _AccID = default(uint);
        /// <summary>
        /// AccID is optional, so an AccID of 0 is not sent and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        private int _BetIndex = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetIndex
        {
            get { return _BetIndex; }
            set { _BetIndex = value; }
        }
        private double _BigJpValue = default(double);
        /// <summary>
        /// BigJpValue and SmallJpValue are doubles with DefaultValue 0.0, so a value of exactly 0.0
        /// is left off the wire and reads back as 0.0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BigJpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BigJpValue
        {
            get { return _BigJpValue; }
            set { _BigJpValue = value; }
        }
        private double _SmallJpValue = default(double);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SmallJpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double SmallJpValue
        {
            get { return _SmallJpValue; }
            set { _SmallJpValue = value; }
        }
        private int _BetAddWP = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BetAddWP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetAddWP
        {
            get { return _BetAddWP; }
            set { _BetAddWP = value; }
        }
        private bool _HopeValuePayBack = default(bool);
        /// <summary>
        /// HopeValuePayBack is written as tag 0x38 plus 0x01 only when true. False is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"HopeValuePayBack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool HopeValuePayBack
        {
            get { return _HopeValuePayBack; }
            set { _HopeValuePayBack = value; }
        }
        private int _VipLevel = default(int);
        /// <summary>
        /// Field number 8 is not declared in this class, so VipLevel takes 9. A peer that sends
        /// field 8 has it kept in the extension store rather than in any property, and any member
        /// later given number 8 would receive that data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }
        private int _BetLineNum = default(int);
        /// <summary>
        /// BetLineNum is field 10, tag byte 0x50, which is still a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"BetLineNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetLineNum
        {
            get { return _BetLineNum; }
            set { _BetLineNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields land here, so a relay that reads this message and writes it back keeps
        /// fields from peers that this class does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
