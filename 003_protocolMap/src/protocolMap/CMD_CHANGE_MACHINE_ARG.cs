/*
 * Holds one required integer, MachineIndex, as the whole payload of the protobuf-net message
 * CMD_CHANGE_MACHINE_ARG.
 */
using System;
using ProtoBuf;

namespace protocolMap
{
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CMD_CHANGE_MACHINE_ARG")]
	public class CMD_CHANGE_MACHINE_ARG : global::ProtoBuf.IExtensible
	{
		private int _MachineIndex;
		/// <summary>
		/// IsRequired makes field 1 appear on the wire even for 0, so a MachineIndex of 0 is sent
		/// explicitly rather than omitted like an optional default.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"MachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MachineIndex
		{
			get { return _MachineIndex; }
			set { _MachineIndex = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
