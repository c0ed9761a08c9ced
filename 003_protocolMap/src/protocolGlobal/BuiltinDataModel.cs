/*
 * Declares serializable message classes whose public properties protobuf-net maps to numbered
 * fields. The classes carry spin requests, open-history queries and replies, jackpot win reports,
 * online counts, WATERPOS requests, spin results and jackpot values. None holds logic: a sender
 * fills an instance and serializes it, and the receiver deserializes into a new instance that
 * starts from the field initializers. Optional members carry a DefaultValue equal to their
 * initializer, so a zero or false value is left off the wire and restored on read. Several classes
 * share member names but not field numbers or types, so bytes must be decoded as the class that
 * wrote them.
 */
namespace protocolGlobal {

    #region Messages


    /// <summary>
    /// Spin request whose bet choices travel in the repeated BetNums list. Of its nine field
    /// numbers, only AgentID is marked required, so a sender that sets nothing else still emits
    /// field 1. Each other member is written only when it differs from its zero default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SPIN2_ARG")]
    public class CMD_SPIN2_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates the instance through this parameterless constructor before it reads
        /// any field. All field initializers have therefore run, and any field the stream leaves
        /// out keeps its initial value.
        /// </summary>
        public CMD_SPIN2_ARG() {}
        
        /// <summary>
        /// This field needs no initializer, because IsRequired makes protobuf-net write the value
        /// even when it is 0. An AgentID of 0 is therefore still present as field 1 on the wire.
        /// </summary>
        private uint _AgentID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// This initializer must stay equal to the DefaultValue below, because a 0 is skipped on
        /// write and the reader relies on the initializer to get 0 back. For example, with an
        /// initializer of 5 and a DefaultValue of 0, a sent AccID of 0 would be omitted and read
        /// back as 5.
        /// </summary>
        private uint _AccID = (uint)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)0)]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        private int _BetIndex = (int)0;
        /// <summary>
        /// Field number 3 is what identifies this value on the wire, not the property name. If the
        /// number changed, peers built before and after the change would read bets into the wrong
        /// property or into the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetIndex
        {
            get { return _BetIndex; }
            set { _BetIndex = value; }
        }
        private int _BetTotalNum = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BetTotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetTotalNum
        {
            get { return _BetTotalNum; }
            set { _BetTotalNum = value; }
        }
        private double _BigJpValue = default(double);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BigJpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BigJpValue
        {
            get { return _BigJpValue; }
            set { _BigJpValue = value; }
        }
        private double _SmallJpValue = default(double);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SmallJpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double SmallJpValue
        {
            get { return _SmallJpValue; }
            set { _SmallJpValue = value; }
        }
        /// <summary>
        /// Int members use TwosComplement, which is plain varint encoding. A value of 7 costs one
        /// byte, but a negative value such as -1 is sign-extended to 64 bits and costs ten bytes.
        /// </summary>
        private int _BetAddWP = (int)0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BetAddWP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetAddWP
        {
            get { return _BetAddWP; }
            set { _BetAddWP = value; }
        }
        /// <summary>
        /// The list is created once and exposed with no setter, and protobuf-net adds each decoded
        /// element to this existing list. Merging a stream into a reused instance therefore appends
        /// to what is already there. The field is not packed, so each number carries its own tag,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _BetNums = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(8, Name=@"BetNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> BetNums
        {
            get { return _BetNums; }
        }
    
        /// <summary>
        /// VipLevel is field 9 here but field 8 in CMD_SPIN_SLOT_ARG, where this class uses 8 for
        /// BetNums. A CMD_SPIN_SLOT_ARG stream read as this class would put its VipLevel into
        /// BetNums.
        /// </summary>
        private int _VipLevel = (int)0;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }
        /// <summary>
        /// Holds raw fields whose numbers this class does not declare, so they can be written back
        /// out unchanged. It stays null until protobuf-net asks for it with createIfMissing set to
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface member, so it can be reached only through an IExtensible
        /// reference. protobuf-net calls it while reading, to store unknown fields, and while
        /// writing, to replay them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Slot spin request that adds GameType, BetLineNum and four jackpot fill rates. Its field
    /// numbers jump from 8 to 10 and from 10 to 15. Fields numbered 9 or 11 to 14 in a received
    /// stream match no property and are kept in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SPIN_SLOT_ARG")]
    public class CMD_SPIN_SLOT_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor is empty because each field already has its starting value.
        /// Deserialization begins from these values and overwrites only the fields that are
        /// present.
        /// </summary>
        public CMD_SPIN_SLOT_ARG() {}
        
        private uint _AgentID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private uint _AccID = (uint)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)0)]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        /// <summary>
        /// Field 3 holds GameType here, while CMD_SPIN2_ARG uses field 3 for BetIndex. Both put an
        /// int varint at 3, so decoding one class as the other would silently swap the meanings.
        /// </summary>
        private int _GameType = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GameType
        {
            get { return _GameType; }
            set { _GameType = value; }
        }
        private int _BetIndex = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetIndex
        {
            get { return _BetIndex; }
            set { _BetIndex = value; }
        }
        private double _BigJpValue = default(double);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BigJpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BigJpValue
        {
            get { return _BigJpValue; }
            set { _BigJpValue = value; }
        }
        private double _SmallJpValue = default(double);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SmallJpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double SmallJpValue
        {
            get { return _SmallJpValue; }
            set { _SmallJpValue = value; }
        }
        private int _BetAddWP = (int)0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BetAddWP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetAddWP
        {
            get { return _BetAddWP; }
            set { _BetAddWP = value; }
        }
        private int _VipLevel = (int)0;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }

        /// <summary>
        /// A stream that carries field 9, which CMD_SPIN2_ARG uses for VipLevel, leaves this
        /// property untouched and keeps that value in the extension object.
        /// </summary>
        private int _BetLineNum = (int)0;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"BetLineNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetLineNum
        {
            get { return _BetLineNum; }
            set { _BetLineNum = value; }
        }
        /// <summary>
        /// As with every optional double here, 0.0 is the omitted default. A receiver cannot tell
        /// an explicit 0.0 rate from a field that was never sent.
        /// </summary>
        private double _BigJpFillWPRate = default(double);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"BigJpFillWPRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BigJpFillWPRate
        {
            get { return _BigJpFillWPRate; }
            set { _BigJpFillWPRate = value; }
        }
        private double _SmallJpFillWPRate = default(double);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"SmallJpFillWPRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double SmallJpFillWPRate
        {
            get { return _SmallJpFillWPRate; }
            set { _SmallJpFillWPRate = value; }
        }
        /// <summary>
        /// This is stored separately from BigJpFillWPRate as field 17. Nothing in this class links
        /// the current and next rates or checks their range.
        /// </summary>
        private double _BigJpNextFillWPRate = default(double);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"BigJpNextFillWPRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BigJpNextFillWPRate
        {
            get { return _BigJpNextFillWPRate; }
            set { _BigJpNextFillWPRate = value; }
        }
        private double _SmallJpNextFillWPRate = default(double);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"SmallJpNextFillWPRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double SmallJpNextFillWPRate
        {
            get { return _SmallJpNextFillWPRate; }
            set { _SmallJpNextFillWPRate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Query whose four members are all required, so each is written even when it is 0. Its numbers
    /// and types match the first four of PRT_OPEN_HISTORY_ARG, so a query's bytes decode as that
    /// reply with an empty OHDatas list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GET_OPEN_HISTORY_ARG")]
    public class CMD_GET_OPEN_HISTORY_ARG : global::ProtoBuf.IExtensible
    {
        public CMD_GET_OPEN_HISTORY_ARG() {}
        
        private uint _AgentID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// AccID is required here, unlike in the spin requests, so an AccID of 0 is still sent
        /// explicitly as field 2.
        /// </summary>
        private uint _AccID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        private int _Type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// LastID is a signed int, unlike the uint IDs above, so negative values can be carried.
        /// Each negative value takes ten varint bytes.
        /// </summary>
        private int _LastID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LastID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LastID
        {
            get { return _LastID; }
            set { _LastID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Reply that repeats the query's four values and adds history entries at field 5. If this
    /// reply is decoded as CMD_GET_OPEN_HISTORY_ARG, field 5 ends up in that class's extension
    /// object rather than being lost.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_OPEN_HISTORY_ARG")]
    public class PRT_OPEN_HISTORY_ARG : global::ProtoBuf.IExtensible
    {
        public PRT_OPEN_HISTORY_ARG() {}
        
        private uint _AgentID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private uint _AccID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        private int _Type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _LastID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LastID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LastID
        {
            get { return _LastID; }
            set { _LastID = value; }
        }
        /// <summary>
        /// Each protocol.OpenHistoryData element is written in list order as its own
        /// length-prefixed submessage under tag 5. Reading appends to this list, which starts
        /// empty, so a reply with no entries reads back as an empty list, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<protocol.OpenHistoryData> _OHDatas = new global::System.Collections.Generic.List<protocol.OpenHistoryData>();
        [global::ProtoBuf.ProtoMember(5, Name=@"OHDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<protocol.OpenHistoryData> OHDatas
        {
            get { return _OHDatas; }
        }
      
        /// <summary>
        /// When this reply is re-serialized, fields kept here from a peer that declares members
        /// past 5 are written back together with the declared ones.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Jackpot win report keyed by AccID at field 1, with no AgentID. AccID and PlayerName are
    /// required, and the other five members are optional with zero defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GET_JP_SUCCESS_ARG")]
    public class CMD_GET_JP_SUCCESS_ARG : global::ProtoBuf.IExtensible
    {
        public CMD_GET_JP_SUCCESS_ARG() {}
        
        private uint _AccID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        /// <summary>
        /// The string uses DataFormat.Default, so it is written as length-prefixed UTF-8 bytes. It
        /// has no initializer, so an instance that never sets it holds null.
        /// </summary>
        private string _PlayerName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }
        private int _BetIndex = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetIndex
        {
            get { return _BetIndex; }
            set { _BetIndex = value; }
        }
        private int _MachineIndex = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MachineIndex
        {
            get { return _MachineIndex; }
            set { _MachineIndex = value; }
        }
        /// <summary>
        /// A double, so fractional reward amounts pass through unchanged. A reward of exactly 0.0
        /// is left off the wire.
        /// </summary>
        private double _BetRewardMoney = default(double);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BetRewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BetRewardMoney
        {
            get { return _BetRewardMoney; }
            set { _BetRewardMoney = value; }
        }
        private int _RewardEffType = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"RewardEffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RewardEffType
        {
            get { return _RewardEffType; }
            set { _RewardEffType = value; }
        }

        /// <summary>
        /// RoomID, MachineIndex and BetIndex are independent ints with no range check in this
        /// class. Any int, including a negative one, is carried as sent.
        /// </summary>
        private int _RoomID = (int)0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"RoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoomID
        {
            get { return _RoomID; }
            set { _RoomID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Count report with three required uints. Because the counts are unsigned they cannot be
    /// negative, and any count below 128 costs a single varint byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_UPDATE_ONLINE_NUM_ARG")]
    public class CMD_UPDATE_ONLINE_NUM_ARG : global::ProtoBuf.IExtensible
    {
        public CMD_UPDATE_ONLINE_NUM_ARG() {}
        
        private uint _ServerSubID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerSubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ServerSubID
        {
            get { return _ServerSubID; }
            set { _ServerSubID = value; }
        }
        private uint _TotalPlayerNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TotalPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint TotalPlayerNum
        {
            get { return _TotalPlayerNum; }
            set { _TotalPlayerNum = value; }
        }
        private uint _TotalRobotNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TotalRobotNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint TotalRobotNum
        {
            get { return _TotalRobotNum; }
            set { _TotalRobotNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Here GameType and BetMoney come first and AgentID is field 3, whereas the spin requests put
    /// AgentID at field 1. All four members are required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_REQ_WATERPOS_DATA_ARG")]
    public class CMD_REQ_WATERPOS_DATA_ARG : global::ProtoBuf.IExtensible
    {
        public CMD_REQ_WATERPOS_DATA_ARG() {}
        
        private int _GameType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameType
        {
            get { return _GameType; }
            set { _GameType = value; }
        }
        /// <summary>
        /// BetMoney is an int here, while the spin requests send jackpot amounts as doubles. No
        /// stake above int.MaxValue (2,147,483,647) fits in this field.
        /// </summary>
        private int _BetMoney;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetMoney
        {
            get { return _BetMoney; }
            set { _BetMoney = value; }
        }
        private uint _AgentID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private int _VipLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Shares fields 1 to 3 with CMD_REQ_WATERPOS_DATA_ARG, but its field 4 is an optional
    /// ReloadLevel instead of a required VipLevel. A VipLevel written by that class would therefore
    /// be read here as ReloadLevel.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_REQ_WATERPOS_RELOAD_ARG")]
    public class CMD_REQ_WATERPOS_RELOAD_ARG : global::ProtoBuf.IExtensible
    {
        public CMD_REQ_WATERPOS_RELOAD_ARG() {}
        
        private int _GameType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameType
        {
            get { return _GameType; }
            set { _GameType = value; }
        }
        private int _BetMoney;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetMoney
        {
            get { return _BetMoney; }
            set { _BetMoney = value; }
        }
        private uint _AgentID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// A ReloadLevel of 0 is omitted when written and comes back as 0 through this initializer
        /// on read.
        /// </summary>
        private int _ReloadLevel = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ReloadLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReloadLevel
        {
            get { return _ReloadLevel; }
            set { _ReloadLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Spin outcome record in which only AccID is required. Amounts are split between the int
    /// members BetMoney and CostMoney and the double member WinMoney, and two bools mark a main
    /// spin and a robot account.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_UPDATE_SPIN_RESULT_ARG")]
    public class CMD_UPDATE_SPIN_RESULT_ARG : global::ProtoBuf.IExtensible
    {
        public CMD_UPDATE_SPIN_RESULT_ARG() {}
        
        private uint _AccID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        /// <summary>
        /// An unsent DateInt reads back as 0, the same as an explicit 0. This class does not define
        /// how the int encodes a date.
        /// </summary>
        private int _DateInt = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DateInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DateInt
        {
            get { return _DateInt; }
            set { _DateInt = value; }
        }
        /// <summary>
        /// With DataFormat.Default, a bool is a varint of 0 or 1. Because false equals the
        /// DefaultValue, it is omitted, and only true is actually sent.
        /// </summary>
        private bool _MainSpin = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MainSpin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool MainSpin
        {
            get { return _MainSpin; }
            set { _MainSpin = value; }
        }
        private int _GameType = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GameType
        {
            get { return _GameType; }
            set { _GameType = value; }
        }
        private int _BetMoney = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BetMoney
        {
            get { return _BetMoney; }
            set { _BetMoney = value; }
        }
        private int _CostMoney = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CostMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CostMoney
        {
            get { return _CostMoney; }
            set { _CostMoney = value; }
        }
        /// <summary>
        /// WinMoney is a double, so fractional wins survive the trip, unlike the int BetMoney and
        /// CostMoney above. A win of 0.0 is not written.
        /// </summary>
        private double _WinMoney = default(double);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"WinMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double WinMoney
        {
            get { return _WinMoney; }
            set { _WinMoney = value; }
        }
        private bool _IsRobot = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IsRobot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsRobot
        {
            get { return _IsRobot; }
            set { _IsRobot = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries two required ulong pool values, each written as an unsigned varint even when it is
    /// 0. For example, a value of 1,000,000 lies between 2^14 and 2^21, so it takes three bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_UPDATE_JACK_POT_ARG")]
    public class PRT_UPDATE_JACK_POT_ARG : global::ProtoBuf.IExtensible
    {
        public PRT_UPDATE_JACK_POT_ARG() {}
        
        private ulong _BigJP;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BigJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong BigJP
        {
            get { return _BigJP; }
            set { _BigJP= value; }
        }
        private ulong _SmallJP;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SmallJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong SmallJP
        {
            get { return _SmallJP; }
            set { _SmallJP= value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses the same names and field numbers as PRT_UPDATE_JACK_POT_ARG but declares both members
    /// as double, so values here can hold fractions. The two classes are not interchangeable, and
    /// each must be decoded as itself.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_UPDATE_JP_MAX_ARG")]
    public class PRT_UPDATE_JP_MAX_ARG : global::ProtoBuf.IExtensible
    {
        public PRT_UPDATE_JP_MAX_ARG() { }

        private double _BigJP;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"BigJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double BigJP
        {
            get { return _BigJP; }
            set { _BigJP = value; }
        }
        private double _SmallJP;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SmallJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double SmallJP
        {
            get { return _SmallJP; }
            set { _SmallJP = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
  
}
