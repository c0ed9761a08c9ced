/*
 * Reads one protobuf message or value of a type picked by an integer key, for protobuf-net's
 * TypeModel. The Deserialize override divides the key by 128 to pick one of two switch blocks,
 * then matches the exact key, casts the incoming object to the type bound to that case and passes
 * it with the ProtoReader to an overloaded Read. Keys for Cmd, Prt, Version, BonusType, IAPType
 * and LeaderBoardType types go through the static helpers at the bottom, which swap a null value
 * for default of that type before calling Read. Any key without a case yields null.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
   /// <summary>
   /// protobuf-net calls this with the key of the wanted type, the existing object to read into (or
   /// null), and the reader for that object's data. The result of the chosen Read is returned as
   /// object. Cases run from 0 to 175 with no gaps. A value that holds an instance of a type other
   /// than the one its case casts to throws InvalidCastException at the cast, before any data is
   /// read.
   /// </summary>
   protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
   {
      // Integer division truncates toward zero, so keys 0 to 127 give 0 and 128 to 255 give 1. For
      // example, key 130 gives 1 and is matched as 130 in the second block. Keys -1 to -127 also
      // give 0 and fall to the first block's default. Keys of -128 and below, or 256 and above,
      // reach the outer default.
      switch(key / 128) {
         // Keys 0 to 127 are laid out by namespace: protocol at 0 to 2, protocolAccount at 3 to
         // 23, protocolDB at 24 to 34, protocolGlobal at 35 to 57, and protocolMap from 58 onward.
         case 0: switch(key) {
            // Key 0 goes through a helper rather than a direct cast, so a null value reaches Read
            // as default(protocol.Cmd) instead of being cast.
            case 0: return ReadProtocolCmd(value, source);
            // A direct cast passes a null value on unchanged only where the target is a reference
            // type. Any other object type throws InvalidCastException here.
            case 1: return Read((protocol.OpenHistoryData)value, source);
            case 2: return ReadProtocolPrt(value, source);
            case 3: return ReadAccountCmd(value, source);
            // Each argument type in protocolAccount has a CMD_ and a PRT_ form with keys of its
            // own, so the same name suffix appears under two keys.
            case 4: return Read((protocolAccount.CMD_MAP_SERVER_INFO_ARG)value, source);
            case 5: return Read((protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG)value, source);
            case 6: return Read((protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG)value, source);
            case 7: return Read((protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG)value, source);
            case 8: return Read((protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG)value, source);
            case 9: return Read((protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG)value, source);
            case 10: return Read((protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG)value, source);
            case 11: return Read((protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG)value, source);
            case 12: return Read((protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG)value, source);
            case 13: return ReadAccountPrt(value, source);
            case 14: return Read((protocolAccount.PRT_MANAGED_ROOMS_ARG)value, source);
            // Nested types take their own keys, placed directly after the containing type: here 14
            // for the room list and 15 for each CServerRoomData.
            case 15: return Read((protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData)value, source);
            case 16: return Read((protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG)value, source);
            case 17: return Read((protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG)value, source);
            case 18: return Read((protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG)value, source);
            case 19: return Read((protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG)value, source);
            case 20: return Read((protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG)value, source);
            case 21: return Read((protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG)value, source);
            case 22: return Read((protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG)value, source);
            case 23: return ReadAccountVersion(value, source);
            case 24: return ReadDBCmd(value, source);
            case 25: return Read((protocolDB.CMD_LOAD_ARG)value, source);
            case 26: return Read((protocolDB.CMD_LOAD_SHARE_ARG)value, source);
            case 27: return Read((protocolDB.CMD_SAVE_ARG)value, source);
            case 28: return Read((protocolDB.CMD_SAVE_PART_ARG)value, source);
            case 29: return Read((protocolDB.Player)value, source);
            case 30: return Read((protocolDB.PlayerShare)value, source);
            case 31: return ReadDBPrt(value, source);
            case 32: return Read((protocolDB.PRT_LOAD_ARG)value, source);
            case 33: return Read((protocolDB.PRT_LOAD_SHARE_ARG)value, source);
            case 34: return ReadDBVersion(value, source);
            case 35: return ReadGlobalCmd(value, source);
            case 36: return Read((protocolGlobal.CMD_GET_JP_SUCCESS_ARG)value, source);
            // Three nested types named CRedirectWP sit under different outer types. Each gets its
            // own key and cast (48, 50, 52), so the key must match the outer type, not just the
            // simple name.
            case 37: return Read((protocolGlobal.CMD_GET_OPEN_HISTORY_ARG)value, source);
            case 38: return Read((protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG)value, source);
            case 39: return Read((protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG)value, source);
            case 40: return Read((protocolGlobal.CMD_SPIN_ARG)value, source);
            case 41: return Read((protocolGlobal.CMD_SPIN_SLOT_ARG)value, source);
            case 42: return Read((protocolGlobal.CMD_SPIN2_ARG)value, source);
            case 43: return Read((protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG)value, source);
            case 44: return Read((protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG)value, source);
            case 45: return ReadGlobalPrt(value, source);
            case 46: return Read((protocolGlobal.PRT_OPEN_HISTORY_ARG)value, source);
            // First protocolMap key. That namespace fills the rest of this block and continues in
            // the second block up to 175.
            case 47: return Read((protocolGlobal.PRT_SPIN_ARG)value, source);
            case 48: return Read((protocolGlobal.PRT_SPIN_ARG.CRedirectWP)value, source);
            case 49: return Read((protocolGlobal.PRT_SPIN_SLOT_ARG)value, source);
            case 50: return Read((protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP)value, source);
            case 51: return Read((protocolGlobal.PRT_SPIN2_ARG)value, source);
            case 52: return Read((protocolGlobal.PRT_SPIN2_ARG.CRedirectWP)value, source);
            case 53: return Read((protocolGlobal.PRT_UPDATE_JACK_POT_ARG)value, source);
            case 54: return Read((protocolGlobal.PRT_UPDATE_JP_MAX_ARG)value, source);
            case 55: return Read((protocolGlobal.PRT_WATERPOS_DATA_ARG)value, source);
            case 56: return Read((protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData)value, source);
            case 57: return ReadGlobalVersion(value, source);
            case 58: return ReadMapBonusType(value, source);
            case 59: return ReadMapCmd(value, source);
            case 60: return Read((protocolMap.CMD_CHANGE_BET_ARG)value, source);
            case 61: return Read((protocolMap.CMD_CHANGE_FREE_MACHINE_ARG)value, source);
            case 62: return Read((protocolMap.CMD_CHANGE_GAME_ARG)value, source);
            case 63: return Read((protocolMap.CMD_CHANGE_MACHINE_ARG)value, source);
            case 64: return Read((protocolMap.CMD_CHANGE_NAME_ARG)value, source);
            case 65: return Read((protocolMap.CMD_CHANGE_ROOM_ARG)value, source);
            case 66: return Read((protocolMap.CMD_CHECK_ALIVE_ARG)value, source);
            case 67: return Read((protocolMap.CMD_GET_BONUS_ARG)value, source);
            case 68: return Read((protocolMap.CMD_GET_DAILY_BONUS_ARG)value, source);
            case 69: return Read((protocolMap.CMD_GET_LEADERBOARD_ARG)value, source);
            case 70: return Read((protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG)value, source);
            case 71: return Read((protocolMap.CMD_GET_OPEN_HISTORY_ARG)value, source);
            case 72: return Read((protocolMap.CMD_GM_FAST_SPIN_ARG)value, source);
            case 73: return Read((protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG)value, source);
            case 74: return Read((protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG)value, source);
            case 75: return Read((protocolMap.CMD_GM_SM_FAST_SPIN_ARG)value, source);
            case 76: return Read((protocolMap.CMD_LOGIN_ARG)value, source);
            case 77: return Read((protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG)value, source);
            case 78: return Read((protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG)value, source);
            case 79: return Read((protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG)value, source);
            case 80: return Read((protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG)value, source);
            case 81: return Read((protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG)value, source);
            case 82: return Read((protocolMap.CMD_PING_RET_ARG)value, source);
            case 83: return Read((protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG)value, source);
            case 84: return Read((protocolMap.CMD_REQ_IAP_ARG)value, source);
            case 85: return Read((protocolMap.CMD_REQ_KEEP_ARG)value, source);
            case 86: return Read((protocolMap.CMD_REQ_MACHINE_INFO_ARG)value, source);
            case 87: return Read((protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG)value, source);
            case 88: return Read((protocolMap.CMD_REQ_ROBOT_CHARGE_ARG)value, source);
            case 89: return Read((protocolMap.CMD_REQ_ROBOT_KEEP_ARG)value, source);
            case 90: return Read((protocolMap.CMD_REQ_WATERPOS_DATA_ARG)value, source);
            case 91: return Read((protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG)value, source);
            case 92: return Read((protocolMap.CMD_ROBOT_CMD_LOGIN_ARG)value, source);
            case 93: return Read((protocolMap.CMD_SLOT2_BONUS_ACTION_ARG)value, source);
            case 94: return Read((protocolMap.CMD_SLOT3_BONUS_ACTION_ARG)value, source);
            case 95: return Read((protocolMap.CMD_SLOT4_BONUS_ACTION_ARG)value, source);
            case 96: return Read((protocolMap.CMD_SM_BBS_ARG)value, source);
            case 97: return Read((protocolMap.CMD_SM_CHANGE_BET_ARG)value, source);
            case 98: return Read((protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG)value, source);
            // Keys 110 to 113 walk down three levels of nesting: CEventDefine, its CClientDefine,
            // and that type's CBtnDefine and CExtValue.
            case 99: return Read((protocolMap.CMD_SPIN_SLOT_ARG)value, source);
            case 100: return Read((protocolMap.CMD_SPIN1_ARG)value, source);
            case 101: return Read((protocolMap.CMD_SPIN2_ARG)value, source);
            case 102: return ReadMapIAPType(value, source);
            case 103: return Read((protocolMap.LeaderBoardItem)value, source);
            case 104: return ReadMapLeaderBoardType(value, source);
            case 105: return ReadMapPrt(value, source);
            case 106: return Read((protocolMap.PRT_ANNO_MSG_ARG)value, source);
            case 107: return Read((protocolMap.PRT_CHANGE_NAME_ARG)value, source);
            case 108: return Read((protocolMap.PRT_CHECK_ALIVE_RET_ARG)value, source);
            case 109: return Read((protocolMap.PRT_EVENT_DATA_ARG)value, source);
            case 110: return Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine)value, source);
            case 111: return Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine)value, source);
            case 112: return Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine)value, source);
            case 113: return Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue)value, source);
            case 114: return Read((protocolMap.PRT_EVENT_ITEM_DATA_ARG)value, source);
            case 115: return Read((protocolMap.PRT_FEVER_LEVEL_ARG)value, source);
            // Highest key that fits this block, since 128 / 128 is 1. The next type continues at
            // case 128 in the second block.
            case 116: return Read((protocolMap.PRT_GET_BONUS_ARG)value, source);
            case 117: return Read((protocolMap.PRT_GET_BONUS_ARG.Item)value, source);
            case 118: return Read((protocolMap.PRT_GET_LEADERBOARD_ARG)value, source);
            case 119: return Read((protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG)value, source);
            case 120: return Read((protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG)value, source);
            case 121: return Read((protocolMap.PRT_LEVEL_UP_ARG)value, source);
            case 122: return Read((protocolMap.PRT_LUCKY_WHEEL_ARG)value, source);
            case 123: return Read((protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine)value, source);
            case 124: return Read((protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine)value, source);
            case 125: return Read((protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine)value, source);
            case 126: return Read((protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG)value, source);
            case 127: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG)value, source);
            // Every key from 0 to 127 has a case, so this default is reached only by keys -1 to
            // -127.
            default: return null;
         }
         // Keys 128 to 175 continue the protocolMap types. Keys 176 to 255 also land in this block
         // and return null.
         case 1: switch(key) {
            // Key 129 gives 129 / 128 = 1, then matches the case that reads CMachineData1.
            case 128: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData)value, source);
            case 129: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1)value, source);
            case 130: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2)value, source);
            case 131: return Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3)value, source);
            case 132: return Read((protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG)value, source);
            case 133: return Read((protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG)value, source);
            case 134: return Read((protocolMap.PRT_MY_RANK_ARG)value, source);
            case 135: return Read((protocolMap.PRT_OPEN_HISTORY_ARG)value, source);
            case 136: return Read((protocolMap.PRT_PING_ARG)value, source);
            case 137: return Read((protocolMap.PRT_PLAYER_DATA_ARG)value, source);
            case 138: return Read((protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo)value, source);
            case 139: return Read((protocolMap.PRT_RENAME_INFO_ARG)value, source);
            case 140: return Read((protocolMap.PRT_REQ_IAP_ARG)value, source);
            case 141: return Read((protocolMap.PRT_REQ_IAP_ARG.IAPItem)value, source);
            case 142: return Read((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG)value, source);
            case 143: return Read((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData)value, source);
            case 144: return Read((protocolMap.PRT_RULE_CONFIG_ARG)value, source);
            case 145: return Read((protocolMap.PRT_RULE_CONFIG_ARG.CPayLine)value, source);
            case 146: return Read((protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData)value, source);
            case 147: return Read((protocolMap.PRT_RULE_CONFIG_ARG.CReelData)value, source);
            case 148: return Read((protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet)value, source);
            case 149: return Read((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine)value, source);
            case 150: return Read((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData)value, source);
            case 151: return Read((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData)value, source);
            case 152: return Read((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet)value, source);
            case 153: return Read((protocolMap.PRT_SLOT2_BONUS_RESULT_ARG)value, source);
            case 154: return Read((protocolMap.PRT_SLOT3_BONUS_RESULT_ARG)value, source);
            case 155: return Read((protocolMap.PRT_SLOT4_BONUS_RESULT_ARG)value, source);
            case 156: return Read((protocolMap.PRT_SM_BBS_ARG)value, source);
            case 157: return Read((protocolMap.PRT_SPIN_SLOT_ARG)value, source);
            // Two nested CWaterPosData types exist, under PRT_WATERPOS_DATA_ARG and
            // PRT_WATERPOS_DATA_SM_ARG. They are read under keys 172 and 174.
            case 158: return Read((protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG)value, source);
            case 159: return Read((protocolMap.PRT_SPIN1_ARG)value, source);
            case 160: return Read((protocolMap.PRT_SPIN1_ERROR_RESULT_ARG)value, source);
            // Highest key with a case. protocolMap.Version goes through its null-handling helper
            // like the other Version types.
            case 161: return Read((protocolMap.PRT_SPIN2_ARG)value, source);
            case 162: return Read((protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData)value, source);
            case 163: return Read((protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG)value, source);
            case 164: return Read((protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG)value, source);
            case 165: return Read((protocolMap.PRT_UPDATE_DAILY_BONUS_ARG)value, source);
            case 166: return Read((protocolMap.PRT_UPDATE_IAP_SALE_ARG)value, source);
            case 167: return Read((protocolMap.PRT_UPDATE_JACK_POT_ARG)value, source);
            case 168: return Read((protocolMap.PRT_UPDATE_LOC_ARG)value, source);
            case 169: return Read((protocolMap.PRT_UPDATE_TIME_REWARD_ARG)value, source);
            case 170: return Read((protocolMap.PRT_VIP_LEVEL_UP_ARG)value, source);
            case 171: return Read((protocolMap.PRT_WATERPOS_DATA_ARG)value, source);
            case 172: return Read((protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData)value, source);
            case 173: return Read((protocolMap.PRT_WATERPOS_DATA_SM_ARG)value, source);
            case 174: return Read((protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData)value, source);
            case 175: return ReadMapVersion(value, source);
            // Reached by keys 176 to 255, which divide to 1 but have no case.
            default: return null;
         }
         // Reached when key / 128 is neither 0 nor 1, that is, key >= 256 or key <= -128.
         default: return null;
      }
   }
   /// <summary>
   /// Key 0. A non-null value is cast and read into. A null value is never cast; Read gets
   /// default(protocol.Cmd) instead and returns the resulting value, which is then returned as
   /// object.
   /// </summary>
   internal static object ReadProtocolCmd(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocol.Cmd)value, source) : (object)Read(default(global::protocol.Cmd), source);
   }
   /// <summary>
   /// Key 2. Same rule: a null value becomes default(protocol.Prt) before Read, and any other
   /// non-matching object throws InvalidCastException at the cast.
   /// </summary>
   internal static object ReadProtocolPrt(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocol.Prt)value, source) : (object)Read(default(global::protocol.Prt), source);
   }
   /// <summary>
   /// Key 3, the first protocolAccount entry. A null value is replaced by
   /// default(protocolAccount.Cmd).
   /// </summary>
   internal static object ReadAccountCmd(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolAccount.Cmd)value, source) : (object)Read(default(global::protocolAccount.Cmd), source);
   }
   /// <summary>
   /// Key 13. A null value is replaced by default(protocolAccount.Prt).
   /// </summary>
   internal static object ReadAccountPrt(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolAccount.Prt)value, source) : (object)Read(default(global::protocolAccount.Prt), source);
   }
   /// <summary>
   /// Key 23, the last protocolAccount entry. A null value is replaced by
   /// default(protocolAccount.Version).
   /// </summary>
   internal static object ReadAccountVersion(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolAccount.Version)value, source) : (object)Read(default(global::protocolAccount.Version), source);
   }
   /// <summary>
   /// Key 24, the first protocolDB entry. A null value is replaced by default(protocolDB.Cmd).
   /// </summary>
   internal static object ReadDBCmd(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolDB.Cmd)value, source) : (object)Read(default(global::protocolDB.Cmd), source);
   }
   /// <summary>
   /// Key 31. A null value is replaced by default(protocolDB.Prt).
   /// </summary>
   internal static object ReadDBPrt(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolDB.Prt)value, source) : (object)Read(default(global::protocolDB.Prt), source);
   }
   /// <summary>
   /// Key 34, the last protocolDB entry. A null value is replaced by default(protocolDB.Version).
   /// </summary>
   internal static object ReadDBVersion(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolDB.Version)value, source) : (object)Read(default(global::protocolDB.Version), source);
   }
   /// <summary>
   /// Key 35, the first protocolGlobal entry. A null value is replaced by
   /// default(protocolGlobal.Cmd).
   /// </summary>
   internal static object ReadGlobalCmd(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolGlobal.Cmd)value, source) : (object)Read(default(global::protocolGlobal.Cmd), source);
   }
   /// <summary>
   /// Key 45. A null value is replaced by default(protocolGlobal.Prt).
   /// </summary>
   internal static object ReadGlobalPrt(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolGlobal.Prt)value, source) : (object)Read(default(global::protocolGlobal.Prt), source);
   }
   /// <summary>
   /// Key 57, the last protocolGlobal entry. A null value is replaced by
   /// default(protocolGlobal.Version).
   /// </summary>
   internal static object ReadGlobalVersion(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolGlobal.Version)value, source) : (object)Read(default(global::protocolGlobal.Version), source);
   }
   /// <summary>
   /// Key 58, the first protocolMap entry. A null value is replaced by
   /// default(protocolMap.BonusType).
   /// </summary>
   internal static object ReadMapBonusType(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolMap.BonusType)value, source) : (object)Read(default(global::protocolMap.BonusType), source);
   }
   /// <summary>
   /// Key 59. A null value is replaced by default(protocolMap.Cmd).
   /// </summary>
   internal static object ReadMapCmd(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolMap.Cmd)value, source) : (object)Read(default(global::protocolMap.Cmd), source);
   }
   /// <summary>
   /// Key 102. A null value is replaced by default(protocolMap.IAPType).
   /// </summary>
   internal static object ReadMapIAPType(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolMap.IAPType)value, source) : (object)Read(default(global::protocolMap.IAPType), source);
   }
   /// <summary>
   /// Key 104. A null value is replaced by default(protocolMap.LeaderBoardType).
   /// </summary>
   internal static object ReadMapLeaderBoardType(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolMap.LeaderBoardType)value, source) : (object)Read(default(global::protocolMap.LeaderBoardType), source);
   }
   /// <summary>
   /// Key 105. A null value is replaced by default(protocolMap.Prt).
   /// </summary>
   internal static object ReadMapPrt(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolMap.Prt)value, source) : (object)Read(default(global::protocolMap.Prt), source);
   }
   /// <summary>
   /// Key 175, the highest key and the only helper reached from the second block. A null value is
   /// replaced by default(protocolMap.Version).
   /// </summary>
   internal static object ReadMapVersion(object value, ProtoBuf.ProtoReader source) {
      return value != null ? (object)Read((global::protocolMap.Version)value, source) : (object)Read(default(global::protocolMap.Version), source);
   }
}
