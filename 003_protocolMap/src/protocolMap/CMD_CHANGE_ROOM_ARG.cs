/*
 * Holds one required integer, RoomID, as the whole payload of the protobuf-net message
 * CMD_CHANGE_ROOM_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_CHANGE_ROOM_ARG")]
	public class CMD_CHANGE_ROOM_ARG : global::ProtoBuf.IExtensible
	{
		private int _RoomID;
		/// <summary>
		/// Encoded as a plain varint under TwosComplement, so a RoomID of 300 takes two bytes after
		/// the tag and any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"RoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoomID
		{
			get { return _RoomID; }
			set { _RoomID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
