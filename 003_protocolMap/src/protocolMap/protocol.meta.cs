/*
 * Declares the message payloads the program exchanges as protocol buffers. Each class is a
 * protobuf-net contract whose properties are bound to fixed field tags, and protobuf-net's
 * serializer turns an instance into bytes and back. The classes hold no logic and never call one
 * another: a caller fills the properties before writing, or reads them after parsing. Only the tag
 * numbers and encodings decide the bytes, not the names. Required members are written even when
 * they hold 0, optional ones are skipped while they equal their DefaultValue, and list members are
 * getter-only and filled in place. Each class implements IExtensible through a private field, so
 * fields with tags it does not declare survive a read followed by a write.
 */
#pragma warning disable CS1591, CS0612
namespace protocolMap
{
  /// <summary>
  /// Carries one int at tag 1, the same layout as PRT_CHECK_ALIVE_RET_ARG, so bytes written from
  /// either class parse cleanly as the other. The contract Name only labels the type for
  /// protobuf-net, because the wire carries tag numbers, never names.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_CHECK_ALIVE_ARG")]
  public class CMD_CHECK_ALIVE_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts at 0, so a freshly built message sends unused as 0 rather than leaving it out.
    /// </summary>
    private int _unused = default(int);
    /// <summary>
    /// IsRequired = true makes protobuf-net write tag 1 even at 0. With the varint encoding chosen
    /// by TwosComplement, 0 becomes the two bytes 08 00 (field 1, wire type 0, value 0). A negative
    /// value takes ten bytes in this encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"unused", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unused
    {
      get { return _unused; }
      set { _unused = value; }
    }
    /// <summary>
    /// Holds any fields whose tags this class does not declare, so they are written back out after
    /// a read. It stays null until the first such field is read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net asks for the store with createIfMissing true when it meets an unknown tag while
    /// reading. Passing the field by ref lets Extensible.GetExtensionObject create and save the
    /// store lazily, so a message with no unknown fields never allocates one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same single tag-1 int as CMD_CHECK_ALIVE_ARG. Changing the tag or type on only one of the two
  /// makes their payloads stop matching.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_CHECK_ALIVE_RET_ARG")]
  public class PRT_CHECK_ALIVE_RET_ARG : global::ProtoBuf.IExtensible
  {
    private int _unused = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"unused", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unused
    {
      get { return _unused; }
      set { _unused = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// All three members are required floats, so every message carries all of them even when a value
  /// is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_PING_RET_ARG")]
  public class CMD_PING_RET_ARG : global::ProtoBuf.IExtensible
  {
    private float _FPS = default(float);
    /// <summary>
    /// FixedSize sends the float as 4 raw bytes after the tag byte 0D (field 1, wire type 5).
    /// FPS_Max and FPS_Min follow with tag bytes 15 and 1D, so a full message is always 3 × (1 + 4)
    /// = 15 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FPS", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float FPS
    {
      get { return _FPS; }
      set { _FPS = value; }
    }
    private float _FPS_Max = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FPS_Max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float FPS_Max
    {
      get { return _FPS_Max; }
      set { _FPS_Max = value; }
    }
    private float _FPS_Min = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"FPS_Min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float FPS_Min
    {
      get { return _FPS_Min; }
      set { _FPS_Min = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_PING_ARG")]
  public class PRT_PING_ARG : global::ProtoBuf.IExtensible
  {
    private int _VV = default(int);
    /// <summary>
    /// ProtoMemberAttribute is the same attribute as ProtoMember written out in full, so VV is
    /// encoded exactly like the other tag-1 ints here.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"VV", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VV
    {
      get { return _VV; }
      set { _VV = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_LOGIN_ARG")]
  public class CMD_LOGIN_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as null, so RobotAuthCode has no value until a caller sets one or a read fills it.
    /// </summary>
    private string _RobotAuthCode = default(string);
    /// <summary>
    /// A string with DataFormat.Default goes out as a length-delimited UTF-8 field: tag byte 0A, a
    /// varint length, then the bytes. For example, "abc" becomes 0A 03 61 62 63.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RobotAuthCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RobotAuthCode
    {
      get { return _RobotAuthCode; }
      set { _RobotAuthCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same layout as CMD_LOGIN_ARG, one string at tag 1, so the two payloads are byte-for-byte
  /// interchangeable.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_ROBOT_CMD_LOGIN_ARG")]
  public class CMD_ROBOT_CMD_LOGIN_ARG : global::ProtoBuf.IExtensible
  {
    private string _RobotAuthCode = default(string);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RobotAuthCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RobotAuthCode
    {
      get { return _RobotAuthCode; }
      set { _RobotAuthCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SPIN_SLOT_ARG")]
  public class CMD_SPIN_SLOT_ARG : global::ProtoBuf.IExtensible
  {
    private int _Bet = default(int);
    /// <summary>
    /// Bet = 100 encodes as 08 64. Bet = 300 encodes as 08 AC 02, because a varint carries 7 bits
    /// per byte and sets the top bit on every byte except the last.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Bet
    {
      get { return _Bet; }
      set { _Bet = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Identical on the wire to CMD_SPIN_SLOT_ARG, CMD_CHANGE_BET_ARG and CMD_SM_CHANGE_BET_ARG,
  /// since each has only Bet at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SPIN1_ARG")]
  public class CMD_SPIN1_ARG : global::ProtoBuf.IExtensible
  {
    private int _Bet = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Bet
    {
      get { return _Bet; }
      set { _Bet = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_LUCKY_WHEEL_SPIN_ARG")]
  public class CMD_LUCKY_WHEEL_SPIN_ARG : global::ProtoBuf.IExtensible
  {
    private int _ItemIndex = default(int);
    /// <summary>
    /// ItemIndex is a plain signed int. The class accepts any value, including negatives, and
    /// encodes them the same way as Bet.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemIndex
    {
      get { return _ItemIndex; }
      set { _ItemIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Shares Bet at tag 1 with CMD_SPIN1_ARG and adds BetNums at tag 2. If these bytes are read as
  /// CMD_SPIN1_ARG, the BetNums entries land in that object's extension store instead of being
  /// dropped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SPIN2_ARG")]
  public class CMD_SPIN2_ARG : global::ProtoBuf.IExtensible
  {
    private int _Bet = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Bet
    {
      get { return _Bet; }
      set { _Bet = value; }
    }
    /// <summary>
    /// Readonly and getter-only, so callers add to this list rather than replace it, and
    /// protobuf-net appends each incoming element to the same instance while reading. An empty list
    /// writes nothing at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _BetNums = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// No IsPacked is set, so each element goes out as its own tag-2 varint. For example, BetNums
    /// [1, 5] becomes 10 01 10 05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"BetNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> BetNums
    {
      get { return _BetNums; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SM_BBS_ARG")]
  public class CMD_SM_BBS_ARG : global::ProtoBuf.IExtensible
  {
    private int _SelLR = default(int);
    /// <summary>
    /// SelLR is the only field and takes any int. Nothing in the class narrows which values a
    /// sender may put here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SelLR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SelLR
    {
      get { return _SelLR; }
      set { _SelLR = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_CHANGE_BET_ARG")]
  public class CMD_CHANGE_BET_ARG : global::ProtoBuf.IExtensible
  {
    private int _Bet = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Bet
    {
      get { return _Bet; }
      set { _Bet = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SM_CHANGE_BET_ARG")]
  public class CMD_SM_CHANGE_BET_ARG : global::ProtoBuf.IExtensible
  {
    private int _Bet = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Bet
    {
      get { return _Bet; }
      set { _Bet = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// CMD_SM_REQ_MACHINE_INFO_ARG below uses the same three tags and types, so bytes from either
  /// class read correctly as the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_REQ_MACHINE_INFO_ARG")]
  public class CMD_REQ_MACHINE_INFO_ARG : global::ProtoBuf.IExtensible
  {
    private int _BetIndex = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BetIndex
    {
      get { return _BetIndex; }
      set { _BetIndex = value; }
    }
    private int _MachineID = default(int);
    /// <summary>
    /// Readers match members by tag, not by position. Moving these declarations around changes
    /// nothing, but renumbering a tag breaks agreement with any peer still using the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MachineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MachineID
    {
      get { return _MachineID; }
      set { _MachineID = value; }
    }
    private int _Range = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Range
    {
      get { return _Range; }
      set { _Range = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SM_REQ_MACHINE_INFO_ARG")]
  public class CMD_SM_REQ_MACHINE_INFO_ARG : global::ProtoBuf.IExtensible
  {
    private int _BetIndex = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BetIndex
    {
      get { return _BetIndex; }
      set { _BetIndex = value; }
    }
    private int _MachineID = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MachineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MachineID
    {
      get { return _MachineID; }
      set { _MachineID = value; }
    }
    private int _Range = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Range
    {
      get { return _Range; }
      set { _Range = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_CHANGE_NAME_ARG")]
  public class PRT_CHANGE_NAME_ARG : global::ProtoBuf.IExtensible
  {
    private int _Ack = default(int);
    /// <summary>
    /// Required, so Ack = 0 is still sent as 08 00 and a reader can tell it was set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack
    {
      get { return _Ack; }
      set { _Ack = value; }
    }
    private string _InvalidChar = "";
    /// <summary>
    /// The initializer and the DefaultValue attribute must hold the same value. The writer omits
    /// tag 2 while the property equals the attribute's value, and a reader that sees no tag 2 keeps
    /// the initializer's value. Changing only one of the two would silently change what the
    /// receiver ends up with.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"InvalidChar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string InvalidChar
    {
      get { return _InvalidChar; }
      set { _InvalidChar = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_REQ_ROBOT_CHARGE_ARG")]
  public class CMD_REQ_ROBOT_CHARGE_ARG : global::ProtoBuf.IExtensible
  {
    private int _Money = default(int);
    /// <summary>
    /// Money is a signed 32-bit int, so amounts above int.MaxValue cannot be carried. A negative
    /// amount is still encoded, in ten bytes, rather than rejected.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Money
    {
      get { return _Money; }
      set { _Money = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GET_BONUS_ARG")]
  public class CMD_GET_BONUS_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The enum is sent as its underlying integer at tag 1 and mapped back to BonusType on reading.
    /// Renumbering an enum member therefore changes what a peer receives.
    /// </summary>
    private protocolMap.BonusType _Type = default(protocolMap.BonusType);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public protocolMap.BonusType Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_UPDATE_TIME_REWARD_ARG")]
  public class PRT_UPDATE_TIME_REWARD_ARG : global::ProtoBuf.IExtensible
  {
    private uint _RemainTime = default(uint);
    /// <summary>
    /// A uint with TwosComplement goes out as a plain unsigned varint. For example, RemainTime =
    /// 3600 becomes 08 90 1C: 3600 &amp; 127 = 16, written as 0x90 with the continue bit, then 3600
    /// &gt;&gt; 7 = 28, written as 0x1C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint RemainTime
    {
      get { return _RemainTime; }
      set { _RemainTime = value; }
    }
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private int _MaxCount = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MaxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxCount
    {
      get { return _MaxCount; }
      set { _MaxCount = value; }
    }
    private uint _Interval = (uint)0;
    /// <summary>
    /// Left out of the bytes while it is 0, so a sender that never sets Interval and one that sets
    /// it to 0 produce the same payload, and a reader cannot tell them apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint Interval
    {
      get { return _Interval; }
      set { _Interval = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GET_DAILY_BONUS_ARG")]
  public class CMD_GET_DAILY_BONUS_ARG : global::ProtoBuf.IExtensible
  {
    private int _Index = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Mixes five required members (tags 1–5), one repeated list (tag 6) and four optional members
  /// (tags 7–10). The optional ones are skipped on the wire while they hold 0 or false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_UPDATE_DAILY_BONUS_ARG")]
  public class PRT_UPDATE_DAILY_BONUS_ARG : global::ProtoBuf.IExtensible
  {
    private int _ContinueDays = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ContinueDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ContinueDays
    {
      get { return _ContinueDays; }
      set { _ContinueDays = value; }
    }
    private int _BonusNum = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BonusNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BonusNum
    {
      get { return _BonusNum; }
      set { _BonusNum = value; }
    }
    private int _BonusLeft = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"BonusLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BonusLeft
    {
      get { return _BonusLeft; }
      set { _BonusLeft = value; }
    }
    private int _Index = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    private float _Factor = default(float);
    /// <summary>
    /// Tag 5 with FixedSize gives the tag byte 2D (5 × 8 + 5), followed by 4 raw float bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Factor
    {
      get { return _Factor; }
      set { _Factor = value; }
    }
    /// <summary>
    /// Filled in place like BetNums. Each reward goes out as its own tag-6 varint with tag byte 30,
    /// so Rewards [10, 20] becomes 30 0A 30 14.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _Rewards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"Rewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Rewards
    {
      get { return _Rewards; }
    }
  
    private int _DailyBonus = (int)0;
    /// <summary>
    /// DailyBonus, FanBonus and VipBonus all follow the same rule: an initializer matching
    /// DefaultValue(0), and omission from the bytes while the value is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DailyBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int DailyBonus
    {
      get { return _DailyBonus; }
      set { _DailyBonus = value; }
    }
    private int _FanBonus = (int)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"FanBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int FanBonus
    {
      get { return _FanBonus; }
      set { _FanBonus = value; }
    }
    private int _VipBonus = (int)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"VipBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int VipBonus
    {
      get { return _VipBonus; }
      set { _VipBonus = value; }
    }
    private bool _ForceShow = (bool)false;
    /// <summary>
    /// A bool is sent as a varint 0 or 1 under tag byte 50 (10 × 8 + 0). Because the default is
    /// false, only ForceShow = true produces bytes, namely 50 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ForceShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((bool)false)]
    public bool ForceShow
    {
      get { return _ForceShow; }
      set { _ForceShow = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GET_OPEN_HISTORY_ARG")]
  public class CMD_GET_OPEN_HISTORY_ARG : global::ProtoBuf.IExtensible
  {
    private int _Type = default(int);
    /// <summary>
    /// Type here is a raw int, unlike the enum-typed Type members elsewhere in this namespace, so
    /// no enum mapping applies and any int passes through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private int _LastID = default(int);
    /// <summary>
    /// LastID is required, so a value of 0 is still written explicitly as 10 00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LastID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastID
    {
      get { return _LastID; }
      set { _LastID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_OPEN_HISTORY_ARG")]
  public class PRT_OPEN_HISTORY_ARG : global::ProtoBuf.IExtensible
  {
    private int _Type = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// The element type is protocol.OpenHistoryData, from the protocol namespace rather than
    /// protocolMap. The list is getter-only and filled in place during reading. When it is empty,
    /// the message carries only the Type field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<protocol.OpenHistoryData> _OHDatas = new global::System.Collections.Generic.List<protocol.OpenHistoryData>();
    /// <summary>
    /// Each element is written as its own tag-2 entry in list order, and reading appends entries in
    /// the order they arrive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"OHDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<protocol.OpenHistoryData> OHDatas
    {
      get { return _OHDatas; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GET_LEADERBOARD_ARG")]
  public class CMD_GET_LEADERBOARD_ARG : global::ProtoBuf.IExtensible
  {
    private protocolMap.LeaderBoardType _Type = default(protocolMap.LeaderBoardType);
    /// <summary>
    /// LeaderBoardType travels as its integer value at tag 1, like BonusType in CMD_GET_BONUS_ARG.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public protocolMap.LeaderBoardType Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// The extension store belongs to this instance only. Copying the properties into a new object
    /// does not carry any unknown fields across, so forward the original object when those fields
    /// must survive.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

#pragma warning restore CS1591, CS0612
