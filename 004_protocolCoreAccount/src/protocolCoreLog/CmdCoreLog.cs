/*
 * Codes for the log protocol: Cmd numbers 1 to 5, a single Prt number and a Version pair with
 * values 1 and 0.
 */
namespace protocolCoreLog
{
	[global::ProtoBuf.ProtoContract(Name=@"Cmd")]
	public enum Cmd
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SYSLOG", Value=1)]
		CMD_SYSLOG = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_ACCLOG", Value=2)]
		CMD_ACCLOG = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SERVER_INFO", Value=3)]
		CMD_SERVER_INFO = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_ACTLOG", Value=4)]
		CMD_ACTLOG = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_STATLOG", Value=5)]
		CMD_STATLOG = 5
	}

	/// <summary>
	/// PRT_DUMMY is the only member, so 1 is the only named Prt value in this protocol.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Prt")]
	public enum Prt
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_DUMMY", Value=1)]
		PRT_DUMMY = 1
	}

	[global::ProtoBuf.ProtoContract(Name=@"Version")]
	public enum Version
	{
		[global::ProtoBuf.ProtoEnum(Name=@"Major", Value=1)]
		Major = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Minor", Value=0)]
		Minor = 0
	}
}
