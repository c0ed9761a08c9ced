/*
 * Declares the wire shapes for a set of protobuf-net messages. Each class is a plain holder of
 * backing fields behind properties, and each property is tagged with a field number that
 * protobuf-net uses to write and read it. No class has logic or call-order rules: a caller fills
 * the setters, hands the object to protobuf-net to serialize, and the receiver reads the
 * properties back after deserializing. Every class implements IExtensible through a private
 * extension slot, so unknown fields can survive a read and write round trip. Three billing-result
 * classes repeat one layout with shifted numbers, and one class nests an item type inside a
 * repeated field.
 */
namespace protocolCoreAccount {
  /// <summary>
  /// Carries two unsigned identifiers and two strings under fields 1 to 4. Only the numbers reach
  /// the wire, so renaming a property is harmless but renumbering one breaks every peer built
  /// against the old numbering.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_API_USE_INVITE_CODE_ARG")]
  public class CMD_API_USE_INVITE_CODE_ARG : global::ProtoBuf.IExtensible {
    private uint _AgentID;
    /// <summary>
    /// IsRequired makes protobuf-net write the field even when it holds its default. An AgentID of
    /// 0 is still sent as tag 1 followed by a single zero byte, instead of being left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    /// <summary>
    /// Strings use DataFormat.Default, which protobuf-net writes as a length-prefixed UTF-8 field.
    /// The byte count, not the character count, sets the prefix.
    /// </summary>
    private string _Code;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Code {
      get { return _Code; }
      set { _Code = value; }
    }
    private uint _AccountId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccountId {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    private string _IpAddress;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IpAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string IpAddress {
      get { return _IpAddress; }
      set { _IpAddress = value; }
    }
    /// <summary>
    /// Starts out null. protobuf-net fills it, through the interface method below, when
    /// deserialization meets field numbers this class does not declare, so those bytes can be
    /// written back out again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject. With createIfMissing false it only returns what
    /// is already stored, possibly null; with true it first allocates a buffer into the ref field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs an agent identifier with a signed acknowledgement code, using the same numbering style
  /// as the request classes around it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_API_USE_INVITE_CODE_ARG")]
  public class PRT_API_USE_INVITE_CODE_ARG : global::ProtoBuf.IExtensible {
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _Ack;
    /// <summary>
    /// Ack is a signed int written as a plain two's-complement varint rather than ZigZag. A value
    /// of 1 takes one byte, but any negative value such as -1 is sign-extended to 64 bits and takes
    /// ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack {
      get { return _Ack; }
      set { _Ack = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds a name, a sub-id and a repeated list of nested entries. It is the only class here with a
  /// collection or a nested type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_SERVER_INFO_ARG")]
  public class CMD_SERVER_INFO_ARG : global::ProtoBuf.IExtensible {
    private string _ServerName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ServerName {
      get { return _ServerName; }
      set { _ServerName = value; }
    }
    /// <summary>
    /// Written as a plain varint: 300 becomes the two bytes AC 02, and 0 is still sent because the
    /// field is required.
    /// </summary>
    private uint _ServerSubId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ServerSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ServerSubId {
      get { return _ServerSubId; }
      set { _ServerSubId = value; }
    }
    /// <summary>
    /// The list is readonly and created up front, so OnlineAccountDatas is never null. protobuf-net
    /// adds decoded entries to this same instance, and callers fill it with Add because there is no
    /// setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<COnlineAccountData> _OnlineAccountDatas = new global::System.Collections.Generic.List<COnlineAccountData>();
    /// <summary>
    /// Repeated and not packed, so each entry is written as its own length-delimited field 3. An
    /// empty list writes nothing at all, and duplicate account ids are kept as separate entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"OnlineAccountDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<COnlineAccountData> OnlineAccountDatas {
      get { return _OnlineAccountDatas; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Nested inside the server-info class and tagged with its own contract. Its field numbers 1
    /// and 2 belong only to each list entry's sub-message, so they do not clash with the outer
    /// class's 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COnlineAccountData")]
    public class COnlineAccountData : global::ProtoBuf.IExtensible {
      private uint _OnlineAccountId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OnlineAccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint OnlineAccountId {
        get { return _OnlineAccountId; }
        set { _OnlineAccountId = value; }
      }
      private int _RandAccessCode;
      /// <summary>
      /// Signed and encoded as a two's-complement varint, so a negative code costs ten bytes on the
      /// wire while small positive codes cost one or two.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RandAccessCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int RandAccessCode {
        get { return _RandAccessCode; }
        set { _RandAccessCode = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  /// <summary>
  /// Adds an optional 64-bit Points value after the same agent and acknowledgement pair used
  /// elsewhere.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_ADDPOINTS_ARG")]
  public class PRT_ADDPOINTS_ARG : global::ProtoBuf.IExtensible {
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _Ack;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack {
      get { return _Ack; }
      set { _Ack = value; }
    }
    /// <summary>
    /// Starts at 0, which matches the DefaultValue below.
    /// </summary>
    private long _Points = default(long);
    /// <summary>
    /// Not required and paired with DefaultValue(0), so protobuf-net omits Points when it is 0. A
    /// receiver that finds no field 3 keeps the initializer's 0; a value of 500 is sent as tag 3
    /// plus the bytes F4 03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long Points {
      get { return _Points; }
      set { _Points = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries an agent id, a token string and an address string, all three required, under fields 1
  /// to 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_API_LOGIN_ACCESSTOKEN_ARG")]
  public class CMD_API_LOGIN_ACCESSTOKEN_ARG : global::ProtoBuf.IExtensible {
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private string _AccessToken;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AccessToken {
      get { return _AccessToken; }
      set { _AccessToken = value; }
    }
    private string _IpAddress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IpAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string IpAddress {
      get { return _IpAddress; }
      set { _IpAddress = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// First of three billing-result layouts. Here AccID is field 2 and the remaining members run 3
  /// to 8; the two layouts that follow insert ACCAgentID at 2 and push each of these members up by
  /// one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG")]
  public class PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG : global::ProtoBuf.IExtensible {
    private uint _APIAgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"APIAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint APIAgentID {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID {
      get { return _AccID; }
      set { _AccID = value; }
    }
    private string _TradeSeq;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TradeSeq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TradeSeq {
      get { return _TradeSeq; }
      set { _TradeSeq = value; }
    }
    private string _ProductID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ProductID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ProductID {
      get { return _ProductID; }
      set { _ProductID = value; }
    }
    private string _Data;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Data {
      get { return _Data; }
      set { _Data = value; }
    }
    /// <summary>
    /// The enum goes on the wire as a varint of its underlying integer value, so renumbering the
    /// enum's members changes what peers read even when the member names stay the same.
    /// </summary>
    private EMyCardBillingResultAction _Action;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public EMyCardBillingResultAction Action {
      get { return _Action; }
      set { _Action = value; }
    }
    private string _Signature;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Signature {
      get { return _Signature; }
      set { _Signature = value; }
    }
    private string _ExtStrID1;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"ExtStrID1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ExtStrID1 {
      get { return _ExtStrID1; }
      set { _ExtStrID1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has the same members as the layout above, plus ACCAgentID, but TradeSeq is 4 here and 3 there.
  /// Moving data between these two classes must copy property by property; raw bytes parsed as the
  /// other type would land in the wrong fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG")]
  public class PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG : global::ProtoBuf.IExtensible {
    private uint _APIAgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"APIAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint APIAgentID {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    /// <summary>
    /// Field 2 is the inserted identifier, which shifts AccID to 3, TradeSeq to 4 and so on through
    /// ExtStrID1 at 9.
    /// </summary>
    private uint _ACCAgentID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ACCAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ACCAgentID {
      get { return _ACCAgentID; }
      set { _ACCAgentID = value; }
    }
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID {
      get { return _AccID; }
      set { _AccID = value; }
    }
    private string _TradeSeq;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TradeSeq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TradeSeq {
      get { return _TradeSeq; }
      set { _TradeSeq = value; }
    }
    private string _ProductID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ProductID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ProductID {
      get { return _ProductID; }
      set { _ProductID = value; }
    }
    private string _Data;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Data {
      get { return _Data; }
      set { _Data = value; }
    }
    private EMyCardBillingResultAction _Action;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public EMyCardBillingResultAction Action {
      get { return _Action; }
      set { _Action = value; }
    }
    private string _Signature;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Signature {
      get { return _Signature; }
      set { _Signature = value; }
    }
    private string _ExtStrID1;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ExtStrID1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ExtStrID1 {
      get { return _ExtStrID1; }
      set { _ExtStrID1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Repeats the layout with ACCAgentID and numbers 1 to 9 exactly, then appends three numeric
  /// fields at 10 to 12. Bytes from that nine-field layout therefore parse into this class with
  /// field 9 intact, but the new required fields 10 to 12 would be absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG")]
  public class PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG : global::ProtoBuf.IExtensible {
    private uint _APIAgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"APIAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint APIAgentID {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    private uint _ACCAgentID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ACCAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ACCAgentID {
      get { return _ACCAgentID; }
      set { _ACCAgentID = value; }
    }
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID {
      get { return _AccID; }
      set { _AccID = value; }
    }
    private string _TradeSeq;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TradeSeq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TradeSeq {
      get { return _TradeSeq; }
      set { _TradeSeq = value; }
    }
    private string _ProductID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ProductID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ProductID {
      get { return _ProductID; }
      set { _ProductID = value; }
    }
    private string _Data;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Data {
      get { return _Data; }
      set { _Data = value; }
    }
    private EMyCardBillingResultAction _Action;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public EMyCardBillingResultAction Action {
      get { return _Action; }
      set { _Action = value; }
    }
    private string _Signature;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Signature {
      get { return _Signature; }
      set { _Signature = value; }
    }
    private string _ExtStrID1;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ExtStrID1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ExtStrID1 {
      get { return _ExtStrID1; }
      set { _ExtStrID1 = value; }
    }
    private double _Price;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double Price {
      get { return _Price; }
      set { _Price = value; }
    }
    /// <summary>
    /// A 64-bit signed varint, so it costs one byte for small positive values and ten bytes for any
    /// negative value.
    /// </summary>
    private long _AddMoneyBase;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"AddMoneyBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long AddMoneyBase {
      get { return _AddMoneyBase; }
      set { _AddMoneyBase = value; }
    }
    private float _AddMoneyPer;
    /// <summary>
    /// FixedSize on a float writes a 32-bit little-endian value under a fixed-width tag, so every
    /// AddMoneyPer costs four bytes regardless of its value, whether 0.5 or 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"AddMoneyPer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float AddMoneyPer {
      get { return _AddMoneyPer; }
      set { _AddMoneyPer = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries an agent id and three strings. The two range bounds travel as free-form text; nothing
  /// here parses or orders them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG")]
  public class PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG : global::ProtoBuf.IExtensible {
    private uint _APIAgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"APIAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint APIAgentID {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    /// <summary>
    /// Kept as a string, so no date format is checked on either end of the wire; whatever text is
    /// set is sent and read back unchanged.
    /// </summary>
    private string _StartDate;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StartDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string StartDate {
      get { return _StartDate; }
      set { _StartDate = value; }
    }
    private string _EndDate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"EndDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string EndDate {
      get { return _EndDate; }
      set { _EndDate = value; }
    }
    /// <summary>
    /// Last required string, field 4. Like the others, it is read back exactly as it was written.
    /// </summary>
    private string _MyCardID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MyCardID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string MyCardID {
      get { return _MyCardID; }
      set { _MyCardID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
