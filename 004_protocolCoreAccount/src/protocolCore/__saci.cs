/*
 * Declares two protobuf-net message contracts, a handshake carrying one int and a login carrying a
 * server name and sub id. Each class only holds values. Serialization follows the ProtoMember
 * attributes, where the field number rather than the property name identifies a value on the wire.
 */
namespace protocolCore
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_COMMON_HAND_SHAKE_ARG")]
  public class CMD_COMMON_HAND_SHAKE_ARG : global::ProtoBuf.IExtensible
  {
    private int _ack;
    /// <summary>
    /// Required and varint-encoded, so ack is always written; because TwosComplement does not
    /// zigzag, a negative value such as -1 takes ten payload bytes after the one-byte tag 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ack
    {
      get { return _ack; }
      set { _ack = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Lazily stores any fields whose numbers this class does not declare, so they are written back
    /// if the object is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_COMMON_LOGIN_ARG")]
  public class CMD_COMMON_LOGIN_ARG : global::ProtoBuf.IExtensible
  {
    private string _ServerName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ServerName
    {
      get { return _ServerName; }
      set { _ServerName = value; }
    }
    private int _ServerSubID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ServerSubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ServerSubID
    {
      get { return _ServerSubID; }
      set { _ServerSubID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
