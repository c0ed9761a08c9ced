/*
 * Holds one required integer, Hours, as the whole payload of the protobuf-net message
 * CMD_REQ_KEEP_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_REQ_KEEP_ARG")]
	public class CMD_REQ_KEEP_ARG : global::ProtoBuf.IExtensible
	{
		private int _Hours;
		/// <summary>
		/// Hours is written even at 0 because it is required. As a plain varint, a value of 24 fits
		/// in one byte after the tag.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Hours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Hours
		{
			get { return _Hours; }
			set { _Hours = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
