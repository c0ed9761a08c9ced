/*
 * Codes for the monitor protocol: twelve Cmd numbers and four Prt numbers, each set starting at 1,
 * plus a version pair. Like-named members differ in number between the two types: CMD_LOGIN is 1
 * but PRT_LOGIN is 3, and CMD_EXEC_GM_CMD is 9 but PRT_EXEC_GM_CMD is 4. A number must therefore
 * be read against the enum of the message at hand.
 */
namespace protocolCoreMonitor
{
	[global::ProtoBuf.ProtoContract(Name=@"Cmd")]
	public enum Cmd
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_LOGIN", Value=1)]
		CMD_LOGIN = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_STATUS_SYNC", Value=2)]
		CMD_STATUS_SYNC = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_STATUS_SYNC_M2M", Value=3)]
		CMD_STATUS_SYNC_M2M = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_STATUS_SYNC_MainToOther", Value=4)]
		CMD_STATUS_SYNC_MainToOther = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_COMMAND_A2M", Value=5)]
		CMD_COMMAND_A2M = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_LOGIN_SUB_MONITOR", Value=6)]
		CMD_LOGIN_SUB_MONITOR = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_UPDATE_LOG", Value=7)]
		CMD_UPDATE_LOG = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_UPDATE_LOG_MainToOther", Value=8)]
		CMD_UPDATE_LOG_MainToOther = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_EXEC_GM_CMD", Value=9)]
		CMD_EXEC_GM_CMD = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CHECK_PORTS", Value=10)]
		CMD_CHECK_PORTS = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_GM_CMD_DATA", Value=11)]
		CMD_GM_CMD_DATA = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_UPDATE_GM_CMD_DATA_MainToOther", Value=12)]
		CMD_UPDATE_GM_CMD_DATA_MainToOther = 12
	}

	/// <summary>
	/// With only four members and none at value 0, a zero Prt here has no name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Prt")]
	public enum Prt
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_COMMAND", Value=1)]
		PRT_COMMAND = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_COMMAND_MainToSub", Value=2)]
		PRT_COMMAND_MainToSub = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_LOGIN", Value=3)]
		PRT_LOGIN = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_EXEC_GM_CMD", Value=4)]
		PRT_EXEC_GM_CMD = 4
	}

	/// <summary>
	/// Uses the same Major 1 and Minor 0 pair as the other protocol namespaces, so default(Version)
	/// is Minor.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Version")]
	public enum Version
	{
		[global::ProtoBuf.ProtoEnum(Name=@"Major", Value=1)]
		Major = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Minor", Value=0)]
		Minor = 0
	}
}
