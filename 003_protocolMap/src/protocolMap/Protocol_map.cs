/*
 * Declares the six protobuf-net enums of the protocolMap namespace: BonusType, Cmd, IAPType,
 * LeaderBoardType, Prt and Version. Every ProtoEnum attribute repeats the member's name and C#
 * value, and protobuf-net encodes the member as that Value integer. Renumbering a member therefore
 * changes what goes on the wire, while renaming it alone does not. Cmd and Prt are numbered
 * separately: like-named members share a value in parts of the 2000, 3000 and 5000 blocks but not
 * in the 1000 block, so any conversion between them has to go by member, not by cast.
 */
#pragma warning disable 1591

#region Designer generated code

namespace protocolMap {

  /// <summary>
  /// BonusType starts at 1, so no member is 0. default(BonusType), which C# gives an unassigned
  /// field or array slot, has no name here, and Enum.IsDefined returns false for it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"BonusType")]
  public enum BonusType : int {
    [global::ProtoBuf.ProtoEnum(Name = @"TIME_REWARD", Value = 1)]
    TIME_REWARD = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"RETURN", Value = 2)]
    RETURN = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"LEACERBOARD", Value = 3)]
    LEACERBOARD = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"FREE_POINTS", Value = 4)]
    FREE_POINTS = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"POINTS", Value = 5)]
    POINTS = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"MONEY", Value = 6)]
    MONEY = 6,
    [global::ProtoBuf.ProtoEnum(Name = @"LUCKY_WHEEL", Value = 7)]
    LUCKY_WHEEL = 7,
  }

  /// <summary>
  /// Cmd members sit in blocks that start at 1001, 2001, 3000 and 5000. An unlisted number still
  /// converts to Cmd by cast, but it falls to the default branch of a switch that lists only named
  /// members.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
  public enum Cmd : int {
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SPIN1", Value = 1001)]
    CMD_SPIN1 = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CHANGE_ROOM", Value = 1002)]
    CMD_CHANGE_ROOM = 1002,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CHANGE_MACHINE", Value = 1003)]
    CMD_CHANGE_MACHINE = 1003,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CHANGE_KEEP", Value = 1004)]
    CMD_CHANGE_KEEP = 1004,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CHANGE_BET", Value = 1005)]
    CMD_CHANGE_BET = 1005,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_MACHINE_INFO", Value = 1006)]
    CMD_REQ_MACHINE_INFO = 1006,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CHANGE_FREE_MACHINE", Value = 1007)]
    CMD_CHANGE_FREE_MACHINE = 1007,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CHANGE_NAME", Value = 1008)]
    CMD_CHANGE_NAME = 1008,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GET_BONUS", Value = 1009)]
    CMD_GET_BONUS = 1009,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GET_DAILY_BONUS", Value = 1010)]
    CMD_GET_DAILY_BONUS = 1010,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GET_OPEN_HISTORY", Value = 1011)]
    CMD_GET_OPEN_HISTORY = 1011,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GET_LEADERBOARD", Value = 1012)]
    CMD_GET_LEADERBOARD = 1012,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GET_LEADERBOARD_BONUS", Value = 1013)]
    CMD_GET_LEADERBOARD_BONUS = 1013,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_KEEP", Value = 1014)]
    CMD_REQ_KEEP = 1014,
    /// <summary>
    /// CMD_REQ_IAP is 1015 while PRT_REQ_IAP in Prt is 1018, so like-named members of the two enums
    /// need not share a number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_IAP", Value = 1015)]
    CMD_REQ_IAP = 1015,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_RESULT_ANNO_ID", Value = 1016)]
    CMD_REQ_RESULT_ANNO_ID = 1016,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_EVENT_SERVER_EVNT", Value = 1017)]
    CMD_REQ_EVENT_SERVER_EVNT = 1017,
    /// <summary>
    /// CMD_SPIN2 is 1018; cast to Prt, that number is PRT_REQ_IAP, not PRT_SPIN2 (1024).
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SPIN2", Value = 1018)]
    CMD_SPIN2 = 1018,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SM_BBS", Value = 1019)]
    CMD_SM_BBS = 1019,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SM_CHANGE_BET", Value = 1020)]
    CMD_SM_CHANGE_BET = 1020,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SM_REQ_MACHINE_INFO", Value = 1021)]
    CMD_SM_REQ_MACHINE_INFO = 1021,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_LUCKY_WHEEL_SPIN", Value = 1022)]
    CMD_LUCKY_WHEEL_SPIN = 1022,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CHANGE_GAME", Value = 1023)]
    CMD_CHANGE_GAME = 1023,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SPIN_SLOT", Value = 10024)]
    CMD_SPIN_SLOT = 10024,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SLOT2_BONUS_ACTION", Value = 1025)]
    CMD_SLOT2_BONUS_ACTION = 1025,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SLOT3_BONUS_ACTION", Value = 1026)]
    CMD_SLOT3_BONUS_ACTION = 1026,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_SLOT4_BONUS_ACTION", Value = 1027)]
    CMD_SLOT4_BONUS_ACTION = 1027,
    /// <summary>
    /// CMD_REQ_WATERPOS_DATA and CMD_REQ_WATERPOS_RELOAD have the same names and numbers, 2001 and
    /// 2002, as in the Cmd of protocolGlobal. A raw number in this range therefore means the same
    /// member under either namespace.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_WATERPOS_DATA", Value = 2001)]
    CMD_REQ_WATERPOS_DATA = 2001,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_WATERPOS_RELOAD", Value = 2002)]
    CMD_REQ_WATERPOS_RELOAD = 2002,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GM_REQ_GET_ODDS_PATTERN", Value = 2003)]
    CMD_GM_REQ_GET_ODDS_PATTERN = 2003,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GM_SET_WORLD_FILL_RATE", Value = 2004)]
    CMD_GM_SET_WORLD_FILL_RATE = 2004,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GM_FAST_SPIN", Value = 2005)]
    CMD_GM_FAST_SPIN = 2005,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_ROBOT_CHARGE", Value = 2006)]
    CMD_REQ_ROBOT_CHARGE = 2006,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_REQ_ROBOT_KEEP", Value = 2007)]
    CMD_REQ_ROBOT_KEEP = 2007,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_ROBOT_CMD_LOGIN", Value = 2008)]
    CMD_ROBOT_CMD_LOGIN = 2008,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_GM_SM_FAST_SPIN", Value = 2009)]
    CMD_GM_SM_FAST_SPIN = 2009,
    /// <summary>
    /// From 3000 the Cmd and Prt numbers line up again: 3000 is CMD_PING_RET here and PRT_PING in
    /// Prt, and 3001 is CMD_CHECK_ALIVE here and PRT_CHECK_ALIVE_RET in Prt.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_PING_RET", Value = 3000)]
    CMD_PING_RET = 3000,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_CHECK_ALIVE", Value = 3001)]
    CMD_CHECK_ALIVE = 3001,
    /// <summary>
    /// The 5000 block runs to 5003 in Cmd but stops at 5001 in Prt, so CMD_MAPSERVER_CLEAR_KEEP
    /// (5002) and CMD_MAPSERVER_ANNO_MSG (5003) have no Prt member of equal value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_MAPSERVER_CHECK_KEEP_VALID", Value = 5000)]
    CMD_MAPSERVER_CHECK_KEEP_VALID = 5000,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_MAPSERVER_CHANGE_TO_KEEP", Value = 5001)]
    CMD_MAPSERVER_CHANGE_TO_KEEP = 5001,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_MAPSERVER_CLEAR_KEEP", Value = 5002)]
    CMD_MAPSERVER_CLEAR_KEEP = 5002,
    [global::ProtoBuf.ProtoEnum(Name = @"CMD_MAPSERVER_ANNO_MSG", Value = 5003)]
    CMD_MAPSERVER_ANNO_MSG = 5003,
  }

  /// <summary>
  /// IAPType also starts at 1, so default(IAPType) is an unnamed 0 and only 1, 2 and 3 are defined.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"IAPType")]
  public enum IAPType : int {
    [global::ProtoBuf.ProtoEnum(Name = @"NORMAL", Value = 1)]
    NORMAL = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"SALES", Value = 2)]
    SALES = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"MYCARD", Value = 3)]
    MYCARD = 3,
  }

  /// <summary>
  /// LeaderBoardType defines 1 through 6 with no gaps; any other int, 0 included, can still be
  /// stored in it through a cast.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"LeaderBoardType")]
  public enum LeaderBoardType : int {
    [global::ProtoBuf.ProtoEnum(Name = @"ALL", Value = 1)]
    ALL = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"CURRENT", Value = 2)]
    CURRENT = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"LAST", Value = 3)]
    LAST = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"OVERALL", Value = 4)]
    OVERALL = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"NEW_ALL", Value = 5)]
    NEW_ALL = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"GAME_CURRENT", Value = 6)]
    GAME_CURRENT = 6,
  }

  /// <summary>
  /// Prt skips 1003, 1007 and 2002, so those numbers read as unnamed Prt values. A cast such as
  /// (Prt)1003 succeeds, but Enum.IsDefined reports false for it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"Prt")]
  public enum Prt : int {
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SPIN1", Value = 1001)]
    PRT_SPIN1 = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_UPDATE_LOC", Value = 1002)]
    PRT_UPDATE_LOC = 1002,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_PLAYER_DATA", Value = 1004)]
    PRT_PLAYER_DATA = 1004,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_MACHINE_LIST_DATA", Value = 1005)]
    PRT_MACHINE_LIST_DATA = 1005,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_UPDATE_JACK_POT", Value = 1006)]
    PRT_UPDATE_JACK_POT = 1006,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_FEVER_LEVEL", Value = 1008)]
    PRT_FEVER_LEVEL = 1008,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_EVENT_DATA", Value = 1009)]
    PRT_EVENT_DATA = 1009,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_UPDATE_TIME_REWARD", Value = 1010)]
    PRT_UPDATE_TIME_REWARD = 1010,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_ANNO_MSG", Value = 1011)]
    PRT_ANNO_MSG = 1011,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_UPDATE_DAILY_BONUS", Value = 1012)]
    PRT_UPDATE_DAILY_BONUS = 1012,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_OPEN_HISTORY", Value = 1013)]
    PRT_OPEN_HISTORY = 1013,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SPIN1_ERROR_RESULT", Value = 1014)]
    PRT_SPIN1_ERROR_RESULT = 1014,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_GET_LEADERBOARD", Value = 1015)]
    PRT_GET_LEADERBOARD = 1015,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_MY_RANK", Value = 1016)]
    PRT_MY_RANK = 1016,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_LEVEL_UP", Value = 1017)]
    PRT_LEVEL_UP = 1017,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_REQ_IAP", Value = 1018)]
    PRT_REQ_IAP = 1018,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_UPDATE_IAP_SALE", Value = 1019)]
    PRT_UPDATE_IAP_SALE = 1019,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_CHANGE_NAME", Value = 1020)]
    PRT_CHANGE_NAME = 1020,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_GET_BONUS", Value = 1021)]
    PRT_GET_BONUS = 1021,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_RENAME_INFO", Value = 1022)]
    PRT_RENAME_INFO = 1022,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_VIP_LEVEL_UP", Value = 1023)]
    PRT_VIP_LEVEL_UP = 1023,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SPIN2", Value = 1024)]
    PRT_SPIN2 = 1024,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SM_BBS", Value = 1025)]
    PRT_SM_BBS = 1025,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_LUCKY_WHEEL", Value = 1026)]
    PRT_LUCKY_WHEEL = 1026,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_EVENT_ITEM_DATA", Value = 1027)]
    PRT_EVENT_ITEM_DATA = 1027,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_LUCKY_WHEEL_SPIN", Value = 1028)]
    PRT_LUCKY_WHEEL_SPIN = 1028,
    /// <summary>
    /// PRT_SPIN_SLOT is 1029 and the Cmd member CMD_SPIN_SLOT is 10024, another like-named pair
    /// with different numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SPIN_SLOT", Value = 1029)]
    PRT_SPIN_SLOT = 1029,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_RULE_CONFIG", Value = 1030)]
    PRT_RULE_CONFIG = 1030,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SPINSLOT_ERROR_RESULT", Value = 1031)]
    PRT_SPINSLOT_ERROR_RESULT = 1031,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SLOT2_BONUS_RESULT", Value = 1032)]
    PRT_SLOT2_BONUS_RESULT = 1032,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SLOT3_BONUS_RESULT", Value = 1033)]
    PRT_SLOT3_BONUS_RESULT = 1033,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SPIN_SLOT_TOTAL_WIN_RESULT", Value = 1034)]
    PRT_SPIN_SLOT_TOTAL_WIN_RESULT = 1034,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_UPDATE_CASINO_GAME_INFO", Value = 1035)]
    PRT_UPDATE_CASINO_GAME_INFO = 1035,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_SLOT4_BONUS_RESULT", Value = 1036)]
    PRT_SLOT4_BONUS_RESULT = 1036,
    /// <summary>
    /// In the 2000 block, Prt matches Cmd by value and name at 2001, 2003 and 2004. At 2005,
    /// PRT_ROBOT_CMD_UPDATE shares its number with CMD_GM_FAST_SPIN, and at 2006,
    /// PRT_WATERPOS_DATA_SM shares its number with CMD_REQ_ROBOT_CHARGE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_WATERPOS_DATA", Value = 2001)]
    PRT_WATERPOS_DATA = 2001,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_GM_GET_ODDS_PATTERN", Value = 2003)]
    PRT_GM_GET_ODDS_PATTERN = 2003,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_GM_UPDATE_WORLD_FILL_RATE", Value = 2004)]
    PRT_GM_UPDATE_WORLD_FILL_RATE = 2004,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_ROBOT_CMD_UPDATE", Value = 2005)]
    PRT_ROBOT_CMD_UPDATE = 2005,
    /// <summary>
    /// PRT_WATERPOS_DATA_SM (2006) has no counterpart in the Prt of protocolGlobal, which defines
    /// only PRT_WATERPOS_DATA at 2001 in this range.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_WATERPOS_DATA_SM", Value = 2006)]
    PRT_WATERPOS_DATA_SM = 2006,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_PING", Value = 3000)]
    PRT_PING = 3000,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_CHECK_ALIVE_RET", Value = 3001)]
    PRT_CHECK_ALIVE_RET = 3001,
    /// <summary>
    /// Only 5000 and 5001 exist here. Each shares its value and name stem with a Cmd member:
    /// CMD_MAPSERVER_CHECK_KEEP_VALID and CMD_MAPSERVER_CHANGE_TO_KEEP.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_MAPSERVER_CHECK_KEEP_VALID", Value = 5000)]
    PRT_MAPSERVER_CHECK_KEEP_VALID = 5000,
    [global::ProtoBuf.ProtoEnum(Name = @"PRT_MAPSERVER_CHANGE_TO_KEEP", Value = 5001)]
    PRT_MAPSERVER_CHANGE_TO_KEEP = 5001,
  }

  /// <summary>
  /// Version holds the same two members as in the other protocol namespaces; Minor is 0 and so
  /// equals default(Version).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"Version")]
  public enum Version : int {
    [global::ProtoBuf.ProtoEnum(Name = @"Major", Value = 1)]
    Major = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"Minor", Value = 0)]
    Minor = 0,
  }

}

#endregion Designer generated code
