/*
 * Defines a protobuf-net message carrying an agent id, an acknowledgement code and a message
 * string at required field numbers 1 to 3, plus an extension slot for undeclared fields. This is
 * the same layout as the two messages in 9SPlay.cs, under a different contract name.
 */
namespace protocolAccount
{
[System.Serializable]
[ProtoBuf.ProtoContractAttribute(Name = @"PRT_ThirdPartyCB_1758Play_35BillingResult_ARG")]
public partial class PRT_ThirdPartyCB_1758Play_35BillingResult_ARG : ProtoBuf.IExtensible
{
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
	/// <summary>
	/// Message has no initialiser, so it is null until assigned, unlike the empty-string default
	/// used in OpenHistoryData.
	/// </summary>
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
