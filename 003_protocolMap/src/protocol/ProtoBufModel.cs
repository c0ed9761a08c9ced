/*
 * Declares a numeric command enumeration and a set of protobuf-net message contracts that carry
 * server online counts, managed-room listings and result records between processes. Each message
 * class keeps its data in private backing fields behind plain properties, and protobuf-net reads
 * and writes those properties by their ProtoMember tag numbers, so the classes hold no logic of
 * their own. A caller fills an instance and passes it to the serializer; on receipt the
 * deserializer builds an instance and sets each member or appends to its list. Every class also
 * holds an extension object that keeps fields the contract does not declare, so they survive a
 * read and rewrite.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace protocol
{
  /// <summary>
  /// Each member goes on the wire as its plain integer value, so the numbers, not the names, must
  /// agree between sender and receiver. As a varint, 1000 takes two bytes, 0xE8 0x07: the low seven
  /// bits 1101000 with the continuation bit set, then 1000 &gt;&gt; 7 = 7.
  /// </summary>
  [ProtoContract(Name=@"Cmd")]
  public enum Cmd
  {
      
    /// <summary>
    /// Changing any of these numbers changes what is written on the wire, so both peers must be
    /// updated together.
    /// </summary>
    [ProtoEnum(Name=@"CMD_TEST1", Value=1000)]
    CMD_TEST1 = 1000,
      
    [ProtoEnum(Name=@"CMD_TEST2", Value=1002)]
    CMD_TEST2 = 1002,
      
    [ProtoEnum(Name=@"CMD_TEST3", Value=1003)]
    CMD_TEST3 = 1003
  }
  
}
namespace protocolAccount
{
    [Serializable, ProtoContract(Name = @"CMD_UPDATE_ONLINE_NUM_ARG")]
  public partial class CMD_UPDATE_ONLINE_NUM_ARG : IExtensible
  {
    /// <summary>
    /// Three unsigned counters on tags 1 to 3. Because every member is required, protobuf-net
    /// writes each one even when it is zero, so the smallest encoding is six bytes: 0x08 0x00, 0x10
    /// 0x00 and 0x18 0x00.
    /// </summary>
    private uint _ServerSubID;
    /// <summary>
    /// TwosComplement on a uint is a plain varint: values below 128 take one byte, and the largest,
    /// 4294967295, takes five.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"ServerSubID", DataFormat = DataFormat.TwosComplement)]
    public uint ServerSubID
    {
      get { return _ServerSubID; }
      set { _ServerSubID = value; }
    }
    private uint _TotalPlayerNum;
    [ProtoMember(2, IsRequired = true, Name=@"TotalPlayerNum", DataFormat = DataFormat.TwosComplement)]
    public uint TotalPlayerNum
    {
      get { return _TotalPlayerNum; }
      set { _TotalPlayerNum = value; }
    }
    private uint _TotalRobotNum;
    [ProtoMember(3, IsRequired = true, Name=@"TotalRobotNum", DataFormat = DataFormat.TwosComplement)]
    public uint TotalRobotNum
    {
      get { return _TotalRobotNum; }
      set { _TotalRobotNum = value; }
    }
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, as happens when
    /// protobuf-net meets a field number this contract does not declare.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the hook is reachable only through an IExtensible
    /// reference; Extensible.GetExtensionObject fills the field by ref on first demand and returns
    /// null while it is empty and createIfMissing is false.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    [Serializable, ProtoContract(Name = @"PRT_MANAGED_ROOMS_ARG")]
  public partial class PRT_MANAGED_ROOMS_ARG : IExtensible
  {
    /// <summary>
    /// Created with the object and never replaced, so ServerInfo is never null and an empty message
    /// yields an empty list. With no setter, the deserializer adds decoded entries to this existing
    /// list, so merging a second payload into the same instance appends rather than replaces.
    /// </summary>
    private readonly List<PRT_MANAGED_ROOMS_ARG.CServerRoomData> _ServerInfo = new List<PRT_MANAGED_ROOMS_ARG.CServerRoomData>();
    /// <summary>
    /// Repeated field 1: each entry is written as a length-prefixed sub-message after key 0x0A, in
    /// list order, and that order is kept on read.
    /// </summary>
    [ProtoMember(1, Name=@"ServerInfo", DataFormat = DataFormat.Default)]
    public List<PRT_MANAGED_ROOMS_ARG.CServerRoomData> ServerInfo
    {
      get { return _ServerInfo; }
    }
      
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      
  
    [Serializable, ProtoContract(Name = @"CServerRoomData")]
    public partial class CServerRoomData : IExtensible
    {
      /// <summary>
      /// Per-entry record for ServerInfo; it serializes as its own message, so its tags 1 to 5 are
      /// independent of the outer class's tag 1.
      /// </summary>
      private int _SubID;
      /// <summary>
      /// TwosComplement on a signed int sign-extends negatives to 64 bits, so -1 takes ten bytes
      /// while 1 takes one.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"SubID", DataFormat = DataFormat.TwosComplement)]
      public int SubID
      {
        get { return _SubID; }
        set { _SubID = value; }
      }
      private string _OutIP;
      /// <summary>
      /// Required strings are written as a length prefix followed by UTF-8 bytes; an empty string
      /// still costs two bytes, key 0x12 and length 0.
      /// </summary>
      [ProtoMember(2, IsRequired = true, Name=@"OutIP", DataFormat = DataFormat.Default)]
      public string OutIP
      {
        get { return _OutIP; }
        set { _OutIP = value; }
      }
      private int _Port;
      /// <summary>
      /// Port 8080 encodes after key 0x18 as 0x90 0x3F: 8080 &amp; 127 = 16 with the continuation
      /// bit gives 0x90, and 8080 &gt;&gt; 7 = 63 gives 0x3F.
      /// </summary>
      [ProtoMember(3, IsRequired = true, Name=@"Port", DataFormat = DataFormat.TwosComplement)]
      public int Port
      {
        get { return _Port; }
        set { _Port = value; }
      }
      /// <summary>
      /// Never null and empty when the entry has no IDs. IsPacked is not set, so each ID is written
      /// with its own key 0x20; three IDs cost three keys plus three varints rather than one
      /// length-prefixed block.
      /// </summary>
      private readonly List<int> _ManagedRoomID = new List<int>();
      [ProtoMember(4, Name=@"ManagedRoomID", DataFormat = DataFormat.TwosComplement)]
      public List<int> ManagedRoomID
      {
        get { return _ManagedRoomID; }
      }
    
      /// <summary>
      /// Declared after the list, but only the tag number identifies a field on the wire, so its
      /// place in the class does not matter.
      /// </summary>
      private string _InnerIP;
      [ProtoMember(5, IsRequired = true, Name=@"InnerIP", DataFormat = DataFormat.Default)]
      public string InnerIP
      {
        get { return _InnerIP; }
        set { _InnerIP = value; }
      }
      /// <summary>
      /// Separate from the outer class's extension object, so unknown fields inside one entry stay
      /// with that entry.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  
    }
    
  }
  
    [Serializable, ProtoContract(Name = @"CMD_ThirdPartyCB_9SPlay_IABResult_ARG")]
  public partial class CMD_ThirdPartyCB_9SPlay_IABResult_ARG : IExtensible
  {
    /// <summary>
    /// Seven required members on tags 1 to 7 plus an optional BundleId on tag 8. The MyCardResult
    /// contract below shares AgentID, TradeId, GameUid, ItemId and OrderId but has a single Channel
    /// in place of BillingType and TradeType, which shifts its later tags down by one, so bytes
    /// written by one class would be misread by the other.
    /// </summary>
    private uint _AgentID;
    [ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private string _TradeId;
    [ProtoMember(2, IsRequired = true, Name=@"TradeId", DataFormat = DataFormat.Default)]
    public string TradeId
    {
      get { return _TradeId; }
      set { _TradeId = value; }
    }
    /// <summary>
    /// Signed varint like the other int fields; a negative BillingType or TradeType costs ten
    /// bytes.
    /// </summary>
    private int _BillingType;
    [ProtoMember(3, IsRequired = true, Name=@"BillingType", DataFormat = DataFormat.TwosComplement)]
    public int BillingType
    {
      get { return _BillingType; }
      set { _BillingType = value; }
    }
    private int _TradeType;
    [ProtoMember(4, IsRequired = true, Name=@"TradeType", DataFormat = DataFormat.TwosComplement)]
    public int TradeType
    {
      get { return _TradeType; }
      set { _TradeType = value; }
    }
    private string _GameUid;
    [ProtoMember(5, IsRequired = true, Name=@"GameUid", DataFormat = DataFormat.Default)]
    public string GameUid
    {
      get { return _GameUid; }
      set { _GameUid = value; }
    }
    private string _ItemId;
    [ProtoMember(6, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.Default)]
    public string ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    private string _OrderId;
    [ProtoMember(7, IsRequired = true, Name=@"OrderId", DataFormat = DataFormat.Default)]
    public string OrderId
    {
      get { return _OrderId; }
      set { _OrderId = value; }
    }
    /// <summary>
    /// Starts as the empty string, so a message without tag 8 reads back as "" rather than null.
    /// </summary>
    private string _BundleId = "";
    /// <summary>
    /// Optional with a DefaultValue of "": protobuf-net skips the field when the value equals "",
    /// so an empty BundleId adds no bytes.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"BundleId", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string BundleId
    {
      get { return _BundleId; }
      set { _BundleId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    [Serializable, ProtoContract(Name = @"CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG")]
  public partial class CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG : IExtensible
  {
    /// <summary>
    /// Six required members on tags 1 to 6 and no optional field, so every instance writes all six
    /// keys, OrderId included.
    /// </summary>
    private uint _AgentID;
    [ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private string _TradeId;
    [ProtoMember(2, IsRequired = true, Name=@"TradeId", DataFormat = DataFormat.Default)]
    public string TradeId
    {
      get { return _TradeId; }
      set { _TradeId = value; }
    }
    /// <summary>
    /// Channel takes tag 3 here, the slot BillingType uses in the IAB variant.
    /// </summary>
    private int _Channel;
    [ProtoMember(3, IsRequired = true, Name=@"Channel", DataFormat = DataFormat.TwosComplement)]
    public int Channel
    {
      get { return _Channel; }
      set { _Channel = value; }
    }
    private string _GameUid;
    [ProtoMember(4, IsRequired = true, Name=@"GameUid", DataFormat = DataFormat.Default)]
    public string GameUid
    {
      get { return _GameUid; }
      set { _GameUid = value; }
    }
    private string _ItemId;
    [ProtoMember(5, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.Default)]
    public string ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    private string _OrderId;
    [ProtoMember(6, IsRequired = true, Name=@"OrderId", DataFormat = DataFormat.Default)]
    public string OrderId
    {
      get { return _OrderId; }
      set { _OrderId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    [Serializable, ProtoContract(Name = @"CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG")]
  public partial class CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG : IExtensible
  {
    /// <summary>
    /// Same shape as CMD_ThirdPartyCB_9SPlay_IABResult_ARG except that AgentID is replaced by two
    /// unsigned IDs on tags 1 and 2 and there is no OrderId, so TradeId through ItemId sit one tag
    /// higher while BundleId stays on tag 8.
    /// </summary>
    private uint _APIAgentID;
    [ProtoMember(1, IsRequired = true, Name=@"APIAgentID", DataFormat = DataFormat.TwosComplement)]
    public uint APIAgentID
    {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    private uint _ACCAgentID;
    [ProtoMember(2, IsRequired = true, Name=@"ACCAgentID", DataFormat = DataFormat.TwosComplement)]
    public uint ACCAgentID
    {
      get { return _ACCAgentID; }
      set { _ACCAgentID = value; }
    }
    private string _TradeId;
    [ProtoMember(3, IsRequired = true, Name=@"TradeId", DataFormat = DataFormat.Default)]
    public string TradeId
    {
      get { return _TradeId; }
      set { _TradeId = value; }
    }
    private int _BillingType;
    [ProtoMember(4, IsRequired = true, Name=@"BillingType", DataFormat = DataFormat.TwosComplement)]
    public int BillingType
    {
      get { return _BillingType; }
      set { _BillingType = value; }
    }
    private int _TradeType;
    [ProtoMember(5, IsRequired = true, Name=@"TradeType", DataFormat = DataFormat.TwosComplement)]
    public int TradeType
    {
      get { return _TradeType; }
      set { _TradeType = value; }
    }
    private string _GameUid;
    [ProtoMember(6, IsRequired = true, Name=@"GameUid", DataFormat = DataFormat.Default)]
    public string GameUid
    {
      get { return _GameUid; }
      set { _GameUid = value; }
    }
    private string _ItemId;
    [ProtoMember(7, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.Default)]
    public string ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    /// <summary>
    /// Tag 8 here as in the non-MAP variant, but tags 1 to 7 differ, so only BundleId would line up
    /// if one message were read as the other.
    /// </summary>
    private string _BundleId = "";
    [ProtoMember(8, IsRequired = false, Name=@"BundleId", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string BundleId
    {
      get { return _BundleId; }
      set { _BundleId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    [Serializable, ProtoContract(Name = @"CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG")]
  public partial class CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG : IExtensible
  {
    /// <summary>
    /// Mirrors CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG with the two-ID header: APIAgentID and
    /// ACCAgentID on tags 1 and 2, then TradeId, Channel, GameUid and ItemId on 3 to 6, and no
    /// OrderId.
    /// </summary>
    private uint _APIAgentID;
    [ProtoMember(1, IsRequired = true, Name=@"APIAgentID", DataFormat = DataFormat.TwosComplement)]
    public uint APIAgentID
    {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    private uint _ACCAgentID;
    [ProtoMember(2, IsRequired = true, Name=@"ACCAgentID", DataFormat = DataFormat.TwosComplement)]
    public uint ACCAgentID
    {
      get { return _ACCAgentID; }
      set { _ACCAgentID = value; }
    }
    private string _TradeId;
    [ProtoMember(3, IsRequired = true, Name=@"TradeId", DataFormat = DataFormat.Default)]
    public string TradeId
    {
      get { return _TradeId; }
      set { _TradeId = value; }
    }
    private int _Channel;
    [ProtoMember(4, IsRequired = true, Name=@"Channel", DataFormat = DataFormat.TwosComplement)]
    public int Channel
    {
      get { return _Channel; }
      set { _Channel = value; }
    }
    private string _GameUid;
    [ProtoMember(5, IsRequired = true, Name=@"GameUid", DataFormat = DataFormat.Default)]
    public string GameUid
    {
      get { return _GameUid; }
      set { _GameUid = value; }
    }
    private string _ItemId;
    [ProtoMember(6, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.Default)]
    public string ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    [Serializable, ProtoContract(Name = @"PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG")]
  public partial class PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG : IExtensible
  {
    /// <summary>
    /// Tags 1 to 7 match CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG field for field; Price,
    /// AddMoneyBase and AddMoneyPer then take tags 8 to 10 and BundleId moves to 11. Since tag 8 is
    /// BundleId there and Price here, the two classes are not interchangeable on the wire.
    /// </summary>
    private uint _APIAgentID;
    [ProtoMember(1, IsRequired = true, Name=@"APIAgentID", DataFormat = DataFormat.TwosComplement)]
    public uint APIAgentID
    {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    private uint _ACCAgentID;
    [ProtoMember(2, IsRequired = true, Name=@"ACCAgentID", DataFormat = DataFormat.TwosComplement)]
    public uint ACCAgentID
    {
      get { return _ACCAgentID; }
      set { _ACCAgentID = value; }
    }
    private string _TradeId;
    [ProtoMember(3, IsRequired = true, Name=@"TradeId", DataFormat = DataFormat.Default)]
    public string TradeId
    {
      get { return _TradeId; }
      set { _TradeId = value; }
    }
    private int _BillingType;
    [ProtoMember(4, IsRequired = true, Name=@"BillingType", DataFormat = DataFormat.TwosComplement)]
    public int BillingType
    {
      get { return _BillingType; }
      set { _BillingType = value; }
    }
    private int _TradeType;
    [ProtoMember(5, IsRequired = true, Name=@"TradeType", DataFormat = DataFormat.TwosComplement)]
    public int TradeType
    {
      get { return _TradeType; }
      set { _TradeType = value; }
    }
    private string _GameUid;
    [ProtoMember(6, IsRequired = true, Name=@"GameUid", DataFormat = DataFormat.Default)]
    public string GameUid
    {
      get { return _GameUid; }
      set { _GameUid = value; }
    }
    private string _ItemId;
    [ProtoMember(7, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.Default)]
    public string ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    private double _Price;
    [ProtoMember(8, IsRequired = true, Name=@"Price", DataFormat = DataFormat.TwosComplement)]
    public double Price
    {
      get { return _Price; }
      set { _Price = value; }
    }
    /// <summary>
    /// A 64-bit signed varint: values up to 127 take one byte, and any negative value takes ten.
    /// </summary>
    private long _AddMoneyBase;
    [ProtoMember(9, IsRequired = true, Name=@"AddMoneyBase", DataFormat = DataFormat.TwosComplement)]
    public long AddMoneyBase
    {
      get { return _AddMoneyBase; }
      set { _AddMoneyBase = value; }
    }
    private float _AddMoneyPer;
    /// <summary>
    /// FixedSize stores the float as four little-endian bytes after key 0x55 (tag 10, wire type 5),
    /// so its size does not depend on the value.
    /// </summary>
    [ProtoMember(10, IsRequired = true, Name=@"AddMoneyPer", DataFormat = DataFormat.FixedSize)]
    public float AddMoneyPer
    {
      get { return _AddMoneyPer; }
      set { _AddMoneyPer = value; }
    }
    /// <summary>
    /// Tag 11 is optional; an empty value is omitted, and reading a message without it leaves the
    /// initial "".
    /// </summary>
    private string _BundleId = "";
    [ProtoMember(11, IsRequired = false, Name=@"BundleId", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string BundleId
    {
      get { return _BundleId; }
      set { _BundleId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
    [Serializable, ProtoContract(Name = @"PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG")]
  public partial class PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG : IExtensible
  {
    /// <summary>
    /// Tags 1 to 6 match CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG, and Price, AddMoneyBase and
    /// AddMoneyPer follow on 7 to 9. No member is optional, so all nine fields are written every
    /// time.
    /// </summary>
    private uint _APIAgentID;
    [ProtoMember(1, IsRequired = true, Name=@"APIAgentID", DataFormat = DataFormat.TwosComplement)]
    public uint APIAgentID
    {
      get { return _APIAgentID; }
      set { _APIAgentID = value; }
    }
    private uint _ACCAgentID;
    [ProtoMember(2, IsRequired = true, Name=@"ACCAgentID", DataFormat = DataFormat.TwosComplement)]
    public uint ACCAgentID
    {
      get { return _ACCAgentID; }
      set { _ACCAgentID = value; }
    }
    private string _TradeId;
    [ProtoMember(3, IsRequired = true, Name=@"TradeId", DataFormat = DataFormat.Default)]
    public string TradeId
    {
      get { return _TradeId; }
      set { _TradeId = value; }
    }
    private int _Channel;
    [ProtoMember(4, IsRequired = true, Name=@"Channel", DataFormat = DataFormat.TwosComplement)]
    public int Channel
    {
      get { return _Channel; }
      set { _Channel = value; }
    }
    private string _GameUid;
    [ProtoMember(5, IsRequired = true, Name=@"GameUid", DataFormat = DataFormat.Default)]
    public string GameUid
    {
      get { return _GameUid; }
      set { _GameUid = value; }
    }
    private string _ItemId;
    [ProtoMember(6, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.Default)]
    public string ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    private double _Price;
    [ProtoMember(7, IsRequired = true, Name=@"Price", DataFormat = DataFormat.TwosComplement)]
    public double Price
    {
      get { return _Price; }
      set { _Price = value; }
    }
    private long _AddMoneyBase;
    [ProtoMember(8, IsRequired = true, Name=@"AddMoneyBase", DataFormat = DataFormat.TwosComplement)]
    public long AddMoneyBase
    {
      get { return _AddMoneyBase; }
      set { _AddMoneyBase = value; }
    }
    private float _AddMoneyPer;
    /// <summary>
    /// Same four-byte float as in the IAB variant, but on tag 9, so its key is 0x4D rather than
    /// 0x55.
    /// </summary>
    [ProtoMember(9, IsRequired = true, Name=@"AddMoneyPer", DataFormat = DataFormat.FixedSize)]
    public float AddMoneyPer
    {
      get { return _AddMoneyPer; }
      set { _AddMoneyPer = value; }
    }
    /// <summary>
    /// Each instance keeps its own unknown fields; copying the properties into another instance
    /// does not carry them over.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
