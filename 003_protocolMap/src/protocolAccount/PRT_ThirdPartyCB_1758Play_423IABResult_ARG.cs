/*
 * Defines a protobuf-net message carrying an agent id, a signed Ack code and a Message string in
 * fields 1 to 3. Each field is required, so it is written even when it holds its default value.
 */
using System;
using ProtoBuf;

namespace protocolAccount
{
	[Serializable, ProtoContract(Name=@"PRT_ThirdPartyCB_1758Play_423IABResult_ARG")]
	public class PRT_ThirdPartyCB_1758Play_423IABResult_ARG : IExtensible
	{
		private uint _AgentID;
		[ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}
		
		/// <summary>
		/// Ack is a plain varint with no zigzag, so 0 takes one byte but a negative code such as -1
		/// takes ten.
		/// </summary>
		private int _Ack;
		[ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = DataFormat.TwosComplement)]
		public int Ack
		{
			get { return _Ack; }
			set { _Ack = value; }
		}
		
		private string _Message;
		[ProtoMember(3, IsRequired = true, Name=@"Message", DataFormat = DataFormat.Default)]
		public string Message
		{
			get { return _Message; }
			set { _Message = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
