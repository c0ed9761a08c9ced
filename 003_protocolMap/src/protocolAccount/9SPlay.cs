/*
 * Defines two protobuf-net messages with the same layout: an agent id, an acknowledgement code and
 * a message string at field numbers 1, 2 and 3, all marked required, plus an extension slot for
 * undeclared fields. The two classes differ only in contract name, so each maps to its own message
 * type even though their shapes match.
 */
namespace protocolAccount
{
[System.Serializable]
[ProtoBuf.ProtoContractAttribute(Name = @"PRT_ThirdPartyCB_9SPlay_IABResult_ARG")]
public partial class PRT_ThirdPartyCB_9SPlay_IABResult_ARG : ProtoBuf.IExtensible
{
	/// <summary>
	/// The backing fields have no initialisers, so AgentID and Ack start at zero and Message starts
	/// as null until they are set.
	/// </summary>
	private uint _AgentID;
	[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AgentID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public uint AgentID
	{
		get { return _AgentID; }
		set { _AgentID = value; }
	}
	private int _Ack;
	[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Ack", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public int Ack
	{
		get { return _Ack; }
		set { _Ack = value; }
	}
	private string _Message;
	[ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Message", DataFormat = ProtoBuf.DataFormat.Default)]
	public string Message
	{
		get { return _Message; }
		set { _Message = value; }
	}
	/// <summary>
	/// The Extensible helper creates this object only when createIfMissing is true; otherwise it
	/// stays null.
	/// </summary>
	private ProtoBuf.IExtension extensionObject;
	ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[System.Serializable]
[ProtoBuf.ProtoContractAttribute(Name = @"PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG")]
public partial class PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG : ProtoBuf.IExtensible
{
	/// <summary>
	/// Uses the same field numbers as the class above, so a payload of either type carries the same
	/// three values in the same slots.
	/// </summary>
	private uint _AgentID;
	[ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"AgentID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public uint AgentID
	{
		get { return _AgentID; }
		set { _AgentID = value; }
	}
	private int _Ack;
	[ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Ack", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
	public int Ack
	{
		get { return _Ack; }
		set { _Ack = value; }
	}
	private string _Message;
	[ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Message", DataFormat = ProtoBuf.DataFormat.Default)]
	public string Message
	{
		get { return _Message; }
		set { _Message = value; }
	}
	private ProtoBuf.IExtension extensionObject;
	ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
