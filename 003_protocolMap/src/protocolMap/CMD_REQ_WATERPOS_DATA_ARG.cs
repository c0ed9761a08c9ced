/*
 * Holds one required integer, BetMoney, as the whole payload of the protobuf-net message
 * CMD_REQ_WATERPOS_DATA_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_REQ_WATERPOS_DATA_ARG")]
	public class CMD_REQ_WATERPOS_DATA_ARG : global::ProtoBuf.IExtensible
	{
		private int _BetMoney;
		/// <summary>
		/// This is a plain int varint under TwosComplement, so BetMoney 1000 encodes as two bytes
		/// after the tag. Being required, it is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BetMoney
		{
			get { return _BetMoney; }
			set { _BetMoney = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
