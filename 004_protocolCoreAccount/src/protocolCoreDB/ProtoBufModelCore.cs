/*
 * Defines protobuf-net message contracts, grouped into three namespaces, that are turned into
 * protobuf bytes and read back from them. Each class is a plain property bag. Every property is
 * bound to a numeric tag, a wire format and a flag that says whether it must be written. Each
 * class also keeps a lazily created extension store, so protobuf-net can hold fields it does not
 * know on read and write them back out. The classes hold no logic and share no state, so call
 * order does not matter. Only the tag numbers, field types and data formats must match on both
 * ends.
 */
namespace protocolCoreDB
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_SERVER_INFO_ARG")]
  public partial class CMD_SERVER_INFO_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates an instance through this parameterless constructor before it reads any
    /// field. Field initializers, such as the empty list below, are therefore in place when data
    /// arrives.
    /// </summary>
    public CMD_SERVER_INFO_ARG() {}
    
    private string _ServerName;
    /// <summary>
    /// Tag 1 goes on the wire and the Name text does not, so renaming the property leaves the bytes
    /// unchanged. Renumbering the tag breaks every peer. IsRequired = true makes protobuf-net write
    /// this field even when it holds its default. There is no initializer, so it stays null until
    /// set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ServerName
    {
      get { return _ServerName; }
      set { _ServerName = value; }
    }
    private uint _ServerSubId;
    /// <summary>
    /// TwosComplement on a uint gives a plain base-128 varint. For example, 300 becomes the two
    /// bytes 0xAC 0x02, and values up to 127 take a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ServerSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ServerSubId
    {
      get { return _ServerSubId; }
      set { _ServerSubId = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net appends decoded elements to the
    /// existing instance. Reading into an object that already holds ids merges rather than
    /// replaces. An empty list writes nothing, and a message without tag 3 leaves it empty, never
    /// null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _OnlineAccountId = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Without IsPacked each id carries its own key. Three ids become three key bytes plus three
    /// varints, not one length-prefixed block.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"OnlineAccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> OnlineAccountId
    {
      get { return _OnlineAccountId; }
    }

    /// <summary>
    /// Holds any fields with tags this class does not declare, so a message can be read and written
    /// again without losing them. It stays null until something asks for the store to be created.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this through the interface. With createIfMissing true,
    /// Extensible.GetExtensionObject creates the store through the ref field on first use.
    /// Otherwise it returns whatever is already there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_SAVE_CALL_BACK_ARG")]
  public partial class PRT_SAVE_CALL_BACK_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All seven fields of this message are marked required. Every serialized instance therefore
    /// carries all seven tags, even when a value is zero.
    /// </summary>
    public PRT_SAVE_CALL_BACK_ARG() {}
    
    private uint _AgentID;
    /// <summary>
    /// A required zero is still written, here as the key 0x08 followed by the byte 0x00, so a
    /// reader always sees tag 1.
    /// </summary>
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
    private int _CallBackType;
    /// <summary>
    /// For an int, TwosComplement writes negative numbers as their 64-bit two's complement varint.
    /// A value of -1 therefore takes ten bytes, while small non-negative values take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CallBackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CallBackType
    {
      get { return _CallBackType; }
      set { _CallBackType = value; }
    }
    private int _CallBackValue1;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"CallBackValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CallBackValue1
    {
      get { return _CallBackValue1; }
      set { _CallBackValue1 = value; }
    }
    private int _CallBackValue2;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CallBackValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CallBackValue2
    {
      get { return _CallBackValue2; }
      set { _CallBackValue2 = value; }
    }
    /// <summary>
    /// This is a required int, while the same-named field in PRT_LOGIN_ARG is optional with default
    /// 0. The two classes are separate contracts and do not affect each other.
    /// </summary>
    private int _RandAccessCode;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RandAccessCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RandAccessCode
    {
      get { return _RandAccessCode; }
      set { _RandAccessCode = value; }
    }
    private int _NetVipSeq;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"NetVipSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NetVipSeq
    {
      get { return _NetVipSeq; }
      set { _NetVipSeq = value; }
    }

    /// <summary>
    /// This is separate from the extension store of every other class in this file, because
    /// unknown-field data is kept per instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

namespace protocolCoreRDXAPI
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_GM_ANNO_ARG")]
  public partial class PRT_GM_ANNO_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The message carries one required string. The lowercase property name is kept as it stands,
    /// and only tag 1 matters for the bytes.
    /// </summary>
    public PRT_GM_ANNO_ARG() {}
    
    private string _msg;
    /// <summary>
    /// DataFormat.Default on a string writes UTF-8 bytes with a length prefix. For example, "hi"
    /// becomes key 0x0A, length 0x02, then the two characters.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg
    {
      get { return _msg; }
      set { _msg = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_IAP_INFO_ARG")]
  public partial class CMD_IAP_INFO_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// AgentID is tag 1 here and in PRT_GET_IAP_INFO_ARG, with the same type and format, so that
    /// first field reads identically in both.
    /// </summary>
    public CMD_IAP_INFO_ARG() {}
    
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    /// <summary>
    /// Ack is required and signed, so a negative value costs ten bytes on the wire.
    /// </summary>
    private int _Ack;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack
    {
      get { return _Ack; }
      set { _Ack = value; }
    }
    /// <summary>
    /// The "" initializer and DefaultValue("") work as a pair. protobuf-net skips writing the field
    /// when it equals "", and a reader that finds no tag 3 keeps the initializer's "". An empty
    /// string and an absent field therefore read the same. Changing one of the two without the
    /// other would make them differ.
    /// </summary>
    private string _Result = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Result
    {
      get { return _Result; }
      set { _Result = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_GET_IAP_INFO_ARG")]
  public partial class PRT_GET_IAP_INFO_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The three fields mix two required tags with one optional tag. A serialized instance always
    /// holds at least AgentID and UserAcc.
    /// </summary>
    public PRT_GET_IAP_INFO_ARG() {}
    
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private string _UserAcc;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UserAcc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string UserAcc
    {
      get { return _UserAcc; }
      set { _UserAcc = value; }
    }
    /// <summary>
    /// This is optional with "" as default. As with Result above, a sender that leaves it empty
    /// writes no bytes for tag 3.
    /// </summary>
    private string _ExtLoginID = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ExtLoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
  
}

namespace protocolCoreAccount
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_MAP_CROSS_ARG")]
  public partial class CMD_MAP_CROSS_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This class and PRT_MAP_CROSS_ARG declare the same five tags with the same types and formats.
    /// Bytes produced from one therefore deserialize into the other. Editing one layout without the
    /// other breaks that match.
    /// </summary>
    public CMD_MAP_CROSS_ARG() {}
    
    /// <summary>
    /// The sub IDs are signed ints and the agent IDs are uints, both varint-encoded, so a negative
    /// sub ID takes ten bytes.
    /// </summary>
    private int _SrcMapSubID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SrcMapSubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SrcMapSubID
    {
      get { return _SrcMapSubID; }
      set { _SrcMapSubID = value; }
    }
    private uint _SrcAgentID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SrcAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint SrcAgentID
    {
      get { return _SrcAgentID; }
      set { _SrcAgentID = value; }
    }
    private int _TargetMapSubID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TargetMapSubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetMapSubID
    {
      get { return _TargetMapSubID; }
      set { _TargetMapSubID = value; }
    }
    private uint _TargetAgentID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TargetAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TargetAgentID
    {
      get { return _TargetAgentID; }
      set { _TargetAgentID = value; }
    }
    /// <summary>
    /// The last required field is tag 5. All five fields are always written, so even an all-zero
    /// instance produces ten bytes: five one-byte keys, each followed by a one-byte zero.
    /// </summary>
    private int _ProtoID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ProtoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ProtoID
    {
      get { return _ProtoID; }
      set { _ProtoID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_MAP_CROSS_ARG")]
  public partial class PRT_MAP_CROSS_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This has the same field layout as CMD_MAP_CROSS_ARG, field for field, so each comment there
    /// applies here.
    /// </summary>
    public PRT_MAP_CROSS_ARG() {}
    
    private int _SrcMapSubID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SrcMapSubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SrcMapSubID
    {
      get { return _SrcMapSubID; }
      set { _SrcMapSubID = value; }
    }
    private uint _SrcAgentID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SrcAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint SrcAgentID
    {
      get { return _SrcAgentID; }
      set { _SrcAgentID = value; }
    }
    private int _TargetMapSubID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TargetMapSubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetMapSubID
    {
      get { return _TargetMapSubID; }
      set { _TargetMapSubID = value; }
    }
    private uint _TargetAgentID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TargetAgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TargetAgentID
    {
      get { return _TargetAgentID; }
      set { _TargetAgentID = value; }
    }
    private int _ProtoID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ProtoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ProtoID
    {
      get { return _ProtoID; }
      set { _ProtoID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_LOGIN_ARG")]
  public partial class CMD_LOGIN_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The first three tags are required. The rest are optional and are left out of the bytes while
    /// they hold their declared defaults.
    /// </summary>
    public CMD_LOGIN_ARG() {}
    
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    /// <summary>
    /// This is a required string with no initializer, so it starts null until a caller assigns it.
    /// </summary>
    private string _AccessToken;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AccessToken
    {
      get { return _AccessToken; }
      set { _AccessToken = value; }
    }
    private string _IpAddress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IpAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string IpAddress
    {
      get { return _IpAddress; }
      set { _IpAddress = value; }
    }
    private string _UserName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserName
    {
      get { return _UserName; }
      set { _UserName = value; }
    }
    private string _BundleId = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BundleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string BundleId
    {
      get { return _BundleId; }
      set { _BundleId = value; }
    }
    /// <summary>
    /// The (uint) cast keeps the boxed DefaultValue the same type as the property, and the
    /// initializer uses the same value. A Device of 0 is never written, and reading a message
    /// without tag 6 yields 0.
    /// </summary>
    private uint _Device = (uint)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Device", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint Device
    {
      get { return _Device; }
      set { _Device = value; }
    }
    private string _DeviceId = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeviceId
    {
      get { return _DeviceId; }
      set { _DeviceId = value; }
    }
    private string _AdvId = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AdvId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AdvId
    {
      get { return _AdvId; }
      set { _AdvId = value; }
    }
    /// <summary>
    /// Tag 100 leaves 9 through 99 free in this message. Its key is (100 &lt;&lt; 3) | 0 = 800,
    /// written as the two bytes 0xA0 0x06. Tags 1 to 15 fit in one key byte.
    /// </summary>
    private bool _QueueLogin = false;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"QueueLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool QueueLogin
    {
      get { return _QueueLogin; }
      set { _QueueLogin = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_LOGIN_ARG")]
  public partial class PRT_LOGIN_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only AgentID and Ack are required. Every other field is omitted at its default, and the
    /// Platform list is omitted while empty.
    /// </summary>
    public PRT_LOGIN_ARG() {}
    
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _Ack;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack
    {
      get { return _Ack; }
      set { _Ack = value; }
    }
    /// <summary>
    /// This is optional with default 0, so a reader cannot tell an AccountId of 0 from one that was
    /// never set.
    /// </summary>
    private uint _AccountId = (uint)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    /// <summary>
    /// Each Platform element is written as its own tag-4 entry holding a length-prefixed
    /// sub-message, in list order. On read, elements are appended to this readonly list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Platform> _platforms = new global::System.Collections.Generic.List<Platform>();
    [global::ProtoBuf.ProtoMember(4, Name=@"platforms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Platform> platforms
    {
      get { return _platforms; }
    }
  
    private string _UserName = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserName
    {
      get { return _UserName; }
      set { _UserName = value; }
    }
    /// <summary>
    /// Type is optional here, with default 0. In CMD_API_LOGIN_ARG the Type field is required, and
    /// the two contracts are independent.
    /// </summary>
    private int _Type = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private uint _Flag = (uint)0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint Flag
    {
      get { return _Flag; }
      set { _Flag = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is a one-byte varint. A value of true is written as the key
    /// plus 0x01, and false is skipped because it equals the default.
    /// </summary>
    private bool _AccInitLogin = false;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AccInitLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool AccInitLogin
    {
      get { return _AccInitLogin; }
      set { _AccInitLogin = value; }
    }
    /// <summary>
    /// This is optional with default 0, so a LoginDevice of 0 adds no bytes.
    /// </summary>
    private uint _LoginDevice = (uint)0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"LoginDevice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint LoginDevice
    {
      get { return _LoginDevice; }
      set { _LoginDevice = value; }
    }
    private int _RandAccessCode = (int)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"RandAccessCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int RandAccessCode
    {
      get { return _RandAccessCode; }
      set { _RandAccessCode = value; }
    }
    /// <summary>
    /// DenyTopup also uses tag 11 as a default-false bool in PRT_API_LOGIN_ARG. Tags are scoped per
    /// message, so the two do not interact.
    /// </summary>
    private bool _DenyTopup = false;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"DenyTopup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool DenyTopup
    {
      get { return _DenyTopup; }
      set { _DenyTopup = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Platform")]
    public partial class Platform : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Platform is nested inside PRT_LOGIN_ARG and reached as PRT_LOGIN_ARG.Platform. Its
      /// contract name is just "Platform". Both of its fields are required, so every list element
      /// carries a type and an identifier.
      /// </summary>
      public Platform() {}
        
      /// <summary>
      /// This is a required int, written even when 0. A negative type takes the ten-byte form.
      /// </summary>
      private int _type;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
          get { return _type; }
          set { _type = value; }
      }
      /// <summary>
      /// This is a required string with no initializer, so a Platform built in code holds null here
      /// until assigned.
      /// </summary>
      private string _identifier;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string identifier
      {
          get { return _identifier; }
          set { _identifier = value; }
      }

        /// <summary>
        /// Each Platform instance keeps its own unknown-field store, separate from the store of the
        /// enclosing PRT_LOGIN_ARG.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_API_LOGIN_ARG")]
  public partial class CMD_API_LOGIN_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Four of the tags are required: AgentID, Type, Identifier and IpAddress. Tags 13 to 19 are
    /// unused between DeviceId and ExtLoginID.
    /// </summary>
    public CMD_API_LOGIN_ARG() {}
    
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _Type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private string _Identifier;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Identifier
    {
      get { return _Identifier; }
      set { _Identifier = value; }
    }
    /// <summary>
    /// Tag 4 is optional while tag 5 below is required. Required and optional tags may be declared
    /// in any order, because readers match fields by tag.
    /// </summary>
    private string _Auth = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Auth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Auth
    {
      get { return _Auth; }
      set { _Auth = value; }
    }
    /// <summary>
    /// IpAddress is required here and in CMD_LOGIN_ARG, but under tag 5 here and tag 3 there.
    /// </summary>
    private string _IpAddress;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"IpAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string IpAddress
    {
      get { return _IpAddress; }
      set { _IpAddress = value; }
    }
    /// <summary>
    /// Campaign is an optional uint with default 0 and is skipped when 0.
    /// </summary>
    private uint _Campaign = (uint)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Campaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint Campaign
    {
      get { return _Campaign; }
      set { _Campaign = value; }
    }
    /// <summary>
    /// IsRobot defaults to false and is written only when true.
    /// </summary>
    private bool _IsRobot = false;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"IsRobot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool IsRobot
    {
      get { return _IsRobot; }
      set { _IsRobot = value; }
    }
    private uint _Device = (uint)0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Device", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((uint)0)]
    public uint Device
    {
      get { return _Device; }
      set { _Device = value; }
    }
    /// <summary>
    /// ClientVer is an optional string and is omitted when it equals "".
    /// </summary>
    private string _ClientVer = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ClientVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientVer
    {
      get { return _ClientVer; }
      set { _ClientVer = value; }
    }
    private string _BundleID = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"BundleID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string BundleID
    {
      get { return _BundleID; }
      set { _BundleID = value; }
    }
    /// <summary>
    /// NotFromGame is an optional bool and is written only when true.
    /// </summary>
    private bool _NotFromGame = false;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"NotFromGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool NotFromGame
    {
      get { return _NotFromGame; }
      set { _NotFromGame = value; }
    }
    private string _DeviceId = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeviceId
    {
      get { return _DeviceId; }
      set { _DeviceId = value; }
    }
    /// <summary>
    /// ExtLoginID is tag 20 here and tag 3 in PRT_GET_IAP_INFO_ARG. Tags 16 and up need two key
    /// bytes: (20 &lt;&lt; 3) | 2 = 162 is written as 0xA2 0x01.
    /// </summary>
    private string _ExtLoginID = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ExtLoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExtLoginID
    {
      get { return _ExtLoginID; }
      set { _ExtLoginID = value; }
    }
    /// <summary>
    /// TrustPassword is an optional bool, skipped when false, with a two-byte key at tag 21.
    /// </summary>
    private bool _TrustPassword = false;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"TrustPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool TrustPassword
    {
      get { return _TrustPassword; }
      set { _TrustPassword = value; }
    }
    /// <summary>
    /// AdvId is tag 22 here but tag 8 in CMD_LOGIN_ARG. Copying values between the two classes has
    /// to go by property, not by tag.
    /// </summary>
    private string _AdvId = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"AdvId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AdvId
    {
      get { return _AdvId; }
      set { _AdvId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_API_LOGIN_ARG")]
  public partial class PRT_API_LOGIN_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The tags jump from 5 to 9, leaving 6 to 8 unused. Only AgentID and Ack are always present.
    /// </summary>
    public PRT_API_LOGIN_ARG() {}
    
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _Ack;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ack
    {
      get { return _Ack; }
      set { _Ack = value; }
    }
    /// <summary>
    /// AccessToken is optional here with default "", while the property of the same name in
    /// CMD_LOGIN_ARG is required with no initializer.
    /// </summary>
    private string _AccessToken = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccessToken
    {
      get { return _AccessToken; }
      set { _AccessToken = value; }
    }
    private string _UserAccount = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"UserAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string UserAccount
    {
      get { return _UserAccount; }
      set { _UserAccount = value; }
    }
    private string _DeviceAcc = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DeviceAcc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeviceAcc
    {
      get { return _DeviceAcc; }
      set { _DeviceAcc = value; }
    }
    /// <summary>
    /// LoginServerIP is optional and omitted when "". A reader then sees "" rather than null.
    /// </summary>
    private string _LoginServerIP = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"LoginServerIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LoginServerIP
    {
      get { return _LoginServerIP; }
      set { _LoginServerIP = value; }
    }
    /// <summary>
    /// LoginServerPort is omitted when 0. A port set to 0 and a missing port read the same.
    /// </summary>
    private int _LoginServerPort = (int)0;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"LoginServerPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int LoginServerPort
    {
      get { return _LoginServerPort; }
      set { _LoginServerPort = value; }
    }
    /// <summary>
    /// DenyTopup uses the same tag and default as in PRT_LOGIN_ARG, but it belongs to this message
    /// only.
    /// </summary>
    private bool _DenyTopup = false;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"DenyTopup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool DenyTopup
    {
      get { return _DenyTopup; }
      set { _DenyTopup = value; }
    }

    /// <summary>
    /// This is the extension store for this class alone. It keeps any tags a newer sender adds,
    /// such as 6 to 8, across a read and a rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  

    }
#pragma warning restore CS1591, CS0612, CS3021
