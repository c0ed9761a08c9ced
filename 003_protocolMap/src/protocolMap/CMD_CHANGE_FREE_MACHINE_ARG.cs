/*
 * Holds one required integer, Index, as the whole payload of the protobuf-net message
 * CMD_CHANGE_FREE_MACHINE_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_CHANGE_FREE_MACHINE_ARG")]
	public class CMD_CHANGE_FREE_MACHINE_ARG : global::ProtoBuf.IExtensible
	{
		private int _Index;
		/// <summary>
		/// Field 1 is required, so it is written even when Index is 0. A negative value is
		/// sign-extended and costs ten bytes as a two's-complement varint.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
