/*
 * Defines protobuf-net contracts for account messages: in-app purchase requests and replies,
 * fetching and acknowledging lists of entries for an account, platform updates, account lookup by
 * external login, refunds and account flag changes. Every class is a passive holder, and
 * serialization follows only the ProtoMember attributes, where the field number identifies a value
 * on the wire and Name affects only the schema. Required members are always written. Optional
 * members carry a DefaultValue equal to their field initializer, so a value left at its default is
 * omitted and the receiver gets it back from the initializer.
 */
namespace protocolCoreAccount
{
  /// <summary>
  /// Fields 1 to 8 are required and always written; fields 9 and up are optional and dropped from
  /// the output while they hold their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_IAP_ARG")]
  public class CMD_IAP_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Encoded as an unsigned varint, so a value of 300 costs the tag byte 0x08 plus two payload
    /// bytes, 0xAC 0x02.
    /// </summary>
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    /// <summary>
    /// IAPAction and IAPType are enums written as varints of their underlying values; with no
    /// initializer an unset Action is the enum's zero value, and since the member is required that
    /// zero is still sent.
    /// </summary>
    private IAPAction _Action;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public IAPAction Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    
    /// <summary>
    /// The four required strings here have no initializer and stay null until assigned, unlike the
    /// optional strings further down that start empty.
    /// </summary>
    private string _OrderId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string OrderId
    {
      get { return _OrderId; }
      set { _OrderId = value; }
    }
    private string _ProductId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ProductId
    {
      get { return _ProductId; }
      set { _ProductId = value; }
    }
    private string _Data;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Data
    {
      get { return _Data; }
      set { _Data = value; }
    }
    private string _Signature;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Signature
    {
      get { return _Signature; }
      set { _Signature = value; }
    }
    private uint _AccountId;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    private IAPType _Type;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public IAPType Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// Because DefaultValue matches the initializer, a Price of 0 is not written and a receiver
    /// missing field 9 keeps 0 from the initializer; changing only one of the two would make a sent
    /// 0 decode as the initializer's value.
    /// </summary>
    private double _Price = default(double);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double Price
    {
      get { return _Price; }
      set { _Price = value; }
    }
    private long _AddMoneyBase = default(long);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"AddMoneyBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long AddMoneyBase
    {
      get { return _AddMoneyBase; }
      set { _AddMoneyBase = value; }
    }
    private float _AddMoneyPer = default(float);
    /// <summary>
    /// FixedSize stores the float as four bytes under tag 93 (field 11, wire type 5), so any
    /// non-default AddMoneyPer costs five bytes whatever its magnitude.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"AddMoneyPer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float AddMoneyPer
    {
      get { return _AddMoneyPer; }
      set { _AddMoneyPer = value; }
    }
    /// <summary>
    /// Only true is ever sent; false equals the default and is left out.
    /// </summary>
    private bool _WaitThirdPartReady = default(bool);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"WaitThirdPartReady", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool WaitThirdPartReady
    {
      get { return _WaitThirdPartReady; }
      set { _WaitThirdPartReady = value; }
    }
    private string _extStrID1 = "";
    /// <summary>
    /// Field 20 is above 15, so its tag needs two bytes (0xA2 0x01 for a length-delimited string);
    /// numbers 12 to 14 and 16 to 19 are not used in this message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"extStrID1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string extStrID1
    {
      get { return _extStrID1; }
      set { _extStrID1 = value; }
    }
    /// <summary>
    /// An empty Source is omitted, and the receiver then gets the empty string from the initializer
    /// rather than null.
    /// </summary>
    private string _Source = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Source", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Source
    {
      get { return _Source; }
      set { _Source = value; }
    }
    /// <summary>
    /// Lazily holds fields whose numbers this class does not declare, so a message carrying extra
    /// fields keeps them when this process serializes it again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both ids are required, so even a zero id is written as a tag byte plus one zero byte, two
  /// bytes each.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_IAP_CHECK_GET_LIST_ARG")]
  public class CMD_IAP_CHECK_GET_LIST_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AgentId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentId
    {
      get { return _AgentId; }
      set { _AgentId = value; }
    }
    private uint _AccountId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only AgentID and Ack are required; a reply with Action PURCHASE, empty strings and AccountId 0
  /// encodes nothing but fields 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_IAP_ARG")]
  public class PRT_IAP_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    /// <summary>
    /// A signed int under TwosComplement, so a negative Ack is sign-extended to a ten-byte varint.
    /// </summary>
    private int _Ack;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack
    {
      get { return _Ack; }
      set { _Ack = value; }
    }
    
    /// <summary>
    /// Unlike the other optional members, the default here is not a zero value: an Action of
    /// PURCHASE is not transmitted, and a missing field 3 decodes back to PURCHASE because
    /// initializer and DefaultValue agree.
    /// </summary>
    private IAPAction _Action = IAPAction.PURCHASE;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(IAPAction.PURCHASE)]
    public IAPAction Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    private string _ProductId = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ProductId
    {
      get { return _ProductId; }
      set { _ProductId = value; }
    }
    /// <summary>
    /// The initializer 0 and default(uint) are the same value, keeping the omit-on-default rule
    /// consistent for this field.
    /// </summary>
    private uint _AccountId = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    private string _OrderId = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OrderId
    {
      get { return _OrderId; }
      set { _OrderId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries the entries for one account as a repeated field; each CIAPMoneyList element is written
  /// as its own length-delimited record under field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_IAP_CHECK_GET_LIST_ARG")]
  public class PRT_IAP_CHECK_GET_LIST_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AccountId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    /// <summary>
    /// The list is readonly with no setter, so callers fill it with Add and protobuf-net appends
    /// decoded items into it; an empty list writes no bytes and a fresh instance decodes it as
    /// empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CIAPMoneyList> _MoneyList = new global::System.Collections.Generic.List<CIAPMoneyList>();
    [global::ProtoBuf.ProtoMember(2, Name=@"MoneyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CIAPMoneyList> MoneyList
    {
      get { return _MoneyList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
    /// <summary>
    /// Nested, so its CLR name is PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList while the contract Name
    /// stays CIAPMoneyList; all six fields are required, so numeric ones are written even when
    /// zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CIAPMoneyList")]
    public class CIAPMoneyList : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// The same long type is used for CIAPMoneyGotList.Id and for IapId in the refund messages.
      /// </summary>
      private long _Id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long Id
      {
        get { return _Id; }
        set { _Id = value; }
      }
      private string _OrderId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string OrderId
      {
        get { return _OrderId; }
        set { _OrderId = value; }
      }
      private string _ProductId;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string ProductId
      {
        get { return _ProductId; }
        set { _ProductId = value; }
      }
      /// <summary>
      /// Here the member is ExtStrID1 at field 4, while CMD_IAP_ARG has extStrID1 at field 20; only
      /// the numbers matter when decoding.
      /// </summary>
      private string _ExtStrID1;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ExtStrID1", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string ExtStrID1
      {
        get { return _ExtStrID1; }
        set { _ExtStrID1 = value; }
      }
      private long _AddMoneyBase;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"AddMoneyBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long AddMoneyBase
      {
        get { return _AddMoneyBase; }
        set { _AddMoneyBase = value; }
      }
      /// <summary>
      /// Required here, unlike the optional AddMoneyPer of CMD_IAP_ARG, so a value of 0 still costs
      /// five bytes: tag 0x35 plus four zero bytes.
      /// </summary>
      private float _AddMoneyPer;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"AddMoneyPer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      public float AddMoneyPer
      {
        get { return _AddMoneyPer; }
        set { _AddMoneyPer = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  /// <summary>
  /// Same shape as PRT_IAP_CHECK_GET_LIST_ARG: one account id plus a repeated list, here of
  /// CIAPMoneyGotList entries each pairing an Id with an Ack code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_IAP_UPDATE_GOT_LIST_ARG")]
  public class CMD_IAP_UPDATE_GOT_LIST_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AccountId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    /// <summary>
    /// Same getter-only list rule as the check list: add items instead of replacing the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CIAPMoneyGotList> _MoneyList = new global::System.Collections.Generic.List<CIAPMoneyGotList>();
    [global::ProtoBuf.ProtoMember(2, Name=@"MoneyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CIAPMoneyGotList> MoneyList
    {
      get { return _MoneyList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
    /// <summary>
    /// Both fields are required, so each element carries two tags and two varints even when Ack and
    /// Id are 0, four bytes in that case.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CIAPMoneyGotList")]
    public class CIAPMoneyGotList : global::ProtoBuf.IExtensible
    {
      private int _Ack;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Ack
      {
        get { return _Ack; }
        set { _Ack = value; }
      }
      private long _Id;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long Id
      {
        get { return _Id; }
        set { _Id = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  /// <summary>
  /// An account id followed by a repeated list of Platform entries, each element a length-delimited
  /// record under field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_UPDATE_PLATFORM_ARG")]
  public class PRT_UPDATE_PLATFORM_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AccountId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    /// <summary>
    /// An empty platforms list contributes no bytes; the message then holds only the AccountId.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Platform> _platforms = new global::System.Collections.Generic.List<Platform>();
    [global::ProtoBuf.ProtoMember(2, Name=@"platforms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Platform> platforms
    {
      get { return _platforms; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Platform")]
    public class Platform : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// A plain int rather than an enum, so any int value is carried through decoding without
      /// range checks.
      /// </summary>
      private int _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      private string _identifier;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string identifier
      {
        get { return _identifier; }
        set { _identifier = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  /// <summary>
  /// Lookup keyed by agent and external login id; the reply class reuses these names, but
  /// ExtLoginID is field 2 here and field 4 there.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GET_ACCOUNT_ARG")]
  public class CMD_GET_ACCOUNT_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private string _ExtLoginID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ExtLoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ExtLoginID
    {
      get { return _ExtLoginID; }
      set { _ExtLoginID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_GET_ACCOUNT_ARG")]
  public class PRT_GET_ACCOUNT_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    /// <summary>
    /// Required status code, always written; the AccountId and ExtLoginID after it are optional and
    /// vanish from the output when 0 or empty.
    /// </summary>
    private int _Ack;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack
    {
      get { return _Ack; }
      set { _Ack = value; }
    }
    
    /// <summary>
    /// A reply that leaves AccountId at 0 omits field 3, so the receiver sees 0 whether it was set
    /// to 0 or never set.
    /// </summary>
    private uint _AccountId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    private string _ExtLoginID = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ExtLoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExtLoginID
    {
      get { return _ExtLoginID; }
      set { _ExtLoginID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Every field is optional with a zero default, so a freshly constructed instance serializes to
  /// zero bytes, and decoding an empty buffer yields AccountId 0, IapId 0 and Topup 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_REFOUND_ARG")]
  public class CMD_REFOUND_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AccountId = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    private long _IapId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long IapId
    {
      get { return _IapId; }
      set { _IapId = value; }
    }
    /// <summary>
    /// Held as a 32-bit float both in memory and on the wire, so integers above 16777216 are not
    /// exact: 16777217 comes back as 16777216.
    /// </summary>
    private float _Topup = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Topup", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Topup
    {
      get { return _Topup; }
      set { _Topup = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two required status codes come first, then four optional fields; a reply whose other fields
  /// are all zero encodes only fields 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_REFOUND_ARG")]
  public class PRT_REFOUND_ARG : global::ProtoBuf.IExtensible
  {
    private int _Ack1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Ack1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack1
    {
      get { return _Ack1; }
      set { _Ack1 = value; }
    }
    private int _Ack2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Ack2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack2
    {
      get { return _Ack2; }
      set { _Ack2 = value; }
    }
    
    private uint _AccountId = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    private long _IapId = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long IapId
    {
      get { return _IapId; }
      set { _IapId = value; }
    }
    private float _Topup = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Topup", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Topup
    {
      get { return _Topup; }
      set { _Topup = value; }
    }
    /// <summary>
    /// Shares Topup's four-byte float format and zero default, so a TopupResult of 0 is not
    /// transmitted.
    /// </summary>
    private float _TopupResult = default(float);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TopupResult", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float TopupResult
    {
      get { return _TopupResult; }
      set { _TopupResult = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// AddFlag and RemoveFlag are unsigned and optional, so a value of 0 in either is omitted and the
  /// receiver cannot tell it from a field that was never set; a message with all three at 0 is
  /// empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SET_ACCOUNT_FLAG_ARG")]
  public class CMD_SET_ACCOUNT_FLAG_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AccountId = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    private uint _AddFlag = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AddFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AddFlag
    {
      get { return _AddFlag; }
      set { _AddFlag = value; }
    }
    private uint _RemoveFlag = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RemoveFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint RemoveFlag
    {
      get { return _RemoveFlag; }
      set { _RemoveFlag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
