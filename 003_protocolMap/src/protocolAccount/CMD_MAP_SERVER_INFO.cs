/*
 * Declares protobuf-net wire contracts with no logic of their own: one message carries a server's
 * SubID, outer and inner IP strings, a port and a list of room IDs, and four carry third-party
 * callback data made of agent IDs, trade identifiers, billing type, user and item strings. The
 * ProtoMember tag numbers, not property names or order, identify each field on the wire. The three
 * 35BillingResult classes share most field names but not tags: the CMD_MAP and PRT_MAP variants
 * insert ACCAgentID at tag 2, which moves every later field up by one compared with
 * CMD_ThirdPartyCB_1758Play_35BillingResult_ARG. Values must therefore be copied between these
 * classes by property, never by tag. Each class also keeps an extension object, so fields this
 * code does not declare survive a read followed by a re-write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace protocolAccount {
  /// <summary>
  /// The ProtoContract Name is only the schema message name and is not sent. Peers match fields by
  /// the tag numbers 1 to 5, so renumbering a member breaks any peer built against the current
  /// numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_MAP_SERVER_INFO_ARG")]
  public class CMD_MAP_SERVER_INFO_ARG : global::ProtoBuf.IExtensible {
    /// <summary>
    /// IsRequired makes protobuf-net write SubID even when it is 0 instead of skipping it as a
    /// default. With TwosComplement it is a plain varint, so a negative value takes ten bytes on
    /// the wire.
    /// </summary>
    private int _SubID;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SubID {
      get { return _SubID; }
      set { _SubID = value; }
    }
    private string _OutIP;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"OutIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string OutIP {
      get { return _OutIP; }
      set { _OutIP = value; }
    }
    private int _Port;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Port {
      get { return _Port; }
      set { _Port = value; }
    }
    /// <summary>
    /// The list is read-only and has no setter. protobuf-net fills it by adding to this instance,
    /// so deserializing into an object that already holds IDs appends to them rather than replacing
    /// them. The list is not packed, so each ID is written with its own tag. An empty list writes
    /// nothing and reads back empty, never null, because the initializer always creates it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ManagedRoomID = new global::System.Collections.Generic.List<int>();

    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"ManagedRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ManagedRoomID {
      get { return _ManagedRoomID; }
    }
  
    /// <summary>
    /// InnerIP sits at tag 5, after the repeated field, while OutIP sits at tag 2. Keep these
    /// numbers as they are rather than reordering them to match the property layout.
    /// </summary>
    private string _InnerIP;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"InnerIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InnerIP {
      get { return _InnerIP; }
      set { _InnerIP = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that this class does not declare. GetExtensionObject creates
    /// the holder only when createIfMissing is true, so messages with no unknown fields never
    /// allocate one. The explicit interface implementation keeps the method off the class's public
    /// surface.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All six fields are required. This message uses TradeID and Order, while the 35BillingResult
  /// messages use TradeSeq and have no Order field. AgentID is a uint written as an unsigned
  /// varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_ThirdPartyCB_1758Play_423IABResult_ARG")]
  public class CMD_ThirdPartyCB_1758Play_423IABResult_ARG : global::ProtoBuf.IExtensible {
    private uint _AgentID;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private string _TradeID;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"TradeID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TradeID {
      get { return _TradeID; }
      set { _TradeID = value; }
    }
    private string _BillingType;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"BillingType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BillingType {
      get { return _BillingType; }
      set { _BillingType = value; }
    }
    private string _UserIId1758;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"UserIId1758", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string UserIId1758 {
      get { return _UserIId1758; }
      set { _UserIId1758 = value; }
    }
    private string _Item;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Item {
      get { return _Item; }
      set { _Item = value; }
    }
    private string _Order;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"Order", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Order {
      get { return _Order; }
      set { _Order = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Has a single AgentID at tag 1, followed by TradeSeq, BillingType, UserIId1758 and Item at tags
  /// 2 to 5. These are one tag lower than the same names in the two MAP variants below.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_ThirdPartyCB_1758Play_35BillingResult_ARG")]
  public class CMD_ThirdPartyCB_1758Play_35BillingResult_ARG : global::ProtoBuf.IExtensible {
    private uint _AgentID;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private string _TradeSeq;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"TradeSeq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TradeSeq {
      get { return _TradeSeq; }
      set { _TradeSeq = value; }
    }
    private string _BillingType;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"BillingType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BillingType {
      get { return _BillingType; }
      set { _BillingType = value; }
    }
    private string _UserIId1758;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"UserIId1758", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string UserIId1758 {
      get { return _UserIId1758; }
      set { _UserIId1758 = value; }
    }
    private string _Item;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Item {
      get { return _Item; }
      set { _Item = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries two agent IDs, APIAgentID and ACCAgentID, at tags 1 and 2. The remaining four strings
  /// sit at tags 3 to 6.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG")]
  public class CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG : global::ProtoBuf.IExtensible {
    private uint _APIAgentID;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"APIAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint APIAgentID {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    private uint _ACCAgentID;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ACCAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ACCAgentID {
      get { return _ACCAgentID; }
      set { _ACCAgentID = value; }
    }
    private string _TradeSeq;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"TradeSeq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TradeSeq {
      get { return _TradeSeq; }
      set { _TradeSeq = value; }
    }
    private string _BillingType;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"BillingType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BillingType {
      get { return _BillingType; }
      set { _BillingType = value; }
    }
    private string _UserIId1758;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"UserIId1758", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string UserIId1758 {
      get { return _UserIId1758; }
      set { _UserIId1758 = value; }
    }
    private string _Item;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Item {
      get { return _Item; }
      set { _Item = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Tags 1 to 6 match the CMD_MAP variant exactly, and tags 7 to 9 are added. Bytes of this
  /// message read as the CMD_MAP type therefore fill all six shared properties and leave Price,
  /// AddMoneyBase and AddMoneyPer in that object's extension storage.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG")]
  public class PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG : global::ProtoBuf.IExtensible {
    private uint _APIAgentID;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"APIAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint APIAgentID {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    private uint _ACCAgentID;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ACCAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ACCAgentID {
      get { return _ACCAgentID; }
      set { _ACCAgentID = value; }
    }
    private string _TradeSeq;
    
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"TradeSeq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TradeSeq {
      get { return _TradeSeq; }
      set { _TradeSeq = value; }
    }
    private string _BillingType;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"BillingType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BillingType {
      get { return _BillingType; }
      set { _BillingType = value; }
    }
    private string _UserIId1758;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"UserIId1758", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string UserIId1758 {
      get { return _UserIId1758; }
      set { _UserIId1758 = value; }
    }
    private string _Item;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Item {
      get { return _Item; }
      set { _Item = value; }
    }
    private double _Price;

    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double Price {
      get { return _Price; }
      set { _Price = value; }
    }
    private long _AddMoneyBase;

    /// <summary>
    /// AddMoneyBase is a signed 64-bit varint, so a negative amount is written in ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"AddMoneyBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long AddMoneyBase {
      get { return _AddMoneyBase; }
      set { _AddMoneyBase = value; }
    }
    private float _AddMoneyPer;

    /// <summary>
    /// FixedSize writes AddMoneyPer as a 4-byte float whatever its value, so its size on the wire
    /// never varies.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"AddMoneyPer", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float AddMoneyPer {
      get { return _AddMoneyPer; }
      set { _AddMoneyPer = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
