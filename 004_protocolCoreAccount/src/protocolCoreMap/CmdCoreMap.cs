/*
 * Codes for the map protocol: Cmd numbers 1 to 7, Prt numbers 1 to 11, in-app purchase action
 * kinds and platforms, and a version pair. Cmd numbers restart at 1 as in the account and monitor
 * namespaces, so CMD_LOGIN is 1 in all three, and only the namespace tells the protocols apart.
 */
namespace protocolCoreMap
{
	[global::ProtoBuf.ProtoContract(Name=@"Cmd")]
	public enum Cmd
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_LOGIN", Value=1)]
		CMD_LOGIN = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_GET_INVITE_CODE", Value=2)]
		CMD_GET_INVITE_CODE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_USE_INVITE_CODE", Value=3)]
		CMD_USE_INVITE_CODE = 3,
		/// <summary>
		/// CMD_IAP is 4 while PRT_IAP is 5, so like-named Cmd and Prt members cannot be matched by
		/// number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_IAP", Value=4)]
		CMD_IAP = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CLIENT_LOG", Value=5)]
		CMD_CLIENT_LOG = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_GET_GAME_INFO", Value=6)]
		CMD_GET_GAME_INFO = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_DBG_CLIENT_LOG", Value=7)]
		CMD_DBG_CLIENT_LOG = 7
	}

	/// <summary>
	/// Mirrors IAPAction in protocolCoreAccount value for value, but the two are separate types.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"IAPAction")]
	public enum IAPAction
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PURCHASE", Value=1)]
		PURCHASE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CONFIRM", Value=2)]
		CONFIRM = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"PURCHASE_AND_CONFIRM", Value=3)]
		PURCHASE_AND_CONFIRM = 3
	}

	[global::ProtoBuf.ProtoContract(Name=@"IAPType")]
	public enum IAPType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"ANDROID", Value=1)]
		ANDROID = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"IOS", Value=2)]
		IOS = 2
	}

	/// <summary>
	/// Seven of these eleven members have no like-named Cmd member, for example PRT_ENTER_GAME.
	/// None has value 0, so a zero Prt names nothing.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Prt")]
	public enum Prt
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_LOGIN", Value=1)]
		PRT_LOGIN = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_GET_INVITE_CODE", Value=2)]
		PRT_GET_INVITE_CODE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_USE_INVITE_CODE", Value=3)]
		PRT_USE_INVITE_CODE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_ENTER_GAME", Value=4)]
		PRT_ENTER_GAME = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_IAP", Value=5)]
		PRT_IAP = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_DISCONNECT", Value=6)]
		PRT_DISCONNECT = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_MSG_BOX", Value=7)]
		PRT_MSG_BOX = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_GM_ANNO", Value=8)]
		PRT_GM_ANNO = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_CHANGE_SERVER", Value=9)]
		PRT_CHANGE_SERVER = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_IAP_CONFIRM", Value=10)]
		PRT_IAP_CONFIRM = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_GAME_INFO", Value=11)]
		PRT_GAME_INFO = 11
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
