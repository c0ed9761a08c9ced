/*
 * Codes for the database protocol: Cmd runs from 1 to 4 and Prt from 1 to 3. Like-named members
 * differ in number, with CMD_WAIT_DB_PROCESS at 4 and PRT_WAIT_DB_PROCESS at 3.
 */
namespace protocolCoreDB
{
	[global::ProtoBuf.ProtoContract(Name=@"Cmd")]
	public enum Cmd
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_LOAD_WORLD_BIN", Value=1)]
		CMD_LOAD_WORLD_BIN = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SAVE_WORLD_BIN", Value=2)]
		CMD_SAVE_WORLD_BIN = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SERVER_INFO", Value=3)]
		CMD_SERVER_INFO = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_WAIT_DB_PROCESS", Value=4)]
		CMD_WAIT_DB_PROCESS = 4
	}

	[global::ProtoBuf.ProtoContract(Name=@"Prt")]
	public enum Prt
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_LOAD_WORLD_BIN", Value=1)]
		PRT_LOAD_WORLD_BIN = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_SAVE_CALL_BACK", Value=2)]
		PRT_SAVE_CALL_BACK = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_WAIT_DB_PROCESS", Value=3)]
		PRT_WAIT_DB_PROCESS = 3
	}

	/// <summary>
	/// As in the other namespaces, Minor is 0 and so equals the default value of Version.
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
