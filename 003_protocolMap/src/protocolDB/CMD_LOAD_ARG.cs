/*
 * Declares the protobuf-net load request, with agent, account, name and flag in fields 1 to 4.
 * Because all four are required, each one is written even when it is zero.
 */
using System;
using ProtoBuf;

namespace protocolDB
{
	[Serializable, ProtoContract(Name=@"CMD_LOAD_ARG")]
	public class CMD_LOAD_ARG : IExtensible
	{
		private uint _AgentID;
		[ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}
		
		private uint _AccountId;
		[ProtoMember(2, IsRequired = true, Name=@"AccountId", DataFormat = DataFormat.TwosComplement)]
		public uint AccountId
		{
			get { return _AccountId; }
			set { _AccountId = value; }
		}
		
		/// <summary>
		/// Field 3 is a length-delimited string, so its key byte is (3 &lt;&lt; 3) | 2 = 0x1A,
		/// followed by a length and then the UTF-8 bytes.
		/// </summary>
		private string _Name;
		[ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		
		private uint _Flag;
		[ProtoMember(4, IsRequired = true, Name=@"Flag", DataFormat = DataFormat.TwosComplement)]
		public uint Flag
		{
			get { return _Flag; }
			set { _Flag = value; }
		}

		/// <summary>
		/// Holds fields read from the wire that match no member, so a newer sender's extra fields
		/// survive when the message is written back out; the store is made only when
		/// createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
