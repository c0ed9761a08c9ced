/*
 * Holds one required unsigned integer, AnnoID, as the whole payload of the protobuf-net message
 * CMD_REQ_RESULT_ANNO_ID_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_REQ_RESULT_ANNO_ID_ARG")]
	public class CMD_REQ_RESULT_ANNO_ID_ARG : global::ProtoBuf.IExtensible
	{
		private uint _AnnoID;
		/// <summary>
		/// Because the value is unsigned, the varint never sign-extends. Values up to 127 take one
		/// byte, and the largest uint takes five.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"AnnoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint AnnoID
		{
			get { return _AnnoID; }
			set { _AnnoID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
