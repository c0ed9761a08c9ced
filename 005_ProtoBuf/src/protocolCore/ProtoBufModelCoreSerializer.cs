	/*
	 * Routes values between protobuf-net and concrete protocol types by an integer key, so a
	 * TypeModel can serialize each type through code picked at compile time. Serialize casts the
	 * boxed value to the type tied to its key and passes it, with the ProtoWriter, to the matching
	 * Write overload. Deserialize uses the same key to pick a Read overload over the ProtoReader
	 * and returns its result as object. Both switches share one numbering from 0 to 124, grouped
	 * by namespace, and must stay in step. For 25 of the keys, small static helpers replace a null
	 * incoming value with default(T) before reading.
	 */
	using System;
	using ProtoBuf.Meta;

	public sealed partial class ProtoBufModelCoreSerializer : TypeModel
	{
		/// <summary>
		/// Each case converts the boxed value to the one type its key stands for and calls the
		/// Write overload chosen for that type at compile time, so no type lookup happens per
		/// value. If value's runtime type differs from the case's type, the cast throws
		/// InvalidCastException before anything reaches dest. A key outside 0 to 124, such as 125
		/// or -1, matches no case, and the method returns without writing anything or raising an
		/// error.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
		{
			// The cases form one unbroken run of integers, so the key works like an index into the
			// list of types. If the type a number maps to changes here but not in Deserialize,
			// data written under that key is read back through a different type's Read overload.
			switch(key)
			{
			// Keys 0 to 4 belong to protocolCore. Each later namespace takes the next contiguous
			// block, and Deserialize uses identical blocks.
			case 0:
				Write((protocolCore.Cmd)value, dest);
				break;
			case 1:
				Write((protocolCore.CMD_COMMON_HAND_SHAKE_ARG)value, dest);
				break;
			case 2:
				Write((protocolCore.CMD_COMMON_LOGIN_ARG)value, dest);
				break;
			case 3:
				Write((protocolCore.Prt)value, dest);
				break;
			case 4:
				Write((protocolCore.PRT_COMMON_HAND_SHAKE_ARG)value, dest);
				break;
			// Keys 5 to 62 form the protocolCoreAccount block, the largest one. Within it, a
			// nested type gets the key right after its enclosing type, for example
			// CMD_IAP_UPDATE_GOT_LIST_ARG at 19 and its CIAPMoneyGotList at 20.
			case 5:
				Write((protocolCoreAccount.Cmd)value, dest);
				break;
			case 6:
				Write((protocolCoreAccount.CMD_ADDPOINTS_ARG)value, dest);
				break;
			case 7:
				Write((protocolCoreAccount.CMD_API_ADDPOINTS_ARG)value, dest);
				break;
			case 8:
				Write((protocolCoreAccount.CMD_API_BIND_ARG)value, dest);
				break;
			case 9:
				Write((protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG)value, dest);
				break;
			case 10:
				Write((protocolCoreAccount.CMD_API_CREATE_ARG)value, dest);
				break;
			case 11:
				Write((protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG)value, dest);
				break;
			case 12:
				Write((protocolCoreAccount.CMD_API_LOGIN_ARG)value, dest);
				break;
			case 13:
				Write((protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG)value, dest);
				break;
			case 14:
				Write((protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG)value, dest);
				break;
			case 15:
				Write((protocolCoreAccount.CMD_GET_ACCOUNT_ARG)value, dest);
				break;
			case 16:
				Write((protocolCoreAccount.CMD_GET_INVITE_CODE_ARG)value, dest);
				break;
			case 17:
				Write((protocolCoreAccount.CMD_IAP_ARG)value, dest);
				break;
			case 18:
				Write((protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG)value, dest);
				break;
			case 19:
				Write((protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG)value, dest);
				break;
			case 20:
				Write((protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList)value, dest);
				break;
			case 21:
				Write((protocolCoreAccount.CMD_LOGIN_ARG)value, dest);
				break;
			case 22:
				Write((protocolCoreAccount.CMD_LOGOUT_ARG)value, dest);
				break;
			case 23:
				Write((protocolCoreAccount.CMD_MAP_CROSS_ARG)value, dest);
				break;
			case 24:
				Write((protocolCoreAccount.CMD_REFOUND_ARG)value, dest);
				break;
			case 25:
				Write((protocolCoreAccount.CMD_SERVER_INFO_ARG)value, dest);
				break;
			case 26:
				Write((protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData)value, dest);
				break;
			case 27:
				Write((protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG)value, dest);
				break;
			case 28:
				Write((protocolCoreAccount.CMD_USE_INVITE_CODE_ARG)value, dest);
				break;
			// Keys 29 to 32 read back through null-substituting helpers in Deserialize. On this
			// side the value is cast directly, with no such substitution.
			case 29:
				Write((protocolCoreAccount.EMyCardBillingResultAction)value, dest);
				break;
			case 30:
				Write((protocolCoreAccount.IAPAction)value, dest);
				break;
			case 31:
				Write((protocolCoreAccount.IAPType)value, dest);
				break;
			case 32:
				Write((protocolCoreAccount.Prt)value, dest);
				break;
			case 33:
				Write((protocolCoreAccount.PRT_ADDPOINTS_ARG)value, dest);
				break;
			case 34:
				Write((protocolCoreAccount.PRT_API_ADDPOINTS_ARG)value, dest);
				break;
			case 35:
				Write((protocolCoreAccount.PRT_API_BIND_ARG)value, dest);
				break;
			case 36:
				Write((protocolCoreAccount.PRT_API_COMMON_RESULT_ARG)value, dest);
				break;
			case 37:
				Write((protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam)value, dest);
				break;
			case 38:
				Write((protocolCoreAccount.PRT_API_CREATE_ARG)value, dest);
				break;
			case 39:
				Write((protocolCoreAccount.PRT_API_LOGIN_ARG)value, dest);
				break;
			case 40:
				Write((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG)value, dest);
				break;
			case 41:
				Write((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam)value, dest);
				break;
			case 42:
				Write((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG)value, dest);
				break;
			case 43:
				Write((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG)value, dest);
				break;
			case 44:
				Write((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG)value, dest);
				break;
			case 45:
				Write((protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG)value, dest);
				break;
			case 46:
				Write((protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG)value, dest);
				break;
			case 47:
				Write((protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG)value, dest);
				break;
			case 48:
				Write((protocolCoreAccount.PRT_GET_ACCOUNT_ARG)value, dest);
				break;
			case 49:
				Write((protocolCoreAccount.PRT_GET_INVITE_CODE_ARG)value, dest);
				break;
			case 50:
				Write((protocolCoreAccount.PRT_IAP_ARG)value, dest);
				break;
			case 51:
				Write((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG)value, dest);
				break;
			case 52:
				Write((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList)value, dest);
				break;
			case 53:
				Write((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG)value, dest);
				break;
			case 54:
				Write((protocolCoreAccount.PRT_LOGIN_ARG)value, dest);
				break;
			case 55:
				Write((protocolCoreAccount.PRT_LOGIN_ARG.Platform)value, dest);
				break;
			case 56:
				Write((protocolCoreAccount.PRT_LOGOUT_ARG)value, dest);
				break;
			case 57:
				Write((protocolCoreAccount.PRT_MAP_CROSS_ARG)value, dest);
				break;
			case 58:
				Write((protocolCoreAccount.PRT_REFOUND_ARG)value, dest);
				break;
			case 59:
				Write((protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG)value, dest);
				break;
			case 60:
				Write((protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform)value, dest);
				break;
			case 61:
				Write((protocolCoreAccount.PRT_USE_INVITE_CODE_ARG)value, dest);
				break;
			// Version closes the protocolCoreAccount block. Like the Cmd and Prt keys, its read
			// side goes through a helper.
			case 62:
				Write((protocolCoreAccount.Version)value, dest);
				break;
			// Keys 63 to 71 are protocolCoreDB. Of these, 63, 67 and 70 are read through helpers.
			case 63:
				Write((protocolCoreDB.Cmd)value, dest);
				break;
			case 64:
				Write((protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG)value, dest);
				break;
			case 65:
				Write((protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG)value, dest);
				break;
			case 66:
				Write((protocolCoreDB.CMD_SERVER_INFO_ARG)value, dest);
				break;
			case 67:
				Write((protocolCoreDB.Prt)value, dest);
				break;
			case 68:
				Write((protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG)value, dest);
				break;
			case 69:
				Write((protocolCoreDB.PRT_SAVE_CALL_BACK_ARG)value, dest);
				break;
			case 70:
				Write((protocolCoreDB.Version)value, dest);
				break;
			case 71:
				Write((protocolCoreDB.WorldBinData)value, dest);
				break;
			// Keys 72 to 79 are protocolCoreLog, a block with no nested types.
			case 72:
				Write((protocolCoreLog.Cmd)value, dest);
				break;
			case 73:
				Write((protocolCoreLog.CMD_ACCLOG_ARG)value, dest);
				break;
			case 74:
				Write((protocolCoreLog.CMD_ACTLOG_ARG)value, dest);
				break;
			case 75:
				Write((protocolCoreLog.CMD_SERVER_INFO_ARG)value, dest);
				break;
			case 76:
				Write((protocolCoreLog.CMD_STATLOG_ARG)value, dest);
				break;
			case 77:
				Write((protocolCoreLog.CMD_SYSLOG_ARG)value, dest);
				break;
			case 78:
				Write((protocolCoreLog.Prt)value, dest);
				break;
			case 79:
				Write((protocolCoreLog.Version)value, dest);
				break;
			// Keys 80 to 105 are protocolCoreMap, which repeats names found in
			// protocolCoreAccount, such as IAPAction, IAPType and Prt. The namespace in each cast
			// keeps them apart, so keys 30 and 88 reach different Write overloads.
			case 80:
				Write((protocolCoreMap.Cmd)value, dest);
				break;
			case 81:
				Write((protocolCoreMap.CMD_CLIENT_LOG_ARG)value, dest);
				break;
			case 82:
				Write((protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG)value, dest);
				break;
			case 83:
				Write((protocolCoreMap.CMD_GET_GAME_INFO_ARG)value, dest);
				break;
			case 84:
				Write((protocolCoreMap.CMD_GET_INVITE_CODE_ARG)value, dest);
				break;
			case 85:
				Write((protocolCoreMap.CMD_IAP_ARG)value, dest);
				break;
			case 86:
				Write((protocolCoreMap.CMD_LOGIN_ARGS)value, dest);
				break;
			case 87:
				Write((protocolCoreMap.CMD_USE_INVITE_CODE_ARG)value, dest);
				break;
			case 88:
				Write((protocolCoreMap.IAPAction)value, dest);
				break;
			case 89:
				Write((protocolCoreMap.IAPType)value, dest);
				break;
			case 90:
				Write((protocolCoreMap.Prt)value, dest);
				break;
			case 91:
				Write((protocolCoreMap.PRT_CHANGE_SERVER_ARG)value, dest);
				break;
			case 92:
				Write((protocolCoreMap.PRT_DISCONNECT_ARG)value, dest);
				break;
			case 93:
				Write((protocolCoreMap.PRT_ENTER_GAME_ARG)value, dest);
				break;
			case 94:
				Write((protocolCoreMap.PRT_GAME_INFO_ARG)value, dest);
				break;
			// PRT_GAME_INFO_ARG.Flags is the only nested type whose read side uses a
			// null-substituting helper (ReadMapGameInfoFlags).
			case 95:
				Write((protocolCoreMap.PRT_GAME_INFO_ARG.Flags)value, dest);
				break;
			case 96:
				Write((protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo)value, dest);
				break;
			case 97:
				Write((protocolCoreMap.PRT_GET_INVITE_CODE_ARG)value, dest);
				break;
			case 98:
				Write((protocolCoreMap.PRT_GM_ANNO_ARG)value, dest);
				break;
			case 99:
				Write((protocolCoreMap.PRT_IAP_ARG)value, dest);
				break;
			case 100:
				Write((protocolCoreMap.PRT_IAP_CONFIRM_ARG)value, dest);
				break;
			case 101:
				Write((protocolCoreMap.PRT_LOGIN_ARGS)value, dest);
				break;
			case 102:
				Write((protocolCoreMap.PRT_LOGIN_ARGS.Platform)value, dest);
				break;
			case 103:
				Write((protocolCoreMap.PRT_MSG_BOX_ARG)value, dest);
				break;
			case 104:
				Write((protocolCoreMap.PRT_USE_INVITE_CODE_ARG)value, dest);
				break;
			case 105:
				Write((protocolCoreMap.Version)value, dest);
				break;
			// Keys 106 to 119 are protocolCoreMonitor.
			case 106:
				Write((protocolCoreMonitor.Cmd)value, dest);
				break;
			case 107:
				Write((protocolCoreMonitor.CMD_CHECK_PORTS_ARG)value, dest);
				break;
			case 108:
				Write((protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG)value, dest);
				break;
			case 109:
				Write((protocolCoreMonitor.CMD_GM_CMD_DATA_ARG)value, dest);
				break;
			case 110:
				Write((protocolCoreMonitor.CMD_LOGIN_ARG)value, dest);
				break;
			case 111:
				Write((protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG)value, dest);
				break;
			case 112:
				Write((protocolCoreMonitor.CMD_STATUS_SYNC_ARG)value, dest);
				break;
			case 113:
				Write((protocolCoreMonitor.CMD_UPDATE_LOG_ARG)value, dest);
				break;
			case 114:
				Write((protocolCoreMonitor.GMCmdData)value, dest);
				break;
			case 115:
				Write((protocolCoreMonitor.LogItem)value, dest);
				break;
			case 116:
				Write((protocolCoreMonitor.Prt)value, dest);
				break;
			case 117:
				Write((protocolCoreMonitor.PRT_COMMAND_ARG)value, dest);
				break;
			case 118:
				Write((protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG)value, dest);
				break;
			case 119:
				Write((protocolCoreMonitor.Version)value, dest);
				break;
			// Keys 120 to 124 are protocolCoreRDXAPI, the last block.
			case 120:
				Write((protocolCoreRDXAPI.Cmd)value, dest);
				break;
			case 121:
				Write((protocolCoreRDXAPI.CMD_IAP_INFO_ARG)value, dest);
				break;
			case 122:
				Write((protocolCoreRDXAPI.Prt)value, dest);
				break;
			case 123:
				Write((protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG)value, dest);
				break;
			// This is the highest key. A type added to the model needs key 125 here, with the same
			// key and type in Deserialize.
			case 124:
				Write((protocolCoreRDXAPI.PRT_GM_ANNO_ARG)value, dest);
				break;
			}
		}
		/// <summary>
		/// Mirrors Serialize key for key and returns what the selected Read overload produces,
		/// boxed into object if it is a value type. value is handed on after the same casts
		/// Serialize uses, so Read starts from the caller's instance or from null. A value of the
		/// wrong type throws InvalidCastException before source is touched. A key with no case
		/// skips the switch and reaches the final return null instead of throwing.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
		{
			// Every case returns, so no case runs into the next, and only an unmatched key reaches
			// the code after the switch.
			switch(key)
			{
			// 25 cases call a ReadXxx helper instead of casting inline: 0, 3, 5, 29 to 32, 62, 63,
			// 67, 70, 72, 78, 79, 80, 88, 89, 90, 95, 105, 106, 116, 119, 120 and 122. These
			// replace a null value with default(T). The other cases pass value through the cast as
			// it is.
			case 0:
				return ReadCoreCmd(value, source);
			case 1:
				return Read((protocolCore.CMD_COMMON_HAND_SHAKE_ARG)value, source);
			case 2:
				return Read((protocolCore.CMD_COMMON_LOGIN_ARG)value, source);
			case 3:
				return ReadCorePrt(value, source);
			case 4:
				return Read((protocolCore.PRT_COMMON_HAND_SHAKE_ARG)value, source);
			case 5:
				return ReadAccountCmd(value, source);
			case 6:
				return Read((protocolCoreAccount.CMD_ADDPOINTS_ARG)value, source);
			case 7:
				return Read((protocolCoreAccount.CMD_API_ADDPOINTS_ARG)value, source);
			case 8:
				return Read((protocolCoreAccount.CMD_API_BIND_ARG)value, source);
			case 9:
				return Read((protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG)value, source);
			case 10:
				return Read((protocolCoreAccount.CMD_API_CREATE_ARG)value, source);
			case 11:
				return Read((protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG)value, source);
			case 12:
				return Read((protocolCoreAccount.CMD_API_LOGIN_ARG)value, source);
			case 13:
				return Read((protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG)value, source);
			case 14:
				return Read((protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG)value, source);
			case 15:
				return Read((protocolCoreAccount.CMD_GET_ACCOUNT_ARG)value, source);
			case 16:
				return Read((protocolCoreAccount.CMD_GET_INVITE_CODE_ARG)value, source);
			case 17:
				return Read((protocolCoreAccount.CMD_IAP_ARG)value, source);
			case 18:
				return Read((protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG)value, source);
			case 19:
				return Read((protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG)value, source);
			case 20:
				return Read((protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList)value, source);
			case 21:
				return Read((protocolCoreAccount.CMD_LOGIN_ARG)value, source);
			case 22:
				return Read((protocolCoreAccount.CMD_LOGOUT_ARG)value, source);
			case 23:
				return Read((protocolCoreAccount.CMD_MAP_CROSS_ARG)value, source);
			case 24:
				return Read((protocolCoreAccount.CMD_REFOUND_ARG)value, source);
			case 25:
				return Read((protocolCoreAccount.CMD_SERVER_INFO_ARG)value, source);
			case 26:
				return Read((protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData)value, source);
			case 27:
				return Read((protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG)value, source);
			case 28:
				return Read((protocolCoreAccount.CMD_USE_INVITE_CODE_ARG)value, source);
			case 29:
				return ReadAccountBillingResultAction(value, source);
			case 30:
				return ReadAccountIAPAction(value, source);
			case 31:
				return ReadAccountIAPType(value, source);
			case 32:
				return ReadAccountPrt(value, source);
			case 33:
				return Read((protocolCoreAccount.PRT_ADDPOINTS_ARG)value, source);
			case 34:
				return Read((protocolCoreAccount.PRT_API_ADDPOINTS_ARG)value, source);
			case 35:
				return Read((protocolCoreAccount.PRT_API_BIND_ARG)value, source);
			case 36:
				return Read((protocolCoreAccount.PRT_API_COMMON_RESULT_ARG)value, source);
			case 37:
				return Read((protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam)value, source);
			case 38:
				return Read((protocolCoreAccount.PRT_API_CREATE_ARG)value, source);
			case 39:
				return Read((protocolCoreAccount.PRT_API_LOGIN_ARG)value, source);
			case 40:
				return Read((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG)value, source);
			case 41:
				return Read((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam)value, source);
			case 42:
				return Read((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG)value, source);
			case 43:
				return Read((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG)value, source);
			case 44:
				return Read((protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG)value, source);
			case 45:
				return Read((protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG)value, source);
			case 46:
				return Read((protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG)value, source);
			case 47:
				return Read((protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG)value, source);
			case 48:
				return Read((protocolCoreAccount.PRT_GET_ACCOUNT_ARG)value, source);
			case 49:
				return Read((protocolCoreAccount.PRT_GET_INVITE_CODE_ARG)value, source);
			case 50:
				return Read((protocolCoreAccount.PRT_IAP_ARG)value, source);
			case 51:
				return Read((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG)value, source);
			case 52:
				return Read((protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList)value, source);
			case 53:
				return Read((protocolCoreAccount.PRT_KICK_ACCOUNT_ARG)value, source);
			case 54:
				return Read((protocolCoreAccount.PRT_LOGIN_ARG)value, source);
			// PRT_LOGIN_ARG.Platform is read through an inline cast rather than a helper, so a
			// null value is not replaced by a default here.
			case 55:
				return Read((protocolCoreAccount.PRT_LOGIN_ARG.Platform)value, source);
			case 56:
				return Read((protocolCoreAccount.PRT_LOGOUT_ARG)value, source);
			case 57:
				return Read((protocolCoreAccount.PRT_MAP_CROSS_ARG)value, source);
			case 58:
				return Read((protocolCoreAccount.PRT_REFOUND_ARG)value, source);
			case 59:
				return Read((protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG)value, source);
			case 60:
				return Read((protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform)value, source);
			case 61:
				return Read((protocolCoreAccount.PRT_USE_INVITE_CODE_ARG)value, source);
			// The Version keys 62, 70, 79, 105 and 119 all read through helpers, each tied to its
			// own namespace.
			case 62:
				return ReadAccountVersion(value, source);
			case 63:
				return ReadDBCmd(value, source);
			case 64:
				return Read((protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG)value, source);
			case 65:
				return Read((protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG)value, source);
			case 66:
				return Read((protocolCoreDB.CMD_SERVER_INFO_ARG)value, source);
			case 67:
				return ReadDBPrt(value, source);
			case 68:
				return Read((protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG)value, source);
			case 69:
				return Read((protocolCoreDB.PRT_SAVE_CALL_BACK_ARG)value, source);
			case 70:
				return ReadDBVersion(value, source);
			case 71:
				return Read((protocolCoreDB.WorldBinData)value, source);
			case 72:
				return ReadLogCmd(value, source);
			case 73:
				return Read((protocolCoreLog.CMD_ACCLOG_ARG)value, source);
			case 74:
				return Read((protocolCoreLog.CMD_ACTLOG_ARG)value, source);
			case 75:
				return Read((protocolCoreLog.CMD_SERVER_INFO_ARG)value, source);
			case 76:
				return Read((protocolCoreLog.CMD_STATLOG_ARG)value, source);
			case 77:
				return Read((protocolCoreLog.CMD_SYSLOG_ARG)value, source);
			case 78:
				return ReadLogPrt(value, source);
			case 79:
				return ReadLogVersion(value, source);
			case 80:
				return ReadMapCmd(value, source);
			case 81:
				return Read((protocolCoreMap.CMD_CLIENT_LOG_ARG)value, source);
			case 82:
				return Read((protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG)value, source);
			case 83:
				return Read((protocolCoreMap.CMD_GET_GAME_INFO_ARG)value, source);
			case 84:
				return Read((protocolCoreMap.CMD_GET_INVITE_CODE_ARG)value, source);
			case 85:
				return Read((protocolCoreMap.CMD_IAP_ARG)value, source);
			case 86:
				return Read((protocolCoreMap.CMD_LOGIN_ARGS)value, source);
			case 87:
				return Read((protocolCoreMap.CMD_USE_INVITE_CODE_ARG)value, source);
			case 88:
				return ReadMapIAPAction(value, source);
			case 89:
				return ReadMapIAPType(value, source);
			case 90:
				return ReadMapPrt(value, source);
			case 91:
				return Read((protocolCoreMap.PRT_CHANGE_SERVER_ARG)value, source);
			case 92:
				return Read((protocolCoreMap.PRT_DISCONNECT_ARG)value, source);
			case 93:
				return Read((protocolCoreMap.PRT_ENTER_GAME_ARG)value, source);
			// Key 94 reads the message, and its nested GameInfo has its own key, 96. Only 95, the
			// Flags type, goes through a helper.
			case 94:
				return Read((protocolCoreMap.PRT_GAME_INFO_ARG)value, source);
			case 95:
				return ReadMapGameInfoFlags(value, source);
			case 96:
				return Read((protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo)value, source);
			case 97:
				return Read((protocolCoreMap.PRT_GET_INVITE_CODE_ARG)value, source);
			case 98:
				return Read((protocolCoreMap.PRT_GM_ANNO_ARG)value, source);
			case 99:
				return Read((protocolCoreMap.PRT_IAP_ARG)value, source);
			case 100:
				return Read((protocolCoreMap.PRT_IAP_CONFIRM_ARG)value, source);
			case 101:
				return Read((protocolCoreMap.PRT_LOGIN_ARGS)value, source);
			case 102:
				return Read((protocolCoreMap.PRT_LOGIN_ARGS.Platform)value, source);
			case 103:
				return Read((protocolCoreMap.PRT_MSG_BOX_ARG)value, source);
			case 104:
				return Read((protocolCoreMap.PRT_USE_INVITE_CODE_ARG)value, source);
			case 105:
				return ReadMapVersion(value, source);
			case 106:
				return ReadMonitorCmd(value, source);
			case 107:
				return Read((protocolCoreMonitor.CMD_CHECK_PORTS_ARG)value, source);
			case 108:
				return Read((protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG)value, source);
			case 109:
				return Read((protocolCoreMonitor.CMD_GM_CMD_DATA_ARG)value, source);
			case 110:
				return Read((protocolCoreMonitor.CMD_LOGIN_ARG)value, source);
			case 111:
				return Read((protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG)value, source);
			case 112:
				return Read((protocolCoreMonitor.CMD_STATUS_SYNC_ARG)value, source);
			case 113:
				return Read((protocolCoreMonitor.CMD_UPDATE_LOG_ARG)value, source);
			case 114:
				return Read((protocolCoreMonitor.GMCmdData)value, source);
			case 115:
				return Read((protocolCoreMonitor.LogItem)value, source);
			case 116:
				return ReadMonitorPrt(value, source);
			case 117:
				return Read((protocolCoreMonitor.PRT_COMMAND_ARG)value, source);
			case 118:
				return Read((protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG)value, source);
			case 119:
				return ReadMonitorVersion(value, source);
			case 120:
				return ReadRDXAPICmd(value, source);
			case 121:
				return Read((protocolCoreRDXAPI.CMD_IAP_INFO_ARG)value, source);
			case 122:
				return ReadRDXAPIPrt(value, source);
			case 123:
				return Read((protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG)value, source);
			// This is the last key. Keys of 125 and above, like negative keys, get no case here.
			case 124:
				return Read((protocolCoreRDXAPI.PRT_GM_ANNO_ARG)value, source);
			}
			// Only a key with no case reaches here, for example Deserialize(125, x, reader) or
			// Deserialize(-1, x, reader). The caller receives null, and nothing is read from
			// source.
			return null;
		}
		
		/// <summary>
		/// A null value is replaced by default(protocolCore.Cmd) rather than cast, so the cast
		/// never sees null. A non-null value must already be a protocolCore.Cmd, or the cast throws
		/// InvalidCastException. Either way, Read's result comes back boxed as object. These
		/// helpers are internal static, so they need no model instance and can be called from
		/// elsewhere in the assembly.
		/// </summary>
		internal static object ReadCoreCmd(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCore.Cmd), source) : Read((protocolCore.Cmd)value, source); }
		/// <summary>
		/// Reached from key 3: null becomes default(protocolCore.Prt), and any other value is cast
		/// to protocolCore.Prt.
		/// </summary>
		internal static object ReadCorePrt(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCore.Prt), source) : Read((protocolCore.Prt)value, source); }
		/// <summary>
		/// Reached from key 5. This helper differs from ReadCoreCmd only in namespace, and swapping
		/// the two would send account data to the protocolCore.Cmd Read overload.
		/// </summary>
		internal static object ReadAccountCmd(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreAccount.Cmd), source) : Read((protocolCoreAccount.Cmd)value, source); }
		/// <summary>
		/// Reached from key 29, the only billing-result action key. A null value reads from
		/// default(protocolCoreAccount.EMyCardBillingResultAction).
		/// </summary>
		internal static object ReadAccountBillingResultAction(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreAccount.EMyCardBillingResultAction), source) : Read((protocolCoreAccount.EMyCardBillingResultAction)value, source); }
		/// <summary>
		/// Reached from key 30. ReadMapIAPAction below handles the same-named type in
		/// protocolCoreMap at key 88.
		/// </summary>
		internal static object ReadAccountIAPAction(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreAccount.IAPAction), source) : Read((protocolCoreAccount.IAPAction)value, source); }
		/// <summary>
		/// Reached from key 31. Its protocolCoreMap twin, ReadMapIAPType, serves key 89.
		/// </summary>
		internal static object ReadAccountIAPType(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreAccount.IAPType), source) : Read((protocolCoreAccount.IAPType)value, source); }
		/// <summary>
		/// Deserialize(32, null, reader) lands here, passes default(protocolCoreAccount.Prt) into
		/// Read and returns Read's result as object. Deserialize(32, boxedPrt, reader) instead
		/// casts and passes the boxed value.
		/// </summary>
		internal static object ReadAccountPrt(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreAccount.Prt), source) : Read((protocolCoreAccount.Prt)value, source); }
		/// <summary>
		/// Reached from key 62, the last key of the protocolCoreAccount block.
		/// </summary>
		internal static object ReadAccountVersion(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreAccount.Version), source) : Read((protocolCoreAccount.Version)value, source); }
		/// <summary>
		/// Reached from key 63, the first key of the protocolCoreDB block.
		/// </summary>
		internal static object ReadDBCmd(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreDB.Cmd), source) : Read((protocolCoreDB.Cmd)value, source); }
		/// <summary>
		/// Reached from key 67. A null value reads from default(protocolCoreDB.Prt).
		/// </summary>
		internal static object ReadDBPrt(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreDB.Prt), source) : Read((protocolCoreDB.Prt)value, source); }
		/// <summary>
		/// Reached from key 70. Key 71, WorldBinData, which follows it, uses an inline cast
		/// instead.
		/// </summary>
		internal static object ReadDBVersion(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreDB.Version), source) : Read((protocolCoreDB.Version)value, source); }
		/// <summary>
		/// Reached from key 72, the first key of the protocolCoreLog block.
		/// </summary>
		internal static object ReadLogCmd(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreLog.Cmd), source) : Read((protocolCoreLog.Cmd)value, source); }
		/// <summary>
		/// Reached from key 78. Deserialize(78, null, reader) starts the read from
		/// default(protocolCoreLog.Prt).
		/// </summary>
		internal static object ReadLogPrt(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreLog.Prt), source) : Read((protocolCoreLog.Prt)value, source); }
		/// <summary>
		/// Reached from key 79, the last key of the protocolCoreLog block.
		/// </summary>
		internal static object ReadLogVersion(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreLog.Version), source) : Read((protocolCoreLog.Version)value, source); }
		/// <summary>
		/// Reached from key 80, the first key of the protocolCoreMap block.
		/// </summary>
		internal static object ReadMapCmd(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreMap.Cmd), source) : Read((protocolCoreMap.Cmd)value, source); }
		/// <summary>
		/// Reached from key 88. It is kept separate from ReadAccountIAPAction because the two casts
		/// name different types.
		/// </summary>
		internal static object ReadMapIAPAction(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreMap.IAPAction), source) : Read((protocolCoreMap.IAPAction)value, source); }
		/// <summary>
		/// Reached from key 89. A non-null value of the account IAPType fails this cast with
		/// InvalidCastException.
		/// </summary>
		internal static object ReadMapIAPType(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreMap.IAPType), source) : Read((protocolCoreMap.IAPType)value, source); }
		/// <summary>
		/// Reached from key 90. A null value reads from default(protocolCoreMap.Prt).
		/// </summary>
		internal static object ReadMapPrt(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreMap.Prt), source) : Read((protocolCoreMap.Prt)value, source); }
		/// <summary>
		/// Reached from key 95. The nested Flags type needs its full path in both the default and
		/// the cast.
		/// </summary>
		internal static object ReadMapGameInfoFlags(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreMap.PRT_GAME_INFO_ARG.Flags), source) : Read((protocolCoreMap.PRT_GAME_INFO_ARG.Flags)value, source); }
		/// <summary>
		/// Reached from key 105, the last key of the protocolCoreMap block.
		/// </summary>
		internal static object ReadMapVersion(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreMap.Version), source) : Read((protocolCoreMap.Version)value, source); }
		/// <summary>
		/// Reached from key 106, the first key of the protocolCoreMonitor block.
		/// </summary>
		internal static object ReadMonitorCmd(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreMonitor.Cmd), source) : Read((protocolCoreMonitor.Cmd)value, source); }
		/// <summary>
		/// Reached from key 116. A null value reads from default(protocolCoreMonitor.Prt).
		/// </summary>
		internal static object ReadMonitorPrt(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreMonitor.Prt), source) : Read((protocolCoreMonitor.Prt)value, source); }
		/// <summary>
		/// Reached from key 119, the last key of the protocolCoreMonitor block.
		/// </summary>
		internal static object ReadMonitorVersion(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreMonitor.Version), source) : Read((protocolCoreMonitor.Version)value, source); }
		/// <summary>
		/// Reached from key 120, the first key of the protocolCoreRDXAPI block.
		/// </summary>
		internal static object ReadRDXAPICmd(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreRDXAPI.Cmd), source) : Read((protocolCoreRDXAPI.Cmd)value, source); }
		/// <summary>
		/// Reached from key 122, the last key served by a helper. Keys 123 and 124 cast inline.
		/// </summary>
		internal static object ReadRDXAPIPrt(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(protocolCoreRDXAPI.Prt), source) : Read((protocolCoreRDXAPI.Prt)value, source); }
			
	}
