/*
 * Maps each protocol message type used by the serializer to a fixed integer key, and answers key
 * lookups for the protobuf-net TypeModel base class. The static constructor fills the shared
 * knownTypes dictionary once, before any instance or static member of the class is used.
 * GetKeyImpl then only reads that dictionary, so lookups need no locking after initialization.
 * Keys run without gaps from 0 to 124 and are grouped by namespace: protocolCore,
 * protocolCoreAccount, protocolCoreDB, protocolCoreLog, protocolCoreMap, protocolCoreMonitor and
 * protocolCoreRDXAPI, each in alphabetical order. A type missing from the table gets -1.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelCoreSerializer : TypeModel
{
    #region known types

    /// <summary>
    /// The runtime runs a static constructor exactly once per application domain, so the table is
    /// built a single time and is complete before GetKeyImpl can run. If any Add here throws, the
    /// type fails to initialize with a TypeInitializationException, and every later use of the
    /// class fails the same way.
    /// </summary>
    static ProtoBufModelCoreSerializer()
    {
        // The capacity of 125 equals the number of Add calls below (keys 0 through 124), so the
        // dictionary never has to grow while it is filled. If entries are added, raise this number
        // with them, though a smaller capacity only costs a resize.
        knownTypes = new Dictionary<System.Type, int>(125);
        // Each key is the position of its type in this list. Keep the numbers unique and without
        // gaps: Dictionary.Add throws ArgumentException if the same type is added twice, but
        // nothing here stops two types from sharing a number.
        knownTypes.Add(typeof(protocolCore.Cmd), 0);
        knownTypes.Add(typeof(protocolCore.CMD_COMMON_HAND_SHAKE_ARG), 1);
        knownTypes.Add(typeof(protocolCore.CMD_COMMON_LOGIN_ARG), 2);
        knownTypes.Add(typeof(protocolCore.Prt), 3);
        // Nested types such as this list element class get their own key, separate from the key of
        // the type that contains them.
        knownTypes.Add(typeof(protocolCore.PRT_COMMON_HAND_SHAKE_ARG), 4);
        knownTypes.Add(typeof(protocolCoreAccount.Cmd), 5);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_ADDPOINTS_ARG), 6);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_API_ADDPOINTS_ARG), 7);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_API_BIND_ARG), 8);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_API_CHANGE_PASSWORD_ARG), 9);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_API_CREATE_ARG), 10);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_API_LOGIN_ACCESSTOKEN_ARG), 11);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_API_LOGIN_ARG), 12);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_API_USE_INVITE_CODE_ARG), 13);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_CHECK_ADDPOINTS_ARG), 14);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_GET_ACCOUNT_ARG), 15);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_GET_INVITE_CODE_ARG), 16);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_IAP_ARG), 17);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_IAP_CHECK_GET_LIST_ARG), 18);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG), 19);
        // The key decides what GetKeyImpl reports for a type, so moving or renumbering a line
        // changes the key returned for every type after it. For example, inserting a type before
        // this line would shift CIAPMoneyGotList from 20 to 21.
        knownTypes.Add(typeof(protocolCoreAccount.CMD_IAP_UPDATE_GOT_LIST_ARG.CIAPMoneyGotList), 20);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_LOGIN_ARG), 21);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_LOGOUT_ARG), 22);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_MAP_CROSS_ARG), 23);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_REFOUND_ARG), 24);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_SERVER_INFO_ARG), 25);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_SERVER_INFO_ARG.COnlineAccountData), 26);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_SET_ACCOUNT_FLAG_ARG), 27);
        knownTypes.Add(typeof(protocolCoreAccount.CMD_USE_INVITE_CODE_ARG), 28);
        knownTypes.Add(typeof(protocolCoreAccount.EMyCardBillingResultAction), 29);
        knownTypes.Add(typeof(protocolCoreAccount.IAPAction), 30);
        knownTypes.Add(typeof(protocolCoreAccount.IAPType), 31);
        knownTypes.Add(typeof(protocolCoreAccount.Prt), 32);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_ADDPOINTS_ARG), 33);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_ADDPOINTS_ARG), 34);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_BIND_ARG), 35);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG), 36);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_COMMON_RESULT_ARG.CExtParam), 37);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_CREATE_ARG), 38);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_LOGIN_ARG), 39);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG), 40);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2API_ARG.CExtParam), 41);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_ACC2MAP_ARG), 42);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_API2ACC_ARG), 43);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_MYCARD_BILLING_RESULT_MAP2ACC_ARG), 44);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_MYCARD_TRADE_QUERY_API2ACC_ARG), 45);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_API_USE_INVITE_CODE_ARG), 46);
        // A new namespace block starts at the next free number, so the protocolCoreDB types take
        // keys 63 through 71.
        knownTypes.Add(typeof(protocolCoreAccount.PRT_CHECK_ADDPOINTS_ARG), 47);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_GET_ACCOUNT_ARG), 48);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_GET_INVITE_CODE_ARG), 49);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_IAP_ARG), 50);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG), 51);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_IAP_CHECK_GET_LIST_ARG.CIAPMoneyList), 52);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_KICK_ACCOUNT_ARG), 53);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_LOGIN_ARG), 54);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_LOGIN_ARG.Platform), 55);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_LOGOUT_ARG), 56);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_MAP_CROSS_ARG), 57);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_REFOUND_ARG), 58);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG), 59);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_UPDATE_PLATFORM_ARG.Platform), 60);
        knownTypes.Add(typeof(protocolCoreAccount.PRT_USE_INVITE_CODE_ARG), 61);
        knownTypes.Add(typeof(protocolCoreAccount.Version), 62);
        knownTypes.Add(typeof(protocolCoreDB.Cmd), 63);
        knownTypes.Add(typeof(protocolCoreDB.CMD_LOAD_WORLD_BIN_ARG), 64);
        knownTypes.Add(typeof(protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG), 65);
        knownTypes.Add(typeof(protocolCoreDB.CMD_SERVER_INFO_ARG), 66);
        knownTypes.Add(typeof(protocolCoreDB.Prt), 67);
        knownTypes.Add(typeof(protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG), 68);
        knownTypes.Add(typeof(protocolCoreDB.PRT_SAVE_CALL_BACK_ARG), 69);
        knownTypes.Add(typeof(protocolCoreDB.Version), 70);
        knownTypes.Add(typeof(protocolCoreDB.WorldBinData), 71);
        knownTypes.Add(typeof(protocolCoreLog.Cmd), 72);
        knownTypes.Add(typeof(protocolCoreLog.CMD_ACCLOG_ARG), 73);
        knownTypes.Add(typeof(protocolCoreLog.CMD_ACTLOG_ARG), 74);
        knownTypes.Add(typeof(protocolCoreLog.CMD_SERVER_INFO_ARG), 75);
        knownTypes.Add(typeof(protocolCoreLog.CMD_STATLOG_ARG), 76);
        knownTypes.Add(typeof(protocolCoreLog.CMD_SYSLOG_ARG), 77);
        knownTypes.Add(typeof(protocolCoreLog.Prt), 78);
        knownTypes.Add(typeof(protocolCoreLog.Version), 79);
        knownTypes.Add(typeof(protocolCoreMap.Cmd), 80);
        knownTypes.Add(typeof(protocolCoreMap.CMD_CLIENT_LOG_ARG), 81);
        knownTypes.Add(typeof(protocolCoreMap.CMD_DBG_CLIENT_LOG_ARG), 82);
        knownTypes.Add(typeof(protocolCoreMap.CMD_GET_GAME_INFO_ARG), 83);
        knownTypes.Add(typeof(protocolCoreMap.CMD_GET_INVITE_CODE_ARG), 84);
        knownTypes.Add(typeof(protocolCoreMap.CMD_IAP_ARG), 85);
        knownTypes.Add(typeof(protocolCoreMap.CMD_LOGIN_ARGS), 86);
        knownTypes.Add(typeof(protocolCoreMap.CMD_USE_INVITE_CODE_ARG), 87);
        knownTypes.Add(typeof(protocolCoreMap.IAPAction), 88);
        knownTypes.Add(typeof(protocolCoreMap.IAPType), 89);
        knownTypes.Add(typeof(protocolCoreMap.Prt), 90);
        knownTypes.Add(typeof(protocolCoreMap.PRT_CHANGE_SERVER_ARG), 91);
        knownTypes.Add(typeof(protocolCoreMap.PRT_DISCONNECT_ARG), 92);
        knownTypes.Add(typeof(protocolCoreMap.PRT_ENTER_GAME_ARG), 93);
        knownTypes.Add(typeof(protocolCoreMap.PRT_GAME_INFO_ARG), 94);
        knownTypes.Add(typeof(protocolCoreMap.PRT_GAME_INFO_ARG.Flags), 95);
        knownTypes.Add(typeof(protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo), 96);
        knownTypes.Add(typeof(protocolCoreMap.PRT_GET_INVITE_CODE_ARG), 97);
        knownTypes.Add(typeof(protocolCoreMap.PRT_GM_ANNO_ARG), 98);
        knownTypes.Add(typeof(protocolCoreMap.PRT_IAP_ARG), 99);
        knownTypes.Add(typeof(protocolCoreMap.PRT_IAP_CONFIRM_ARG), 100);
        knownTypes.Add(typeof(protocolCoreMap.PRT_LOGIN_ARGS), 101);
        knownTypes.Add(typeof(protocolCoreMap.PRT_LOGIN_ARGS.Platform), 102);
        knownTypes.Add(typeof(protocolCoreMap.PRT_MSG_BOX_ARG), 103);
        knownTypes.Add(typeof(protocolCoreMap.PRT_USE_INVITE_CODE_ARG), 104);
        knownTypes.Add(typeof(protocolCoreMap.Version), 105);
        knownTypes.Add(typeof(protocolCoreMonitor.Cmd), 106);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_CHECK_PORTS_ARG), 107);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG), 108);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG), 109);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_LOGIN_ARG), 110);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG), 111);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_STATUS_SYNC_ARG), 112);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_UPDATE_LOG_ARG), 113);
        knownTypes.Add(typeof(protocolCoreMonitor.GMCmdData), 114);
        knownTypes.Add(typeof(protocolCoreMonitor.LogItem), 115);
        knownTypes.Add(typeof(protocolCoreMonitor.Prt), 116);
        knownTypes.Add(typeof(protocolCoreMonitor.PRT_COMMAND_ARG), 117);
        knownTypes.Add(typeof(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG), 118);
        knownTypes.Add(typeof(protocolCoreMonitor.Version), 119);
        knownTypes.Add(typeof(protocolCoreRDXAPI.Cmd), 120);
        knownTypes.Add(typeof(protocolCoreRDXAPI.CMD_IAP_INFO_ARG), 121);
        knownTypes.Add(typeof(protocolCoreRDXAPI.Prt), 122);
        knownTypes.Add(typeof(protocolCoreRDXAPI.PRT_GET_IAP_INFO_ARG), 123);
        // This is the last key, 124, so the table holds 125 entries in total. Any new type should
        // take key 125 and the capacity above should grow to match.
        knownTypes.Add(typeof(protocolCoreRDXAPI.PRT_GM_ANNO_ARG), 124);
    }
    #endregion

    /// <summary>
    /// TypeModel calls this override to turn a runtime type into the integer key it uses
    /// internally. It returns the index stored by the static constructor, or -1 for a type not in
    /// the table.
    /// </summary>
    protected override int GetKeyImpl(Type a)
    {
        int value;
        // TryGetValue does only one hash lookup and does not throw for an unknown type, so unknown
        // types cost the same as known ones. A null argument would make TryGetValue throw
        // ArgumentNullException.
        if (knownTypes.TryGetValue(a, out value))
        {
            // Lookup matches the exact type. For example, typeof(protocolCoreDB.Cmd) returns 63
            // and typeof(protocolCoreMap.PRT_LOGIN_ARGS.Platform) returns 102.
            return value;
        }
        // -1 is the only value outside the 0 to 124 range this method returns. It covers any type
        // not listed, including a subclass of a listed type. For example, typeof(string) gives -1.
        return -1;
    }
}
