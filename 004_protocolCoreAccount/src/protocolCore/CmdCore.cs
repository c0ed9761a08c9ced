/*
 * Holds a handshake message plus command and packet numbers that start at 10000, above every
 * number the other protocol namespaces use (the highest is 104), so these codes cannot collide
 * with theirs.
 */
namespace protocolCore
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_COMMON_HAND_SHAKE_ARG")]
	public class PRT_COMMON_HAND_SHAKE_ARG : global::ProtoBuf.IExtensible
	{
        public PRT_COMMON_HAND_SHAKE_ARG() { }
		
		private int _ack;
		/// <summary>
		/// IsRequired makes protobuf-net write field 1 even when ack is 0. TwosComplement encodes
		/// it as a plain varint, so a negative ack takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ack
		{
			get { return _ack; }
			set { _ack = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name=@"Cmd")]
	public enum Cmd
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_COMMON_HAND_SHAKE", Value=10000)]
		CMD_COMMON_HAND_SHAKE = 10000,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_COMMON_LOGIN", Value=10001)]
		CMD_COMMON_LOGIN = 10001
	}

	[global::ProtoBuf.ProtoContract(Name=@"Prt")]
	public enum Prt
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_COMMON_HAND_SHAKE", Value=10000)]
		PRT_COMMON_HAND_SHAKE = 10000
	}
}
