/*
 * Codes for one more protocol that has no Version enum. CMD_NONE is 1, not 0, so default(Cmd) is
 * not CMD_NONE.
 */
namespace protocolCoreRDXAPI
{
	[global::ProtoBuf.ProtoContract(Name=@"Cmd")]
	public enum Cmd
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_NONE", Value=1)]
		CMD_NONE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_IAP_INFO", Value=2)]
		CMD_IAP_INFO = 2
	}

	[global::ProtoBuf.ProtoContract(Name=@"Prt")]
	public enum Prt
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_GM_ANNO", Value=1)]
		PRT_GM_ANNO = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_GET_IAP_INFO", Value=2)]
		PRT_GET_IAP_INFO = 2
	}
}
