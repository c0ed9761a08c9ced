/*
 * Lists the numeric codes of the account protocol: Cmd and Prt numbers, billing and in-app
 * purchase action kinds, store platforms and a version pair. Each member's ProtoEnum Value is the
 * number sent on the wire. Cmd and Prt are separate types whose numbers start at 1, as in the
 * other protocol namespaces, so a bare number identifies a message only together with its
 * namespace and type. Like-named Cmd and Prt members mostly hold different numbers, so casting a
 * Cmd to Prt does not give the like-named member.
 */
namespace protocolCoreAccount
{
	/// <summary>
	/// Numbers run from 1 to 22 with no gap. The wire value comes from Value in each attribute, so
	/// renumbering a member changes what peers decode.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Cmd")]
	public enum Cmd
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_LOGIN", Value=1)]
		CMD_LOGIN = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_API_LOGIN", Value=2)]
		CMD_API_LOGIN = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_API_CREATE", Value=3)]
		CMD_API_CREATE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_LOGOUT", Value=4)]
		CMD_LOGOUT = 4,
		/// <summary>
		/// CMD_API_BIND is 5 but PRT_API_BIND is 6, because PRT_KICK_ACCOUNT takes 5 in Prt. From
		/// here on like-named members differ, for example CMD_REFOUND 21 against PRT_REFOUND 19.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_API_BIND", Value=5)]
		CMD_API_BIND = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_API_ADDPOINTS", Value=6)]
		CMD_API_ADDPOINTS = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CHECK_ADDPOINTS", Value=7)]
		CMD_CHECK_ADDPOINTS = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_GET_INVITE_CODE", Value=8)]
		CMD_GET_INVITE_CODE = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_USE_INVITE_CODE", Value=9)]
		CMD_USE_INVITE_CODE = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_API_USE_INVITE_CODE", Value=10)]
		CMD_API_USE_INVITE_CODE = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SERVER_INFO", Value=11)]
		CMD_SERVER_INFO = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_ADDPOINTS", Value=12)]
		CMD_ADDPOINTS = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_IAP", Value=13)]
		CMD_IAP = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_MAP_CROSS", Value=14)]
		CMD_MAP_CROSS = 14,
		/// <summary>
		/// CMD_MAP_SHUTDOWN has no like-named Prt member; value 15 in Prt is
		/// PRT_IAP_CHECK_GET_LIST.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_MAP_SHUTDOWN", Value=15)]
		CMD_MAP_SHUTDOWN = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_IAP_CHECK_GET_LIST", Value=16)]
		CMD_IAP_CHECK_GET_LIST = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_IAP_UPDATE_GOT_LIST", Value=17)]
		CMD_IAP_UPDATE_GOT_LIST = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_API_LOGIN_ACCESSTOKEN", Value=18)]
		CMD_API_LOGIN_ACCESSTOKEN = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_API_CHANGE_PASSWORD", Value=19)]
		CMD_API_CHANGE_PASSWORD = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_GET_ACCOUNT", Value=20)]
		CMD_GET_ACCOUNT = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_REFOUND", Value=21)]
		CMD_REFOUND = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SET_ACCOUNT_FLAG", Value=22)]
		CMD_SET_ACCOUNT_FLAG = 22
	}

	/// <summary>
	/// No member has value 0, so an unset variable of this type, which defaults to 0, matches none
	/// of the named actions. The same holds for Cmd, Prt, IAPAction and IAPType here.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EMyCardBillingResultAction")]
	public enum EMyCardBillingResultAction
	{
		[global::ProtoBuf.ProtoEnum(Name=@"BillingInit", Value=1)]
		BillingInit = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"BillingEnd", Value=2)]
		BillingEnd = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"IngameResult", Value=3)]
		IngameResult = 3
	}

	/// <summary>
	/// Has the same names and numbers as IAPAction in protocolCoreMap but is a distinct type.
	/// Converting between the two needs a cast through int, which keeps the value because the
	/// numbers match.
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

	/// <summary>
	/// Matches IAPType in protocolCoreMap member for member, and the same cast rule applies.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"IAPType")]
	public enum IAPType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"ANDROID", Value=1)]
		ANDROID = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"IOS", Value=2)]
		IOS = 2
	}

	[global::ProtoBuf.ProtoContract(Name=@"Prt")]
	public enum Prt
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_LOGIN", Value=1)]
		PRT_LOGIN = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_LOGIN", Value=2)]
		PRT_API_LOGIN = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_CREATE", Value=3)]
		PRT_API_CREATE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_LOGOUT", Value=4)]
		PRT_LOGOUT = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_KICK_ACCOUNT", Value=5)]
		PRT_KICK_ACCOUNT = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_BIND", Value=6)]
		PRT_API_BIND = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_ADDPOINTS", Value=7)]
		PRT_API_ADDPOINTS = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_CHECK_ADDPOINTS", Value=8)]
		PRT_CHECK_ADDPOINTS = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_GET_INVITE_CODE", Value=9)]
		PRT_GET_INVITE_CODE = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_USE_INVITE_CODE", Value=10)]
		PRT_USE_INVITE_CODE = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_USE_INVITE_CODE", Value=11)]
		PRT_API_USE_INVITE_CODE = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_ADDPOINTS", Value=12)]
		PRT_ADDPOINTS = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_IAP", Value=13)]
		PRT_IAP = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_MAP_CROSS", Value=14)]
		PRT_MAP_CROSS = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_IAP_CHECK_GET_LIST", Value=15)]
		PRT_IAP_CHECK_GET_LIST = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_COMMON_RESULT", Value=16)]
		PRT_API_COMMON_RESULT = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_UPDATE_PLATFORM", Value=17)]
		PRT_UPDATE_PLATFORM = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_GET_ACCOUNT", Value=18)]
		PRT_GET_ACCOUNT = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_REFOUND", Value=19)]
		PRT_REFOUND = 19,
		/// <summary>
		/// Values jump from 19 to 100, leaving 20 to 99 free in Prt. The five members from here
		/// form a separate block numbered 100 to 104.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_MYCARD_BILLING_RESULT_API2ACC", Value=100)]
		PRT_API_MYCARD_BILLING_RESULT_API2ACC = 100,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_MYCARD_BILLING_RESULT_ACC2MAP", Value=101)]
		PRT_API_MYCARD_BILLING_RESULT_ACC2MAP = 101,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_MYCARD_BILLING_RESULT_MAP2ACC", Value=102)]
		PRT_API_MYCARD_BILLING_RESULT_MAP2ACC = 102,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_MYCARD_BILLING_RESULT_ACC2API", Value=103)]
		PRT_API_MYCARD_BILLING_RESULT_ACC2API = 103,
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_API_MYCARD_TRADE_QUERY_API2ACC", Value=104)]
		PRT_API_MYCARD_TRADE_QUERY_API2ACC = 104
	}

	/// <summary>
	/// Major and Minor are two members of one enum, not two fields. Minor is 0, so default(Version)
	/// equals Minor.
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
