/*
 * Holds one required integer, GameType, as the whole payload of the protobuf-net message
 * CMD_CHANGE_GAME_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_CHANGE_GAME_ARG")]
	public class CMD_CHANGE_GAME_ARG : global::ProtoBuf.IExtensible
	{
		private int _GameType;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GameType
		{
			get { return _GameType; }
			set { _GameType = value; }
		}
		/// <summary>
		/// Fields this contract does not know are kept in this lazily created store while reading,
		/// so they are written back if the message is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
