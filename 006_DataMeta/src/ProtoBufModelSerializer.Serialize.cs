/*
 * Routes a protobuf-net write request to the strongly typed Write overload picked by an integer
 * key. protobuf-net calls Serialize with a key it looked up for the value's type in this model,
 * the boxed value and the ProtoWriter to write into. The switch casts the value back to the
 * concrete type tied to that key and passes it on with the writer. Keys run densely from 0 to 175
 * in blocks by namespace: protocol, protocolAccount, protocolDB, protocolGlobal and protocolMap.
 * The method keeps no state of its own, and all encoding is done by the Write overloads of this
 * partial class.
 */
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
    /// <summary>
    /// The key and the value must agree. The key picks the case, and the value must be an instance
    /// of the type that case casts to. A value of any other type makes the cast throw
    /// InvalidCastException before anything reaches dest. The method only hands dest on and never
    /// writes to it, so whatever the chosen Write overload emits is the whole output of the call.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // There is no default branch, so a key that matches no case, such as -1 or 176, leaves the
        // switch without writing anything and without raising an exception. Each case number must
        // equal the key the model assigns to that same type. If one is shifted, the value either
        // reaches a cast to another type and throws, or, past 175, is silently dropped.
        switch (key)
        {
            // Keys 0 to 2 cover the protocol namespace. The short names Cmd, Prt and Version come
            // back in every later namespace as distinct types, so the namespace in each cast, not
            // the short name, selects the overload. For example, key 0 writes protocol.Cmd, while
            // key 24 writes protocolDB.Cmd.
            case (0):
				Write((protocol.Cmd) value, dest);
				break;
			case (1):
				Write((protocol.OpenHistoryData) value, dest);
				break;
			case (2):
				Write((protocol.Prt) value, dest);
				break;
			// protocolAccount spans keys 3 to 23, from Cmd at 3 to Version at 23. A type added to
			// this block works only if its case number here and the model's key for it are the
			// same.
			case (3):
				Write((protocolAccount.Cmd) value, dest);
				break;
			case (4):
				Write((protocolAccount.CMD_MAP_SERVER_INFO_ARG) value, dest);
				break;
			case (5):
				Write((protocolAccount.CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG) value, dest);
				break;
			// The MAP_ and non-MAP_ ThirdPartyCB types with otherwise matching names are different
			// types with different keys. For example, CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG is
			// key 6, while CMD_ThirdPartyCB_9SPlay_IABResult_ARG is key 10. The PRT_ forms repeat
			// the pattern at 16 to 22.
			case (6):
				Write((protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_IABResult_ARG) value, dest);
				break;
			case (7):
				Write((protocolAccount.CMD_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG) value, dest);
				break;
			case (8):
				Write((protocolAccount.CMD_ThirdPartyCB_1758Play_35BillingResult_ARG) value, dest);
				break;
			case (9):
				Write((protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG) value, dest);
				break;
			case (10):
				Write((protocolAccount.CMD_ThirdPartyCB_9SPlay_IABResult_ARG) value, dest);
				break;
			case (11):
				Write((protocolAccount.CMD_ThirdPartyCB_9SPlay_MyCardResult_ARG) value, dest);
				break;
			case (12):
				Write((protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG) value, dest);
				break;
			case (13):
				Write((protocolAccount.Prt) value, dest);
				break;
			case (14):
				Write((protocolAccount.PRT_MANAGED_ROOMS_ARG) value, dest);
				break;
			// Key 15 writes PRT_MANAGED_ROOMS_ARG.CServerRoomData, a type nested in the key 14
			// type. Nested types get keys of their own, so a value of the nested type is written
			// through its own case and not through its outer type's case.
			case (15):
				Write((protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData) value, dest);
				break;
			case (16):
				Write((protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG) value, dest);
				break;
			case (17):
				Write((protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_IABResult_ARG) value, dest);
				break;
			case (18):
				Write((protocolAccount.PRT_MAP_ThirdPartyCB_9SPlay_MyCardResult_ARG) value, dest);
				break;
			case (19):
				Write((protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG) value, dest);
				break;
			case (20):
				Write((protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG) value, dest);
				break;
			case (21):
				Write((protocolAccount.PRT_ThirdPartyCB_9SPlay_IABResult_ARG) value, dest);
				break;
			case (22):
				Write((protocolAccount.PRT_ThirdPartyCB_9SPlay_MyCardResult_ARG) value, dest);
				break;
			case (23):
				Write((protocolAccount.Version) value, dest);
				break;
			// protocolDB spans keys 24 to 34, from Cmd to Version. Each case stands alone, so the
			// order of the cases in the switch has no effect on which writer runs; only the number
			// on each case matters.
			case (24):
				Write((protocolDB.Cmd) value, dest);
				break;
			case (25):
				Write((protocolDB.CMD_LOAD_ARG) value, dest);
				break;
			case (26):
				Write((protocolDB.CMD_LOAD_SHARE_ARG) value, dest);
				break;
			case (27):
				Write((protocolDB.CMD_SAVE_ARG) value, dest);
				break;
			case (28):
				Write((protocolDB.CMD_SAVE_PART_ARG) value, dest);
				break;
			case (29):
				Write((protocolDB.Player) value, dest);
				break;
			case (30):
				Write((protocolDB.PlayerShare) value, dest);
				break;
			case (31):
				Write((protocolDB.Prt) value, dest);
				break;
			case (32):
				Write((protocolDB.PRT_LOAD_ARG) value, dest);
				break;
			case (33):
				Write((protocolDB.PRT_LOAD_SHARE_ARG) value, dest);
				break;
			case (34):
				Write((protocolDB.Version) value, dest);
				break;
			// protocolGlobal spans keys 35 to 57. Its CMD_REQ_WATERPOS_DATA_ARG at 38 and
			// protocolMap's type of the same name at 90 are separate types. A value of one
			// therefore cannot be written under the other's key without the cast failing.
			case (35):
				Write((protocolGlobal.Cmd) value, dest);
				break;
			case (36):
				Write((protocolGlobal.CMD_GET_JP_SUCCESS_ARG) value, dest);
				break;
			case (37):
				Write((protocolGlobal.CMD_GET_OPEN_HISTORY_ARG) value, dest);
				break;
			case (38):
				Write((protocolGlobal.CMD_REQ_WATERPOS_DATA_ARG) value, dest);
				break;
			case (39):
				Write((protocolGlobal.CMD_REQ_WATERPOS_RELOAD_ARG) value, dest);
				break;
			case (40):
				Write((protocolGlobal.CMD_SPIN_ARG) value, dest);
				break;
			case (41):
				Write((protocolGlobal.CMD_SPIN_SLOT_ARG) value, dest);
				break;
			case (42):
				Write((protocolGlobal.CMD_SPIN2_ARG) value, dest);
				break;
			case (43):
				Write((protocolGlobal.CMD_UPDATE_ONLINE_NUM_ARG) value, dest);
				break;
			case (44):
				Write((protocolGlobal.CMD_UPDATE_SPIN_RESULT_ARG) value, dest);
				break;
			case (45):
				Write((protocolGlobal.Prt) value, dest);
				break;
			case (46):
				Write((protocolGlobal.PRT_OPEN_HISTORY_ARG) value, dest);
				break;
			case (47):
				Write((protocolGlobal.PRT_SPIN_ARG) value, dest);
				break;
			// Keys 48, 50 and 52 all cast to a nested type called CRedirectWP. Each sits under a
			// different outer type, so these are three distinct types, each needing its own key.
			case (48):
				Write((protocolGlobal.PRT_SPIN_ARG.CRedirectWP) value, dest);
				break;
			case (49):
				Write((protocolGlobal.PRT_SPIN_SLOT_ARG) value, dest);
				break;
			case (50):
				Write((protocolGlobal.PRT_SPIN_SLOT_ARG.CRedirectWP) value, dest);
				break;
			case (51):
				Write((protocolGlobal.PRT_SPIN2_ARG) value, dest);
				break;
			case (52):
				Write((protocolGlobal.PRT_SPIN2_ARG.CRedirectWP) value, dest);
				break;
			case (53):
				Write((protocolGlobal.PRT_UPDATE_JACK_POT_ARG) value, dest);
				break;
			case (54):
				Write((protocolGlobal.PRT_UPDATE_JP_MAX_ARG) value, dest);
				break;
			case (55):
				Write((protocolGlobal.PRT_WATERPOS_DATA_ARG) value, dest);
				break;
			case (56):
				Write((protocolGlobal.PRT_WATERPOS_DATA_ARG.CWaterPosData) value, dest);
				break;
			case (57):
				Write((protocolGlobal.Version) value, dest);
				break;
			// protocolMap is the largest block, with keys 58 to 175, which is 118 of the 176 keys
			// in the switch. It starts with BonusType at 58.
			case (58):
				Write((protocolMap.BonusType) value, dest);
				break;
			case (59):
				Write((protocolMap.Cmd) value, dest);
				break;
			case (60):
				Write((protocolMap.CMD_CHANGE_BET_ARG) value, dest);
				break;
			case (61):
				Write((protocolMap.CMD_CHANGE_FREE_MACHINE_ARG) value, dest);
				break;
			case (62):
				Write((protocolMap.CMD_CHANGE_GAME_ARG) value, dest);
				break;
			case (63):
				Write((protocolMap.CMD_CHANGE_MACHINE_ARG) value, dest);
				break;
			case (64):
				Write((protocolMap.CMD_CHANGE_NAME_ARG) value, dest);
				break;
			case (65):
				Write((protocolMap.CMD_CHANGE_ROOM_ARG) value, dest);
				break;
			case (66):
				Write((protocolMap.CMD_CHECK_ALIVE_ARG) value, dest);
				break;
			case (67):
				Write((protocolMap.CMD_GET_BONUS_ARG) value, dest);
				break;
			case (68):
				Write((protocolMap.CMD_GET_DAILY_BONUS_ARG) value, dest);
				break;
			case (69):
				Write((protocolMap.CMD_GET_LEADERBOARD_ARG) value, dest);
				break;
			case (70):
				Write((protocolMap.CMD_GET_LEADERBOARD_BONUS_ARG) value, dest);
				break;
			case (71):
				Write((protocolMap.CMD_GET_OPEN_HISTORY_ARG) value, dest);
				break;
			case (72):
				Write((protocolMap.CMD_GM_FAST_SPIN_ARG) value, dest);
				break;
			case (73):
				Write((protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG) value, dest);
				break;
			case (74):
				Write((protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG) value, dest);
				break;
			case (75):
				Write((protocolMap.CMD_GM_SM_FAST_SPIN_ARG) value, dest);
				break;
			case (76):
				Write((protocolMap.CMD_LOGIN_ARG) value, dest);
				break;
			case (77):
				Write((protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG) value, dest);
				break;
			case (78):
				Write((protocolMap.CMD_MAPSERVER_ANNO_MSG_ARG) value, dest);
				break;
			case (79):
				Write((protocolMap.CMD_MAPSERVER_CHANGE_TO_KEEP_ARG) value, dest);
				break;
			case (80):
				Write((protocolMap.CMD_MAPSERVER_CHECK_KEEP_VALID_ARG) value, dest);
				break;
			case (81):
				Write((protocolMap.CMD_MAPSERVER_CLEAR_KEEP_ARG) value, dest);
				break;
			case (82):
				Write((protocolMap.CMD_PING_RET_ARG) value, dest);
				break;
			case (83):
				Write((protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG) value, dest);
				break;
			case (84):
				Write((protocolMap.CMD_REQ_IAP_ARG) value, dest);
				break;
			case (85):
				Write((protocolMap.CMD_REQ_KEEP_ARG) value, dest);
				break;
			case (86):
				Write((protocolMap.CMD_REQ_MACHINE_INFO_ARG) value, dest);
				break;
			case (87):
				Write((protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG) value, dest);
				break;
			case (88):
				Write((protocolMap.CMD_REQ_ROBOT_CHARGE_ARG) value, dest);
				break;
			case (89):
				Write((protocolMap.CMD_REQ_ROBOT_KEEP_ARG) value, dest);
				break;
			case (90):
				Write((protocolMap.CMD_REQ_WATERPOS_DATA_ARG) value, dest);
				break;
			case (91):
				Write((protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG) value, dest);
				break;
			case (92):
				Write((protocolMap.CMD_ROBOT_CMD_LOGIN_ARG) value, dest);
				break;
			case (93):
				Write((protocolMap.CMD_SLOT2_BONUS_ACTION_ARG) value, dest);
				break;
			case (94):
				Write((protocolMap.CMD_SLOT3_BONUS_ACTION_ARG) value, dest);
				break;
			case (95):
				Write((protocolMap.CMD_SLOT4_BONUS_ACTION_ARG) value, dest);
				break;
			case (96):
				Write((protocolMap.CMD_SM_BBS_ARG) value, dest);
				break;
			case (97):
				Write((protocolMap.CMD_SM_CHANGE_BET_ARG) value, dest);
				break;
			case (98):
				Write((protocolMap.CMD_SM_REQ_MACHINE_INFO_ARG) value, dest);
				break;
			case (99):
				Write((protocolMap.CMD_SPIN_SLOT_ARG) value, dest);
				break;
			case (100):
				Write((protocolMap.CMD_SPIN1_ARG) value, dest);
				break;
			case (101):
				Write((protocolMap.CMD_SPIN2_ARG) value, dest);
				break;
			case (102):
				Write((protocolMap.IAPType) value, dest);
				break;
			case (103):
				Write((protocolMap.LeaderBoardItem) value, dest);
				break;
			case (104):
				Write((protocolMap.LeaderBoardType) value, dest);
				break;
			case (105):
				Write((protocolMap.Prt) value, dest);
				break;
			case (106):
				Write((protocolMap.PRT_ANNO_MSG_ARG) value, dest);
				break;
			case (107):
				Write((protocolMap.PRT_CHANGE_NAME_ARG) value, dest);
				break;
			case (108):
				Write((protocolMap.PRT_CHECK_ALIVE_RET_ARG) value, dest);
				break;
			// Keys 109 to 113 follow one nesting chain: PRT_EVENT_DATA_ARG, its CEventDefine, that
			// type's CClientDefine, and the CBtnDefine and CExtValue types inside CClientDefine.
			// Each level has its own key, so each can be written through its own case.
			case (109):
				Write((protocolMap.PRT_EVENT_DATA_ARG) value, dest);
				break;
			case (110):
				Write((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine) value, dest);
				break;
			case (111):
				Write((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine) value, dest);
				break;
			case (112):
				Write((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine) value, dest);
				break;
			case (113):
				Write((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue) value, dest);
				break;
			case (114):
				Write((protocolMap.PRT_EVENT_ITEM_DATA_ARG) value, dest);
				break;
			case (115):
				Write((protocolMap.PRT_FEVER_LEVEL_ARG) value, dest);
				break;
			case (116):
				Write((protocolMap.PRT_GET_BONUS_ARG) value, dest);
				break;
			case (117):
				Write((protocolMap.PRT_GET_BONUS_ARG.Item) value, dest);
				break;
			case (118):
				Write((protocolMap.PRT_GET_LEADERBOARD_ARG) value, dest);
				break;
			case (119):
				Write((protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG) value, dest);
				break;
			case (120):
				Write((protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG) value, dest);
				break;
			case (121):
				Write((protocolMap.PRT_LEVEL_UP_ARG) value, dest);
				break;
			case (122):
				Write((protocolMap.PRT_LUCKY_WHEEL_ARG) value, dest);
				break;
			case (123):
				Write((protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine) value, dest);
				break;
			case (124):
				Write((protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine) value, dest);
				break;
			case (125):
				Write((protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine) value, dest);
				break;
			case (126):
				Write((protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG) value, dest);
				break;
			// Keys 127 to 131 cover PRT_MACHINE_LIST_DATA_ARG and four nested types: CMachineData
			// and CMachineData1 to CMachineData3. Despite the shared stem, these are separate
			// types, each with its own cast and key.
			case (127):
				Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG) value, dest);
				break;
			case (128):
				Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData) value, dest);
				break;
			case (129):
				Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1) value, dest);
				break;
			case (130):
				Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2) value, dest);
				break;
			case (131):
				Write((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3) value, dest);
				break;
			case (132):
				Write((protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG) value, dest);
				break;
			case (133):
				Write((protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG) value, dest);
				break;
			case (134):
				Write((protocolMap.PRT_MY_RANK_ARG) value, dest);
				break;
			case (135):
				Write((protocolMap.PRT_OPEN_HISTORY_ARG) value, dest);
				break;
			case (136):
				Write((protocolMap.PRT_PING_ARG) value, dest);
				break;
			case (137):
				Write((protocolMap.PRT_PLAYER_DATA_ARG) value, dest);
				break;
			case (138):
				Write((protocolMap.PRT_PLAYER_DATA_ARG.CKeepInfo) value, dest);
				break;
			case (139):
				Write((protocolMap.PRT_RENAME_INFO_ARG) value, dest);
				break;
			case (140):
				Write((protocolMap.PRT_REQ_IAP_ARG) value, dest);
				break;
			case (141):
				Write((protocolMap.PRT_REQ_IAP_ARG.IAPItem) value, dest);
				break;
			case (142):
				Write((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG) value, dest);
				break;
			case (143):
				Write((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData) value, dest);
				break;
			// Keys 144 to 152 cover PRT_RULE_CONFIG_ARG and the eight types nested in it. As
			// elsewhere in the switch, the nested types follow directly after their outer type,
			// ordered by their own names, from CPayLine at 145 to CSymbolOddsSet at 152.
			case (144):
				Write((protocolMap.PRT_RULE_CONFIG_ARG) value, dest);
				break;
			case (145):
				Write((protocolMap.PRT_RULE_CONFIG_ARG.CPayLine) value, dest);
				break;
			case (146):
				Write((protocolMap.PRT_RULE_CONFIG_ARG.CPayLineData) value, dest);
				break;
			case (147):
				Write((protocolMap.PRT_RULE_CONFIG_ARG.CReelData) value, dest);
				break;
			case (148):
				Write((protocolMap.PRT_RULE_CONFIG_ARG.CReelGridSet) value, dest);
				break;
			case (149):
				Write((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolDefine) value, dest);
				break;
			case (150):
				Write((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsData) value, dest);
				break;
			case (151):
				Write((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsPayData) value, dest);
				break;
			case (152):
				Write((protocolMap.PRT_RULE_CONFIG_ARG.CSymbolOddsSet) value, dest);
				break;
			case (153):
				Write((protocolMap.PRT_SLOT2_BONUS_RESULT_ARG) value, dest);
				break;
			case (154):
				Write((protocolMap.PRT_SLOT3_BONUS_RESULT_ARG) value, dest);
				break;
			case (155):
				Write((protocolMap.PRT_SLOT4_BONUS_RESULT_ARG) value, dest);
				break;
			case (156):
				Write((protocolMap.PRT_SM_BBS_ARG) value, dest);
				break;
			case (157):
				Write((protocolMap.PRT_SPIN_SLOT_ARG) value, dest);
				break;
			case (158):
				Write((protocolMap.PRT_SPIN_SLOT_TOTAL_WIN_RESULT_ARG) value, dest);
				break;
			case (159):
				Write((protocolMap.PRT_SPIN1_ARG) value, dest);
				break;
			case (160):
				Write((protocolMap.PRT_SPIN1_ERROR_RESULT_ARG) value, dest);
				break;
			case (161):
				Write((protocolMap.PRT_SPIN2_ARG) value, dest);
				break;
			// CRewardBlockIndexData at 162 sits between its outer type PRT_SPIN2_ARG at 161 and
			// PRT_SPINSLOT_ERROR_RESULT_ARG at 163. Giving the nested type its own number moves
			// every later protocolMap key up by one, so both sides of the mapping must agree on
			// this position.
			case (162):
				Write((protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData) value, dest);
				break;
			case (163):
				Write((protocolMap.PRT_SPINSLOT_ERROR_RESULT_ARG) value, dest);
				break;
			case (164):
				Write((protocolMap.PRT_UPDATE_CASINO_GAME_INFO_ARG) value, dest);
				break;
			case (165):
				Write((protocolMap.PRT_UPDATE_DAILY_BONUS_ARG) value, dest);
				break;
			case (166):
				Write((protocolMap.PRT_UPDATE_IAP_SALE_ARG) value, dest);
				break;
			case (167):
				Write((protocolMap.PRT_UPDATE_JACK_POT_ARG) value, dest);
				break;
			case (168):
				Write((protocolMap.PRT_UPDATE_LOC_ARG) value, dest);
				break;
			case (169):
				Write((protocolMap.PRT_UPDATE_TIME_REWARD_ARG) value, dest);
				break;
			case (170):
				Write((protocolMap.PRT_VIP_LEVEL_UP_ARG) value, dest);
				break;
			// Keys 171 to 174 hold two outer types, each with a nested CWaterPosData. Together
			// with protocolGlobal's CWaterPosData at 56, these are three distinct types that share
			// one short name.
			case (171):
				Write((protocolMap.PRT_WATERPOS_DATA_ARG) value, dest);
				break;
			case (172):
				Write((protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData) value, dest);
				break;
			case (173):
				Write((protocolMap.PRT_WATERPOS_DATA_SM_ARG) value, dest);
				break;
			case (174):
				Write((protocolMap.PRT_WATERPOS_DATA_SM_ARG.CWaterPosData) value, dest);
				break;
			// protocolMap.Version at 175 is the highest key. Any larger key matches no case and
			// returns without writing.
			case (175):
				Write((protocolMap.Version) value, dest);
				break;
        }
    }
}
