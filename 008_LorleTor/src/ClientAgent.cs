/*
 * Handles the client end of the game server connection. The constructor maps each server message
 * id to a handler, and each handler decodes a protobuf payload and writes it into shared static
 * state, such as player data or window handler fields, and then marks windows dirty or shows them.
 * On connect the agent sends a login command. A successful login reply starts a coroutine that
 * waits for the enter-game reply, shows the daily bonus, event and sale popups in turn, and then
 * routes to the room, machine or game screen. Static flags such as ForceToTitle, ChangeMap and
 * OnEnterGameFinal carry decisions from the message handlers to the disconnect callback and the
 * login flow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using protocolCoreMap;
using protocolMap;
using ProtoBuf;
using LorleTor;
using RDXUtils;

/// <summary>
/// Proj1 client-side connection agent
/// </summary>
public class ClientAgent : RDXConnAgentBase
{
    /// <summary>
    /// Registers every handler when the agent is built, before any connection exists, so replies
    /// that arrive right after login already have a target. Ids from the core protocol enum and the
    /// game protocol enum are both cast to int and go into the same dispatch table. After
    /// registration, the constructor creates the login-flow task through
    /// CreateStartProcessLoginAct.
    /// </summary>
    public ClientAgent()
    {
        // Reconnect stays on until a disconnect branch sends the player to the title screen. That
        // branch sets AutoReconnect to false and unregisters this agent from the client manager.
        AutoReconnect = true;
        //Regist Net Message and Callback Here
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_LOGIN, this.OnLogin);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_GET_INVITE_CODE, this.OnGetInviteCode);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_USE_INVITE_CODE, this.OnUseInviteCode);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_ENTER_GAME, this.OnEnterGame);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_IAP, this.OnIAP);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_DISCONNECT, this.OnServerDisconnect);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_MSG_BOX, this.OnServerMsgBox);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_GM_ANNO, this.OnGMAnno);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_CHANGE_SERVER, this.OnChangeServer);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_IAP_CONFIRM, this.OnIAPConfirm);
        RegistNetEvent((int)protocolCoreMap.Prt.PRT_GAME_INFO, this.OnGameInfo);

        // From here on, the messages come from the game-side protocol rather than the core
        // protocol. They are dispatched the same way.
        RegistNetEvent((int)protocolMap.Prt.PRT_SPIN1, this.OnSpin1);
        RegistNetEvent((int)protocolMap.Prt.PRT_SPIN1_ERROR_RESULT, this.OnSpinErrorResult);
        RegistNetEvent((int)protocolMap.Prt.PRT_PLAYER_DATA, this.OnPlayerData);
        RegistNetEvent((int)protocolMap.Prt.PRT_UPDATE_LOC, this.OnUpdateLoc);
        RegistNetEvent((int)protocolMap.Prt.PRT_MACHINE_LIST_DATA, this.OnUpdateMachineList);
        RegistNetEvent((int)protocolMap.Prt.PRT_UPDATE_JACK_POT, this.OnUpdateJackPot);
        RegistNetEvent((int)protocolMap.Prt.PRT_FEVER_LEVEL, this.OnUpdateFeverLevel);
        RegistNetEvent((int)protocolMap.Prt.PRT_ANNO_MSG, this.OnAnnoMsg);
        RegistNetEvent((int)protocolMap.Prt.PRT_UPDATE_TIME_REWARD, this.OnUpdateTimeReward);
        RegistNetEvent((int)protocolMap.Prt.PRT_UPDATE_DAILY_BONUS, this.OnUpdateDailyBonus);
        RegistNetEvent((int)protocolMap.Prt.PRT_OPEN_HISTORY, this.OnOpenHistory);
        RegistNetEvent((int)protocolMap.Prt.PRT_LEVEL_UP, this.OnLevelUp);
        RegistNetEvent((int)protocolMap.Prt.PRT_GET_LEADERBOARD, this.OnGetLeaderboard);
        RegistNetEvent((int)protocolMap.Prt.PRT_MY_RANK, this.OnMyRank);
        RegistNetEvent((int)protocolMap.Prt.PRT_REQ_IAP, this.OnReqIAP);
        RegistNetEvent((int)protocolMap.Prt.PRT_UPDATE_IAP_SALE, this.OnUpdateIAPSale);
        RegistNetEvent((int)protocolMap.Prt.PRT_CHANGE_NAME, this.OnChangeName);
        RegistNetEvent((int)protocolMap.Prt.PRT_GET_BONUS, this.OnGetBonus);
        RegistNetEvent((int)protocolMap.Prt.PRT_RENAME_INFO, this.OnRenameInfo);
        RegistNetEvent((int)protocolMap.Prt.PRT_VIP_LEVEL_UP, this.OnVipLevelUp);
        RegistNetEvent((int)protocolMap.Prt.PRT_EVENT_DATA, this.OnEventData);
        RegistNetEvent((int)protocolMap.Prt.PRT_WATERPOS_DATA, this.OnWaterPosData);
        RegistNetEvent((int)protocolMap.Prt.PRT_CHECK_ALIVE_RET, this.OnCheckAliveRet);
        RegistNetEvent((int)protocolMap.Prt.PRT_LUCKY_WHEEL, this.OnLuckyWheelData);
        RegistNetEvent((int)protocolMap.Prt.PRT_EVENT_ITEM_DATA, this.OnEventItemData);
        RegistNetEvent((int)protocolMap.Prt.PRT_LUCKY_WHEEL_SPIN, this.OnLuckyWheelSpin);
        RegistNetEvent((int)protocolMap.Prt.PRT_GM_GET_ODDS_PATTERN, this.OnGMGetOddsPattern);        
        RegistNetEvent((int)protocolMap.Prt.PRT_GM_UPDATE_WORLD_FILL_RATE, this.OnGMUpdateWorldFillRate);        
        RegistNetEvent((int)protocolMap.Prt.PRT_PING, this.OnPing);        
        
        // This only builds the task when _processTask is null. OnLogin calls the same method again
        // after a disconnect or destroy has cleared the field, which gives a later session a fresh
        // task.
        CreateStartProcessLoginAct();
    }

    /// <summary>
    /// Answers a server ping with the display, minimum and maximum frame rate figures read from
    /// MainMono. Nothing is sent when the payload decodes to null. This call passes false as the
    /// third Send argument, while most other sends leave it out.
    /// </summary>
    protected void OnPing(RecvData recvData)
    {
        var obj = recvData.readProtoBuf<protocolMap.PRT_PING_ARG>();
        if (obj != null)
        {
            var pingPowerArg = new protocolMap.CMD_PING_RET_ARG();
            pingPowerArg.FPS = MainMono.Instance.FPS_disp;
            pingPowerArg.FPS_Min = MainMono.Instance.FPS_min;
            pingPowerArg.FPS_Max = MainMono.Instance.FPS_max;

            this.Send((int)protocolMap.Cmd.CMD_PING_RET, pingPowerArg, false);
        }
    }

    /// <summary>
    /// Holds the wrapper that runs StartProcessLoginAct. The field is null before the first
    /// creation and again after a disconnect or destroy, and that null is what lets
    /// CreateStartProcessLoginAct build a new one.
    /// </summary>
    private Task _processTask;
    private void CreateStartProcessLoginAct()
    {
        if (_processTask == null)
        {
            // A new enumerator is taken from StartProcessLoginAct each time. This lets the rebuilt
            // task run the login flow again from its first step instead of resuming an old
            // iterator.
            _processTask = new Task(StartProcessLoginAct(), true);
        }
    }

    /// <summary>
    /// Base cleanup runs first. A login flow that is still running is then stopped and dropped, so
    /// its polling loop does not outlive the agent.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        if (_processTask != null)
        {
            if (_processTask.Running)
                _processTask.Stop();
            _processTask = null;
        }
    }

    /// <summary>
    /// Runs on every successful connect, including reconnects and the connect that follows a server
    /// change. It sends one login command built from two protobuf bodies, appended in a fixed
    /// order: the core login args first, then the game-side login arg. It also marks the connect
    /// tip window for refresh.
    /// </summary>
    protected override void V_OnConnectedCB()
    {
        // Restarts the alive-check timer from this connect, so time spent before the connection is
        // not counted against the new session.
        ClientManager.AliveCheckTimer.Reset();
        TopDoorAnimWndHandler.FirstConnect = false;

        LorleTor.WellaviaDebug.Log("ClientAgent OnConnectedCB");
        
        CMD_LOGIN_ARGS arg = new CMD_LOGIN_ARGS();
        protocolMap.CMD_LOGIN_ARG argV5 = new protocolMap.CMD_LOGIN_ARG();
        arg.ClientVer = CurrentBundleVersion.version;
        arg.ServerVer = RDXDefine.SERVER_VERSION;
        arg.AccessToken = GlobalPlayData.Instance.MainAccountData.AccessToken;
        arg.BundleIdentifier = CurrentBundleVersion.bundleIdentifier;
        arg.ExtLoginID = GlobalPlayData.Instance.MainAccountData.ExtLoginID;
        arg.Device = MainMono.Instance.DevType;
        arg.DeviceId = DeviceUniqueIdentifier.Id;
        arg.AdvId = GlobalPlayData.Instance.MainAccountData.AdvId;
        arg.UserName = GlobalPlayData.Instance.MainAccountData.DefaultPlayerName;
        // Clears any earlier error. A later failure then shows either a newly stored server error
        // or the generic fallback text, never a stale one.
        GlobalWndData.ConnectError = string.Empty;
        // This is true only until StartProcessLoginAct has finished once. Every reconnect after
        // the first full entry sends false.
        arg.InitLogin = !OnEnterGameFinal;
        argV5.RobotAuthCode = string.Empty;
        
        LorleTor.SendData sendData = new LorleTor.SendData((int)protocolCoreMap.Cmd.CMD_LOGIN);// Login Message
        // Only the first body is added with the extra true argument. The second body follows it in
        // the same packet.
        sendData.AddProtoBuf(arg, true);
        sendData.AddProtoBuf(argV5);

        this.Send(sendData);

        WndManager.Instance.MarkUIDirty(WndManager.WND_CONNECT_TIP);
    }

	/// <summary>
	/// Moves the session to another server. ChangeMap is set to 1 before Disconnect so that
	/// V_OnDisConnectCB takes its early return instead of closing windows and showing the title.
	/// SetConnect then stores the new ip and port. A null payload changes nothing.
	/// </summary>
	protected void OnChangeServer(LorleTor.RecvData recvData)
	{
		PRT_CHANGE_SERVER_ARG retValue = recvData.readProtoBuf<PRT_CHANGE_SERVER_ARG>();

        LorleTor.WellaviaDebug.Log("OnChangeServer");
		if (retValue != null)
		{
			ChangeMap = 1;
			this.Disconnect("change Map");
			SetConnect(retValue.ip, retValue.port);
            LorleTor.WellaviaDebug.Log("ChangeTo " + retValue.ip + ":" + retValue.port);
		}
	}

    /// <summary>
    /// Clears OnEnterGameGot and stops any running login flow, so the next login reply restarts the
    /// flow from its first step. It refreshes the windows tied to session data and resets the open
    /// history. It then picks one outcome. A server change returns quietly. A drop during the first
    /// login, or one flagged by ForceToTitle 1, 2 or 3, closes all windows, shows the title, turns
    /// auto-reconnect off and detaches this agent. Any other case changes nothing more.
    /// </summary>
    protected override void V_OnDisConnectCB()
    {
        LorleTor.WellaviaDebug.Log("ClientAgent V_OnDisConnectCB");
        OnEnterGameGot = false;        
        if (_processTask != null)
        {
            if (_processTask.Running)
                _processTask.Stop();
            _processTask = null;
        }

        WndManager.Instance.MarkUIDirty(WndManager.WND_DAILY_BONUS);
        WndManager.Instance.MarkUIDirty(WndManager.WND_EVENT);
        WndManager.Instance.MarkUIDirty(WndManager.WND_SALE);
        WndManager.Instance.MarkUIDirty(WndManager.WND_CONNECT_TIP);
        OpenHistoryWndHandler.ResetHistory();        
        // ChangeMap is a one-shot flag: it is consumed here so that the next ordinary disconnect
        // is handled normally.
        if (ChangeMap == 1)
        {
            ChangeMap = 0;
            return;
        }
        else
        {
            // OnEnterGame clears InitLogin, so this branch covers drops before the first
            // enter-game reply. It keeps any error text a handler already stored and falls back to
            // WndManager.GetWndString(2, 12) only when that text is empty.
            if (GlobalWndData.InitLogin)
            {                
                WndManager.Instance.CloseAllWnd(-1);

                if (string.IsNullOrEmpty(GlobalWndData.ConnectError))
                    GlobalWndData.ConnectError = WndManager.GetWndString(2, 12);

                WndManager.Instance.RequestGUIShow(WndManager.WND_TITLE);
                WndManager.Instance.MarkUIDirty(WndManager.WND_TITLE);
                // With reconnect off and MainAgent cleared, going back through the title screen is
                // the only path to a new connection.
                this.AutoReconnect = false;
                MainMono.ClientM.UnRegistConnAgent(this);
                MainMono.ClientM.MainAgent = null;
            }
            else if (ForceToTitle == 1)
            {
                // ForceToTitle 1 clears ConnectError outright, so the title screen shows no error
                // text. Branches 2 and 3 keep the stored text instead.
                WndManager.Instance.CloseAllWnd(-1);
                ForceToTitle = 0;
                AnnoWndHandler.ClearAnnoMsg();
                GlobalWndData.ConnectError = string.Empty;
                WndManager.Instance.RequestGUIShow(WndManager.WND_TITLE);
                WndManager.Instance.MarkUIDirty(WndManager.WND_TITLE);
                this.AutoReconnect = false;
                MainMono.ClientM.UnRegistConnAgent(this);
                MainMono.ClientM.MainAgent = null;
            }
            else if (ForceToTitle == 2)
            {
                // OnServerDisconnect sets 2 after storing the server's error text, and OnLogin
                // sets 3 for an already merged platform account. Both branches keep that text and
                // use the generic string only if it is empty.
                WndManager.Instance.CloseAllWnd(-1);
                ForceToTitle = 0;
                AnnoWndHandler.ClearAnnoMsg();

                if (string.IsNullOrEmpty(GlobalWndData.ConnectError))
                    GlobalWndData.ConnectError = WndManager.GetWndString(2, 12);

                WndManager.Instance.RequestGUIShow(WndManager.WND_TITLE);
                WndManager.Instance.MarkUIDirty(WndManager.WND_TITLE);
                this.AutoReconnect = false;
                MainMono.ClientM.UnRegistConnAgent(this);
                MainMono.ClientM.MainAgent = null;
            }
            else if (ForceToTitle == 3)
            {
                WndManager.Instance.CloseAllWnd(-1);
                ForceToTitle = 0;
                AnnoWndHandler.ClearAnnoMsg();

                if (string.IsNullOrEmpty(GlobalWndData.ConnectError))
                    GlobalWndData.ConnectError = WndManager.GetWndString(2, 12);

                WndManager.Instance.RequestGUIShow(WndManager.WND_TITLE);
                WndManager.Instance.MarkUIDirty(WndManager.WND_TITLE);
                this.AutoReconnect = false;
                MainMono.ClientM.UnRegistConnAgent(this);
                MainMono.ClientM.MainAgent = null;

            }
        }
    }

    /// <summary>
    /// Sequences the post-login screens as a coroutine that polls static flags every 0.1 s. It
    /// shows the door animation, hides the title after 1 s and waits for OnEnterGameGot. It then
    /// shows the daily bonus, event and sale popups one at a time. Each popup waits until its
    /// handler clears its data and is followed by a 0.3 s pause. Only after all of them does it set
    /// OnEnterGameFinal and call FinalOnEnterGame, then close the door 0.5 s later.
    /// </summary>
    private IEnumerator StartProcessLoginAct()
    {
        LorleTor.WellaviaDebug.Log("StartProcessLoginAct() start!");
        TopDoorAnimWndHandler.Show();
        yield return new WaitForSeconds(1f);
        WndManager.Instance.RequestGUIHide(WndManager.WND_TITLE);
        // OnEnterGame sets this flag. OnLogin and the disconnect callback clear it, so the wait
        // always refers to the enter-game reply of the current login.
        while (!OnEnterGameGot)
        {
            yield return new WaitForSeconds(0.1f);
        }
        LorleTor.WellaviaDebug.Log("OnEnterGame Got!");
        if (DailyBonusWndHandler.DataValid && DailyBonusWndHandler.Rewards != null)
        {
            // BlockBack is false while the popup is up and is set back to true once the loop ends.
            // The loop ends when the daily bonus handler sets DataValid to false.
            DailyBonusWndHandler.BlockBack = false;
            WndManager.Instance.RequestGUIShow(WndManager.WND_DAILY_BONUS);
            while (DailyBonusWndHandler.DataValid)
            {
                yield return new WaitForSeconds(0.1f);
            }
            DailyBonusWndHandler.BlockBack = true;
            yield return new WaitForSeconds(0.3f);
        }

        if (EventWndHandler.EventDefines.Count > 0)
        {
            EventWndHandler.RunAnim = true;
            WndManager.Instance.RequestGUIShow(WndManager.WND_EVENT);
            WndManager.Instance.MarkUIDirty(WndManager.WND_EVENT);
            // Continues only once both conditions hold: the pending event list is empty and no
            // event is currently being displayed.
            while (EventWndHandler.EventDefines.Count > 0 || EventWndHandler._currEventDefineData != null)
            {
                yield return new WaitForSeconds(0.1f);
            }
            yield return new WaitForSeconds(0.3f);
        }

        // Same pattern as the daily bonus step. It is entered only when sale data is valid, and it
        // ends when the sale handler clears DataValid.
        if (SaleWndHandler.DataValid)
        {
            SaleWndHandler.BlockBack = false;
            WndManager.Instance.RequestGUIShow(WndManager.WND_SALE);
            while (SaleWndHandler.DataValid)
            {
                yield return new WaitForSeconds(0.1f);
            }
            SaleWndHandler.BlockBack = true;
            yield return new WaitForSeconds(0.3f);
        }

        // The flag must be set before FinalOnEnterGame is called. DoUpdateLoc shows the room,
        // machine or game window only while this flag is true.
        OnEnterGameFinal = true;
        FinalOnEnterGame();
        yield return new WaitForSeconds(0.5f);
        TopDoorAnimWndHandler.Close();
        LorleTor.WellaviaDebug.Log("StartProcessLoginAct() end!");
    }

    /// <summary>
    /// Handles the login reply. A temporary device identifier is first promoted to the stored one
    /// if none is stored yet; the temporary value is then cleared, so this happens at most once.
    /// Ack 0 is success: the bound platform accounts are rebuilt, the login flow starts if the
    /// first full entry is not done yet, and game info is requested. A positive ack records an
    /// error. A negative ack during the first login shows the generic error on the title.
    /// </summary>
    protected void OnLogin(RecvData recvData)
    {
        var identifyTemp = RDXAPI.DeviceIdentifyTemp;
        if (!string.IsNullOrEmpty(identifyTemp) && string.IsNullOrEmpty(RDXAPI.DeviceIdentify))
        {
            RDXAPI.DeviceIdentify = identifyTemp;
            PelrotorShareData.SetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey, identifyTemp);
            RDXAPI.DeviceIdentifyTemp = string.Empty;
        }

        var retValue = recvData.readProtoBuf<PRT_LOGIN_ARGS>();
        // Cleared on every login reply, so the coroutine waits for the enter-game reply that
        // follows this login rather than one from an earlier session.
        OnEnterGameGot = false;

        if (retValue.ack == 0)
        {
            // The bind list is cleared before entries are added, so it ends up matching the
            // server's platforms list exactly, with nothing left over from an earlier login.
            GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = string.Empty;
            GlobalPlayData.Instance.MainAccountData.ClearBindAccount();
            foreach (var platformInfo in retValue.platforms)
            {
                GlobalPlayData.Instance.MainAccountData.AddBindAccount(platformInfo.type, platformInfo.identifier);
            }

            GlobalPlayData.Instance.MainAccountData.LoginType = retValue.Type;

            WellaviaDebug.Log("OnEnterGameFinal:" + OnEnterGameFinal);

            // Reconnect logins after the first full entry skip the popup flow. OnEnterGame then
            // calls FinalOnEnterGame directly, because InitLogin is already false by then.
            if (!OnEnterGameFinal)
            {
                CreateStartProcessLoginAct();
                // This guard keeps a task that is already running from being started a second
                // time.
                if (!_processTask.Running)
                {
                    _processTask.Start();
                }                
            }
            SendGetGameInfo();
        }
        else if (retValue.ack > 0)
        {
            // For an already merged platform account, the error text is stored and ForceToTitle is
            // set to 3. V_OnDisConnectCB shows that text on the title when the connection drops.
            if (retValue.ack == (int)protocolMap.ERROR.EC_PLATFORM_ALREADY_MERGE)
            {
                GlobalWndData.ConnectError = GetErrorString(retValue.ack);
                ForceToTitle = 3;
            }
            else
            {
                // Other error acks reach the title screen only during the first login. After that,
                // this branch does nothing for them.
                if (GlobalWndData.InitLogin)
                {
                    GlobalWndData.ConnectError = GetErrorString(retValue.ack);
                    WndManager.Instance.RequestGUIShow(WndManager.WND_TITLE);
                    WndManager.Instance.MarkUIDirty(WndManager.WND_TITLE);
                }
            }
        }
        else if (GlobalWndData.InitLogin)
        {
            GlobalWndData.ConnectError = WndManager.GetWndString(2, 12);
            WndManager.Instance.RequestGUIShow(WndManager.WND_TITLE);
            WndManager.Instance.MarkUIDirty(WndManager.WND_TITLE);
        }
    }

    /// <summary>
    /// On reconnects, where InitLogin is already false, the final step runs at once. During the
    /// first login, the waiting coroutine runs it later. Clearing InitLogin here is what marks the
    /// first entry as done for V_OnDisConnectCB and OnLogin.
    /// </summary>
    protected void OnEnterGame(RecvData recvData)
    {
        if (!GlobalWndData.InitLogin)
        {
            FinalOnEnterGame();
        }
        GlobalWndData.InitLogin = false;
        OnEnterGameGot = true;
    }

    /// <summary>
    /// Routes the screens from the stored location, then recovers a spin that was in flight when
    /// the connection dropped. If that spin never got its result, ReConnectSpin is set and the game
    /// window is marked for refresh.
    /// </summary>
    protected void FinalOnEnterGame()
    {
        DoUpdateLoc();
        if (TestWndHandler.IsSpining)
        {
            TestWndHandler.IsSpining = false;
            if (!TestWndHandler.GotResult)
            {
                TestWndHandler.ReConnectSpin = true;
            }
            WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
        }
    }

    /// <summary>
    /// Only replies with Type 1 and Ack 0 update the invite data. The two reward amounts are
    /// overwritten only when they are positive, so a zero keeps the previous value. The casts to
    /// ushort keep only the low 16 bits of CodeStat and CodeMax.
    /// </summary>
    protected void OnGetInviteCode(RecvData recvData)
    {
        PRT_GET_INVITE_CODE_ARG retValue = recvData.readProtoBuf<PRT_GET_INVITE_CODE_ARG>();
        if (retValue != null && retValue.Ack == 0)
        {
            if (retValue.Type == 1)
            {
                GlobalPlayData.Instance.MainPlayerData.UserInviteCode = retValue.Code;
                GlobalPlayData.Instance.MainPlayerData.UserRewardStat = retValue.RewardStat;
                GlobalPlayData.Instance.MainPlayerData.UserInviteCodeStat = (ushort) retValue.CodeStat;
                GlobalPlayData.Instance.MainPlayerData.UserInviteCodeMax = (ushort) retValue.CodeMax;
                if (retValue.OwnerReward>0)
                {
                    GlobalPlayData.Instance.MainPlayerData.UserInviteCodeOwnerReward = retValue.OwnerReward;
                }
                if (retValue.ShareReward > 0)
                {
                    GlobalPlayData.Instance.MainPlayerData.UserInviteCodeShareReward = retValue.ShareReward;
                }
                    WndManager.Instance.MarkUIDirty(WndManager.WND_SETTINGS);
            }
        }
    }

    /// <summary>
    /// Reports the ack to the settings handler in every case. A success box appears and
    /// UserRewardStat is set only for Type 1 with Ack 0. Any nonzero ack shows its error string.
    /// </summary>
    protected void OnUseInviteCode(RecvData recvData)
    {
        PRT_USE_INVITE_CODE_ARG retValue = recvData.readProtoBuf<PRT_USE_INVITE_CODE_ARG>();
        if (retValue != null)
        {
            SettingWndHandler.FinishUseInviteCode(retValue.Ack);
            if (retValue.Ack == 0)
            {
                if (retValue.Type == 1)
                {
                    MsgBoxWndHandler.MsgBox(WndManager.GetWndString(9, 3), WndManager.GetWndString(9, 45),
                        WndManager.GetWndString(0, 0));
                    GlobalPlayData.Instance.MainPlayerData.UserRewardStat = true;
                }
            }
            else
            {                
                MsgBoxWndHandler.MsgBox(WndManager.GetWndString(9, 3), GetErrorString(retValue.Ack),
                    WndManager.GetWndString(0, 0));                    
            }
            WndManager.Instance.MarkUIDirty(WndManager.WND_SETTINGS);
        }
    }

    /// <summary>
    /// Picks which cached board to replace from the reply type. OVERALL, GAME_CURRENT and LAST map
    /// to fixed slots, and every other type maps to LR_NOW, which also gets its countdown end. The
    /// chosen list is cleared and then refilled, so rows missing from the reply disappear.
    /// </summary>
    protected void OnGetLeaderboard(RecvData recvData)
    {
        PRT_GET_LEADERBOARD_ARG retValue = recvData.readProtoBuf<PRT_GET_LEADERBOARD_ARG>();
        if (retValue != null)
        {
            List<LeaderBoardWndHandler.LeaderboardItem> boardData;
            if (retValue.Type == LeaderBoardType.OVERALL)
            {
                boardData = LeaderBoardWndHandler.Leaderboards[(int) LeaderBoardWndHandler.WndType.LR_MAXWIN];
            }
            else if (retValue.Type == LeaderBoardType.GAME_CURRENT)
            {
                boardData = LeaderBoardWndHandler.Leaderboards[(int)LeaderBoardWndHandler.WndType.LR_SEVEN];
            }
            else if (retValue.Type == LeaderBoardType.LAST)
            {
                boardData = LeaderBoardWndHandler.Leaderboards[(int) LeaderBoardWndHandler.WndType.LR_LASTWEEK];
                LeaderBoardWndHandler.SetUpdateLast();
            }
            else
            {				
                boardData = LeaderBoardWndHandler.Leaderboards[(int) LeaderBoardWndHandler.WndType.LR_NOW];
                // Example: RemainTime 3600 sets Timeup one hour after RDXDateTime.Now. RemainTime
                // 0 sets it to DateTime.MinValue instead.
                if (retValue.RemainTime != 0)
                {
                    LeaderBoardWndHandler.Timeup = RDXDateTime.Now.AddSeconds(retValue.RemainTime);
                }
                else
                {
                    LeaderBoardWndHandler.Timeup = DateTime.MinValue;
                }
            }
            boardData.Clear();
            foreach (var data in retValue.Items)
            {
                boardData.Add(new LeaderBoardWndHandler.LeaderboardItem()
                {
                    Level = data.Level,
                    Name = data.Name,
                    Score = data.Score,
                    Reward = data.Bonus
                });
            }
            WndManager.Instance.MarkUIDirty(WndManager.WND_LEADERBOARD);
        }
    }

    /// <summary>
    /// Uses the same type-to-slot mapping as OnGetLeaderboard, so the player's own row lands beside
    /// the matching board. Only the LAST board updates HaveBonus.
    /// </summary>
    protected void OnMyRank(RecvData recvData)
    {
        PRT_MY_RANK_ARG retValue = recvData.readProtoBuf<PRT_MY_RANK_ARG>();
        if (retValue != null)
        {
            int type;
            if (retValue.Type == LeaderBoardType.OVERALL)
            {
                type = (int) LeaderBoardWndHandler.WndType.LR_MAXWIN;
            }
            else if (retValue.Type == LeaderBoardType.GAME_CURRENT)
            {
                type = (int)LeaderBoardWndHandler.WndType.LR_SEVEN;
            }
            else if (retValue.Type == LeaderBoardType.LAST)
            {
                type = (int) LeaderBoardWndHandler.WndType.LR_LASTWEEK;
                LeaderBoardWndHandler.HaveBonus = retValue.HaveBonus;
            }
            else
            {
                type = (int) LeaderBoardWndHandler.WndType.LR_NOW;
            }
            // The rank is stored by slot, and the row fields are copied into the existing
            // MyRankDatas entry instead of replacing the object.
            LeaderBoardWndHandler.MyRanks[type] = retValue.Rank;
            LeaderBoardWndHandler.MyRankDatas[type].Level = retValue.Data.Level;
            LeaderBoardWndHandler.MyRankDatas[type].Name = retValue.Data.Name;
            LeaderBoardWndHandler.MyRankDatas[type].Score = retValue.Data.Score;
            LeaderBoardWndHandler.MyRankDatas[type].Reward = retValue.Data.Bonus;
            WndManager.Instance.MarkUIDirty(WndManager.WND_LEADERBOARD);
        }
    }

    /// <summary>
    /// Stamps LastAlive first. For NORMAL lists, it collects the shop ids in reply order and passes
    /// each item's data to the object returned by GetItem(id, true). It then hands the ids and the
    /// banner to the IAP window. Other list types change nothing.
    /// </summary>
    protected void OnReqIAP(RecvData recvData)
    {
        // Several handlers stamp LastAlive when their message arrives, so regular traffic counts
        // as a sign of life just as the check-alive reply does.
        MainMono.ClientM.LastAlive.SetNow();
        PRT_REQ_IAP_ARG retValue = recvData.readProtoBuf<PRT_REQ_IAP_ARG>();
        if (retValue != null)
        {
            if (retValue.Type == protocolMap.IAPType.NORMAL)
            {
                var shopIds = new string[retValue.Items.Count];
                var i = 0;
                foreach (var itemValue in retValue.Items)
                {
                    shopIds[i++] = itemValue.Id;
                    var item = MainMono.ClientIAP.GetItem(itemValue.Id, true);
                    item.UpdateData(itemValue);
                }
                IAPWndHandler.UpdateIAP(shopIds, retValue.Banner);
            }
        }
    }

    /// <summary>
    /// Rebuilds both sale offers, turning the remaining seconds into absolute end times. When the
    /// reply is null or the account denies top-up, both sales are cleared and their end times set
    /// to MinValue, so any later comparison with now treats them as over. A super sale flagged as
    /// now is shown at once. Otherwise the window shows the running super sale, else the running
    /// event sale, else no sale.
    /// </summary>
    protected void OnUpdateIAPSale(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();
        PRT_UPDATE_IAP_SALE_ARG retValue = recvData.readProtoBuf<PRT_UPDATE_IAP_SALE_ARG>();
        if (retValue != null && !GlobalPlayData.Instance.MainAccountData.DenyTopup)
        {
            GlobalPlayData.Instance.MainPlayerData.TimeSuperSale = RDXDateTime.Now.AddSeconds(retValue.SuperSaleRemainTime);
            GlobalPlayData.Instance.MainPlayerData.SuperSaleBanner = retValue.SuperSaleBanner;
            GlobalPlayData.Instance.MainPlayerData.SuperSaleBannerX = retValue.SuperSaleBannerX;
            GlobalPlayData.Instance.MainPlayerData.SuperSaleBannerY = retValue.SuperSaleBannerY;
            // Each list is cleared before it is filled, so it mirrors the reply exactly.
            // GetItem(item, true) is called for every sale id before that id is listed.
            GlobalPlayData.Instance.MainPlayerData.SuperSaleItems.Clear();
            foreach (var item in retValue.SuperSaleItems)
            {
                MainMono.ClientIAP.GetItem(item, true);
                GlobalPlayData.Instance.MainPlayerData.SuperSaleItems.Add(item);
            }
            GlobalPlayData.Instance.MainPlayerData.SuperSaleBoughtItems.Clear();
            foreach (var item in retValue.SuperSaleBoughtItems)
            {
                GlobalPlayData.Instance.MainPlayerData.SuperSaleBoughtItems.Add(item);
            }

            GlobalPlayData.Instance.MainPlayerData.TimeEventSale = RDXDateTime.Now.AddSeconds(retValue.EventSaleRemainTime);
            GlobalPlayData.Instance.MainPlayerData.EventSaleNum = retValue.EventSaleNum;
            GlobalPlayData.Instance.MainPlayerData.EventSaleBanner = retValue.EventSaleBanner;
            GlobalPlayData.Instance.MainPlayerData.EventSaleBannerX = retValue.EventSaleBannerX;
            GlobalPlayData.Instance.MainPlayerData.EventSaleBannerY = retValue.EventSaleBannerY;
            GlobalPlayData.Instance.MainPlayerData.EventSaleItems.Clear();
            foreach (var item in retValue.EventSaleItems)
            {
                MainMono.ClientIAP.GetItem(item, true);
                GlobalPlayData.Instance.MainPlayerData.EventSaleItems.Add(item);
            }

            if (retValue.SuperSaleNow)
            {
                SaleWndHandler.UpdateSuperSale();
                WndManager.Instance.RequestGUIShow(WndManager.WND_SALE);
            }
            else
            {
                // Example: the super sale ended 10 s ago and the event sale ends in 600 s. The
                // first test fails and the second passes, so the event sale is selected. Its
                // window pops up only if EventSaleNow is set.
                var now = RDXDateTime.Now;
                if (now < GlobalPlayData.Instance.MainPlayerData.TimeSuperSale)
                {
                    SaleWndHandler.UpdateSuperSale();
                }
                else if (now < GlobalPlayData.Instance.MainPlayerData.TimeEventSale)
                {
                    SaleWndHandler.UpdateEventSale();
                    if (retValue.EventSaleNow)
                    {
                        WndManager.Instance.RequestGUIShow(WndManager.WND_SALE);
                    }
                }
                else
                {
                    SaleWndHandler.UpdateNoSale();
                }
                WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
                WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_SEL);
            }
        }
        else
        {
            GlobalPlayData.Instance.MainPlayerData.TimeSuperSale = DateTime.MinValue;
            GlobalPlayData.Instance.MainPlayerData.SuperSaleItems.Clear();
            GlobalPlayData.Instance.MainPlayerData.SuperSaleBoughtItems.Clear();

            GlobalPlayData.Instance.MainPlayerData.TimeEventSale = DateTime.MinValue;
            GlobalPlayData.Instance.MainPlayerData.EventSaleNum = 0;
            GlobalPlayData.Instance.MainPlayerData.EventSaleItems.Clear();
        }
    }

    /// <summary>
    /// On success, only CONFIRM and PURCHASE_AND_CONFIRM show a box. Points above zero fill a
    /// format string with the points; otherwise a fixed message is shown. Any nonzero ack shows its
    /// error string.
    /// </summary>
    protected void OnIAP(RecvData recvData)
    {
        PRT_IAP_ARG retValue = recvData.readProtoBuf<PRT_IAP_ARG>();
        if (retValue != null)
        {
            WellaviaDebug.Log("OnIAP Action: {0}, Ack:{1}, ", retValue.Action, retValue.Ack);
            if (retValue.Ack == 0)
            {
                if (retValue.Action == IAPAction.CONFIRM || retValue.Action == IAPAction.PURCHASE_AND_CONFIRM)
                {
                    var content = retValue.Points > 0 ? string.Format(WndManager.GetWndString(22, 5), retValue.Points) : WndManager.GetWndString(22, 6);
                    MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 4), content, WndManager.GetWndString(0, 0));
                }
            }
            else
            {
                MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3), GetErrorString(retValue.Ack), WndManager.GetWndString(0, 0));
            }
        }
    }

    /// <summary>
    /// GM announcements join the announcement queue under the GM type and group, apart from the
    /// normal messages added by OnAnnoMsg.
    /// </summary>
    protected void OnGMAnno(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();
        PRT_GM_ANNO_ARG retValue = recvData.readProtoBuf<PRT_GM_ANNO_ARG>();
        if (retValue != null)
        {
            AnnoWndHandler.AddAnnoMsg(retValue.Msg, AnnoWndHandler.EANNO_TYPE.GM, AnnoWndHandler.EANNO_GROUP.GM);
        }
    }

    /// <summary>
    /// A nonzero ack uses its localized error text as the format; ack 0 uses the server's Msg. In
    /// both cases Args fill the {0}, {1} placeholders in order. AppendFormat throws FormatException
    /// when the format refers to more arguments than Args holds.
    /// </summary>
    protected void OnServerMsgBox(RecvData recvData)
    {
        PRT_MSG_BOX_ARG retValue = recvData.readProtoBuf<PRT_MSG_BOX_ARG>();
        if (retValue != null)
        {
            if (retValue.Ack != 0)
            {
                var builder = new StringBuilder();
                builder.AppendFormat(GetErrorString(retValue.Ack), retValue.Args.ToArray());
                MsgBoxWndHandler.MsgBox("通知", builder.ToString(), WndManager.GetWndString(0, 0));
            }
            else
            {
                var builder = new StringBuilder();
                builder.AppendFormat(retValue.Msg, retValue.Args.ToArray());
                MsgBoxWndHandler.MsgBox("通知", builder.ToString(), WndManager.GetWndString(0, 0));
            }
        }
    }
    
    /// <summary>
    /// Does not close the connection itself. It stores the error text and sets ForceToTitle to 2,
    /// and the disconnect callback that follows uses both to send the player to the title.
    /// </summary>
    protected void OnServerDisconnect(RecvData recvData)
    {
        protocolCoreMap.PRT_DISCONNECT_ARG retValue = recvData.readProtoBuf<protocolCoreMap.PRT_DISCONNECT_ARG>();
        if (retValue != null)
        {
            WellaviaDebug.Log("OnServerDisconnect Action: Ack:{0}, {1}", retValue.Ack, GetErrorString(retValue.Ack));
            GlobalWndData.ConnectError = GetErrorString(retValue.Ack);
            ForceToTitle = 2;
        }
    }

    /// <summary>
    /// Only failures are reported, with InvalidChar inserted into the message. A successful rename
    /// shows nothing here.
    /// </summary>
    protected void OnChangeName(RecvData recvData)
    {
        protocolMap.PRT_CHANGE_NAME_ARG retValue = recvData.readProtoBuf<protocolMap.PRT_CHANGE_NAME_ARG>();
        if (retValue != null && retValue.Ack != 0)
        {
            var str = string.Format(WndManager.GetWndString(9, 46), retValue.InvalidChar);
            MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3), str, WndManager.GetWndString(0, 0));
            WndManager.Instance.MarkUIDirty(WndManager.WND_SETTINGS);
        }
    }

    /// <summary>
    /// Presents a bonus by type. RETURN stores the amount for machine select. Leaderboard, time
    /// reward and money rewards float a plus sign and the amount with group separators, so 1234567
    /// shows as +1,234,567 under a comma culture. Both points types open a message box. LUCKY_WHEEL
    /// lists item names and counts, but only when the wheel definition has items. Types not matched
    /// show nothing.
    /// </summary>
    protected void OnGetBonus(RecvData recvData)
    {
        protocolMap.PRT_GET_BONUS_ARG retValue = recvData.readProtoBuf<protocolMap.PRT_GET_BONUS_ARG>();
        if (retValue != null)
        {
            if (retValue.Type == protocolMap.BonusType.RETURN)
            {
                MachineSelWndHandler.ReturnBonus = retValue.Money;
            }
            else if (retValue.Type == protocolMap.BonusType.LEACERBOARD)
            {
                BonusEffectWndHandler.ShowText(String.Format("+{0:n0}", retValue.Money));
            }
            else if (retValue.Type == protocolMap.BonusType.TIME_REWARD)
            {
                BonusEffectWndHandler.ShowText(String.Format("+{0:n0}", retValue.Money));
            }
            else if (retValue.Type == protocolMap.BonusType.FREE_POINTS || retValue.Type == protocolMap.BonusType.POINTS)
            {
                var str = string.Format(WndManager.GetWndString(0, 21), retValue.Money);
                MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 4), str, WndManager.GetWndString(0, 0));
            }
            else if (retValue.Type == protocolMap.BonusType.MONEY)
            {
                BonusEffectWndHandler.ShowText(String.Format("+{0:n0}", retValue.Money));
            }
            else if (retValue.Type == protocolMap.BonusType.LUCKY_WHEEL && LuckyWheelWndHandler.ServerEventDefine.Items != null)
            {
                // The builder is created at the first known item, and a line break goes before
                // each later one. Unknown ids are skipped, and no box opens if none is known.
                StringBuilder str = null;
                foreach (var item in retValue.Items)
                {
                    var define = LuckyWheelWndHandler.ServerEventDefine.GetItemDefine(item.Id);
                    if (define != null)
                    {
                        if (str == null)
                        {
                            str = new StringBuilder(256);
                        }
                        else
                        {
                            str.AppendLine();
                        }
                        str.AppendFormat(WndManager.GetWndString(0, 25), define.Name, item.Num);
                    }
                }
                if (str != null)
                {
                    MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 4), str.ToString(), WndManager.GetWndString(0, 0));
                }
            }

        }
    }

    /// <summary>
    /// RenameCount always updates. The name, and the game and machine windows that display it,
    /// change only when the reply carries a non-empty name.
    /// </summary>
    protected void OnRenameInfo(RecvData recvData)
    {
        protocolMap.PRT_RENAME_INFO_ARG retValue = recvData.readProtoBuf<protocolMap.PRT_RENAME_INFO_ARG>();
        if (retValue != null)
        {
            GlobalPlayData.Instance.MainPlayerData.RenameCount = retValue.Count;
            if (!String.IsNullOrEmpty(retValue.Name))
            {
                GlobalPlayData.Instance.MainPlayerData.Name = retValue.Name;
                WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
                WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_SEL);
            }
            WndManager.Instance.MarkUIDirty(WndManager.WND_SETTINGS);
        }
    }

    /// <summary>
    /// Records the new VIP level and triggers the level-up check. It also logs an analytics event
    /// and sets the push tag to the same level.
    /// </summary>
    protected void OnVipLevelUp(RecvData recvData)
    {
        protocolMap.PRT_VIP_LEVEL_UP_ARG retValue = recvData.readProtoBuf<protocolMap.PRT_VIP_LEVEL_UP_ARG>();
        if (retValue != null)
        {
            VipLevelUpWndHandler.VipLevelUPLevel = retValue.Level;
            VipLevelUpWndHandler.CheckVipLevelUp();
            AnalyticsManager.LogEvent("Play", "VipLevelUp", retValue.Level.ToString(), 1);
            PushManager.SetIntTag("Vip", retValue.Level);
        }
    }

    /// <summary>
    /// Cancels the pending spin by clearing the result, auto-spin and spinning flags and asking the
    /// game window to reset. Because IsSpining is false, FinalOnEnterGame will not later flag this
    /// spin for a reconnect spin.
    /// </summary>
    protected void OnSpinErrorResult(RecvData recvData)
    {
        protocolMap.PRT_SPIN1_ERROR_RESULT_ARG retValue = recvData.readProtoBuf<protocolMap.PRT_SPIN1_ERROR_RESULT_ARG>();
        if (retValue == null)
            return;
        TestWndHandler.GotResult = false;
        TestWndHandler.FeverAutoSpin = false;
        TestWndHandler.IsSpining = false;
        TestWndHandler.ResetStat = true;
        WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
    }
    
    /// <summary>
    /// Stores the wheel's item and drop indexes and the won money, then sets GotResult so the wheel
    /// and game windows can play out the result.
    /// </summary>
    protected void OnLuckyWheelSpin(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();
        protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG retValue = recvData.readProtoBuf<protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG>();
        if (retValue == null)
            return;
        LuckyWheelWndHandler.GotResult = true;
        LuckyWheelWndHandler.ResultItemIndex = retValue.ItemIndex;
        LuckyWheelWndHandler.ResultDropIndex = retValue.DropIndex;
        LuckyWheelWndHandler.ResultWinMoney = retValue.RewardMoney;
        LuckyWheelWndHandler.ResultFakeMoneyMask = true;
        WndManager.Instance.MarkUIDirty(WndManager.WND_LUCKYWHEEL);
        WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
    }

    /// <summary>
    /// Stores a spin result for the game window. RewardEffType selects the effect: 0 resets all
    /// three fake fever levels to -1, 1 to 3 set one of them to RewardEffExtValue minus one, and 4
    /// to 6 turn fever auto-spin on. Auto-spin is cleared first, so every other type leaves it off.
    /// </summary>
    protected void OnSpin1(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();
        PRT_SPIN1_ARG retValue = recvData.readProtoBuf<PRT_SPIN1_ARG>();        
        if (retValue != null)
        {
            TestWndHandler.GotResult = true;
            // The previous win must be saved here, before ResultWinMoney is overwritten on the
            // next line.
            TestWndHandler.ResultFakeLastWinMoney = TestWndHandler.ResultWinMoney;
            TestWndHandler.ResultWinMoney = retValue.RewardMoney;
            TestWndHandler.ResultFakeMoneyMask = true;
            TestWndHandler.ResultPatternData.RawID = retValue.RawID;
            TestWndHandler.RewardEffType = retValue.RewardEffType;
            TestWndHandler.FeverAutoSpin = false;
            TestWndHandler.ResultAnnoID = retValue.ResultAnnoID;

            if (TestWndHandler.RewardEffType == 0)
            {
                TestWndHandler.FeverLevelFake1 = -1;
                TestWndHandler.FeverLevelFake2 = -1;
                TestWndHandler.FeverLevelFake3 = -1;
            }
            else if (TestWndHandler.RewardEffType == 1)
            {
                // Example: type 1 with RewardEffExtValue 3 gives FeverLevelFake1 = 2. The other
                // two fake levels keep their earlier values.
                TestWndHandler.FeverLevelFake1 = retValue.RewardEffExtValue - 1;      
            }
            else if (TestWndHandler.RewardEffType == 2)
            {
                TestWndHandler.FeverLevelFake2 = retValue.RewardEffExtValue - 1;      
            }
            else if (TestWndHandler.RewardEffType == 3)
            {
                TestWndHandler.FeverLevelFake3 = retValue.RewardEffExtValue - 1;      
            }
            else if (TestWndHandler.RewardEffType == 4)
            {
                TestWndHandler.FeverAutoSpin = true;      
            }
            else if (TestWndHandler.RewardEffType == 5)
            {
                TestWndHandler.FeverAutoSpin = true;
            }
            else if (TestWndHandler.RewardEffType == 6)
            {
                TestWndHandler.FeverAutoSpin = true;
            }
            TestWndHandler.JokerPos = retValue.JokerPos;
            TestWndHandler.EventItemIndex = retValue.EventItemPos;
            // A negative EventItemPos leaves EventItemNumMask as it was.
            if (TestWndHandler.EventItemIndex >= 0)
            {
                TestWndHandler.EventItemNumMask = true;
            }

            WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
        }
    }
    
    /// <summary>
    /// Copies each fill rate from the reply into the GM window handler, then marks the GM window
    /// for refresh.
    /// </summary>
    protected void OnGMUpdateWorldFillRate(RecvData recvData)
    {
        PRT_GM_UPDATE_WORLD_FILL_RATE_ARG retValue = recvData.readProtoBuf<PRT_GM_UPDATE_WORLD_FILL_RATE_ARG>();
        if (retValue != null)
        {
            GMWndHandler.GMWorldFillRate = retValue.rate;
            GMWndHandler.GMWorldFillRateBigJP = retValue.rateBigJP;
            GMWndHandler.GMWorldFillRateSmallJP = retValue.rateSmallJP;
            GMWndHandler.GMWorldFillRateByBet = retValue.rateByBet;
            GMWndHandler.GMWorldFillRateFever = retValue.rateFever;
            GMWndHandler.GMWorldFillRateMachine = retValue.rateMachine;
            GMWndHandler.GMWorldFillRatePersonal = retValue.ratePersonal;
            WndManager.Instance.MarkUIDirty(WndManager.WND_GM);
        }
    }


    /// <summary>
    /// Writes the pattern id into the same ResultPatternData that spin results use. It signals this
    /// through GotGMGetOddsResult rather than GotResult, so it is not taken as a spin result.
    /// </summary>
    protected void OnGMGetOddsPattern(RecvData recvData)
    {
        PRT_GM_GET_ODDS_PATTERN_ARG retValue = recvData.readProtoBuf<PRT_GM_GET_ODDS_PATTERN_ARG>();
        if (retValue != null)
        {
            UInt64 rawid = (UInt64)retValue.RawID;

            TestWndHandler.GotGMGetOddsResult = true;

            TestWndHandler.ResultPatternData.RawID = rawid;
            WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
        }
    }

    /// <summary>
    /// Merges partial machine updates into a cache indexed by each machine's Index. When the
    /// player's room differs from the room the cache was built for, the cache is replaced by an
    /// empty 1000-slot array. Missing entries are created with empty sub-objects. Data1, Data2 and
    /// Data3 are each copied only when present, so absent parts keep their earlier values.
    /// </summary>
    protected void OnUpdateMachineList(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();
        PRT_MACHINE_LIST_DATA_ARG retValue = recvData.readProtoBuf<PRT_MACHINE_LIST_DATA_ARG>();
        if (retValue != null)
        {
            if (MachineSelWndHandler.MachineDataUpdateRoomID != GlobalPlayData.Instance.MainPlayerData.RoomID)
            {
                MachineSelWndHandler.MachineDataUpdateRoomID = GlobalPlayData.Instance.MainPlayerData.RoomID;
                MachineSelWndHandler.MachineDatas = new MachineSelWndHandler.CMachineData[1000];
            }
            for (int i = 0; i < retValue.MachineDatas.Count; i++)
            {
                var idx = retValue.MachineDatas[i].Index;
                var betIndex = retValue.betIndex;
                if (MachineSelWndHandler.MachineDatas[idx] == null)
                {
                    MachineSelWndHandler.MachineDatas[idx] = new MachineSelWndHandler.CMachineData();
                    MachineSelWndHandler.MachineDatas[idx].MachineData = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData();
                    MachineSelWndHandler.MachineDatas[idx].MachineData.Data1 = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1();
                    MachineSelWndHandler.MachineDatas[idx].MachineData.Data2 = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2();
                    MachineSelWndHandler.MachineDatas[idx].MachineData.Data3 = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3();
                }
                MachineSelWndHandler.MachineDatas[idx].MachineData.Index = retValue.MachineDatas[i].Index;

                if (retValue.MachineDatas[i].Data1 != null)
                {
                    MachineSelWndHandler.MachineDatas[idx].MachineData.Data1.HavePlayer =
                        retValue.MachineDatas[i].Data1.HavePlayer;
                    MachineSelWndHandler.MachineDatas[idx].MachineData.Data1.HaveKeep =
                        retValue.MachineDatas[i].Data1.HaveKeep;
                }
                if (retValue.MachineDatas[i].Data2 != null)
                {
                    MachineSelWndHandler.MachineDatas[idx].MachineData.Data2.PlayerName =
                        retValue.MachineDatas[i].Data2.PlayerName;
                }
                if (retValue.MachineDatas[i].Data3 != null)
                {
                    // Fever values are stored per bet index, and only when betIndex.Between(0,
                    // MAX_BET_INDEX - 1) holds; otherwise Data3 is dropped. LastUpdateRequestTime
                    // records when this entry was refreshed.
                    if (betIndex.Between(0, Proj1Define.MAX_BET_INDEX - 1))
                    {
                        var extInfo = MachineSelWndHandler.MachineDatas[idx].GetExtraInfo(betIndex);
                        extInfo.Fever1 = retValue.MachineDatas[i].Data3.V1;
                        extInfo.Fever2 = retValue.MachineDatas[i].Data3.V2;
                        extInfo.Fever3 = retValue.MachineDatas[i].Data3.V3;
                        extInfo.LastUpdateRequestTime.SetNow();
                    }
                }
            }
            WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_SEL);
        }
    }

    /// <summary>
    /// Stores the new room and machine, then reroutes the windows. Before the first full entry
    /// DoUpdateLoc does nothing, and FinalOnEnterGame applies the stored location later.
    /// </summary>
    protected void OnUpdateLoc(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();
        PRT_UPDATE_LOC_ARG retValue = recvData.readProtoBuf<PRT_UPDATE_LOC_ARG>();
        if (retValue != null)
        {
            GlobalPlayData.Instance.MainPlayerData.RoomID = retValue.RoomID;
            GlobalPlayData.Instance.MainPlayerData.MachineIndex = retValue.MachineIndex;
            DoUpdateLoc();
        }
    }
    
    /// <summary>
    /// Always records both data ids. The wheel definition is rebuilt only when DataID_GUI is
    /// positive: exactly 4 items with 8 drops each are recreated, and slots beyond the reply's
    /// counts get empty objects, which clears old names and amounts. Literal backslash-n pairs in
    /// Info become real line breaks.
    /// </summary>
    protected void OnLuckyWheelData(RecvData recvData)
    {
        PRT_LUCKY_WHEEL_ARG retValue = recvData.readProtoBuf<PRT_LUCKY_WHEEL_ARG>();
        if (retValue != null)
        {
            LuckyWheelWndHandler.ServerEventDefine.ID = retValue.DataID;
            LuckyWheelWndHandler.ServerEventDefineID_GUI = retValue.DataID_GUI;
            if (LuckyWheelWndHandler.ServerEventDefineID_GUI > 0)
            {
                LuckyWheelWndHandler.ServerEventDefine.Name = retValue.Name;
                LuckyWheelWndHandler.ServerEventDefine.GuiDefine.InfoTitle = retValue.GuiDefine.InfoTitle;
                LuckyWheelWndHandler.ServerEventDefine.GuiDefine.Info = retValue.GuiDefine.Info.Replace("\\n", "\n");
                for (int i = 0; i < 4; i++)
                {
                    LuckyWheelWndHandler.ServerEventDefine.Items[i] = new EventSpinDropDefine.CEventSpinDropItemDefine();
                    if (i < retValue.ItemDefine.Count)
                    {
                        LuckyWheelWndHandler.ServerEventDefine.Items[i].Name = retValue.ItemDefine[i].Name;
                        for (int j = 0; j < 8; j++)
                        {
                            LuckyWheelWndHandler.ServerEventDefine.Items[i].Drops[j] = new EventSpinDropDefine.CEventSpinDropItemDropDefine();
                            if (j < retValue.ItemDefine[i].Drops.Count)
                            {
                                LuckyWheelWndHandler.ServerEventDefine.Items[i].Drops[j].Name =
                                    retValue.ItemDefine[i].Drops[j].Name;
                                LuckyWheelWndHandler.ServerEventDefine.Items[i].Drops[j].Money =
                                    retValue.ItemDefine[i].Drops[j].Money;
                            }
                        }
                    }
                }
            }
            WndManager.Instance.MarkUIDirty(WndManager.WND_LUCKYWHEEL);
            WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
        }
    }

    /// <summary>
    /// Copies each count by position into the wheel handler's ItemDatas. That array needs at least
    /// as many entries as the reply sends.
    /// </summary>
    protected void OnEventItemData(RecvData recvData)
    {
        PRT_EVENT_ITEM_DATA_ARG retValue = recvData.readProtoBuf<PRT_EVENT_ITEM_DATA_ARG>();
        if (retValue != null)
        {
            for (int i = 0; i < retValue.ItemDatas.Count; i++)
            {
                LuckyWheelWndHandler.ItemDatas[i].Num = retValue.ItemDatas[i];
            }
            WndManager.Instance.MarkUIDirty(WndManager.WND_LUCKYWHEEL);
            WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
        }
    }
    
    /// <summary>
    /// The heartbeat reply only refreshes LastAlive. It carries no payload that is read.
    /// </summary>
    protected void OnCheckAliveRet(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();
        WellaviaDebug.Log("On CheckAlive Ret.");
    }

    /// <summary>
    /// Replaces the whole event list. Existing events are destroyed first, then each reply event is
    /// rebuilt with its background and buttons, and each button gets its key and value extras.
    /// RunAnim is set so the window animates. The login coroutine waits until this list is emptied.
    /// </summary>
    protected void OnEventData(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();
        WellaviaDebug.Log("OnEventData");        
        PRT_EVENT_DATA_ARG retValue = recvData.readProtoBuf<PRT_EVENT_DATA_ARG>();
        if (retValue != null)
        {
            EventWndHandler.DestroyAllEvent();
            for (int i = 0; i < retValue.EventDatas.Count; i++)
            {
                var eventDefineData = new EventWndHandler.CEventDefineData();
                eventDefineData.EventDefine.ID = retValue.EventDatas[i].ID;
                eventDefineData.EventDefine.ClientDef.PicBG = retValue.EventDatas[i].ClientDef.PicBG;
                for (int j = 0; j < retValue.EventDatas[i].ClientDef.BtnDefines.Count; j++)
                {
                    var btnDefine = new CEventDefine.CClientDefine.CBtnDefine();
                    btnDefine.Title = retValue.EventDatas[i].ClientDef.BtnDefines[j].Title;
                    for (int k = 0; k < retValue.EventDatas[i].ClientDef.BtnDefines[j].ExtValues.Count; k++)
                    {
                        btnDefine.ExtValue.Add(retValue.EventDatas[i].ClientDef.BtnDefines[j].ExtValues[k].key,
                            retValue.EventDatas[i].ClientDef.BtnDefines[j].ExtValues[k].value);
                    }

                    eventDefineData.EventDefine.ClientDef.BtnDefines.Add(btnDefine);
                }
                EventWndHandler.EventDefines.Add(eventDefineData);
            }
            EventWndHandler.RunAnim = true;
            WndManager.Instance.MarkUIDirty(WndManager.WND_EVENT);
        }
    }

    /// <summary>
    /// Only MsgType 0 is handled. The text is looked up by MsgID, and up to four Params fill its
    /// placeholders; extra Params are ignored. Example: text "{0} won {1}" with Params "A" and
    /// "500" gives "A won 500". Missing or empty text shows nothing.
    /// </summary>
    protected void OnAnnoMsg(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();
        PRT_ANNO_MSG_ARG retValue = recvData.readProtoBuf<PRT_ANNO_MSG_ARG>();
        if (retValue != null && retValue.MsgType == 0)
        {
            var str = MainMono.ClientM.GDM.GetStringData(retValue.MsgID);
            if (str != null && !String.IsNullOrEmpty(str.text))
            {
                string msg = String.Empty;
                if (retValue.Params.Count >= 4)
                {
                    msg = string.Format(str.text, retValue.Params[0], retValue.Params[1], retValue.Params[2], retValue.Params[3]);
                }
                else if (retValue.Params.Count >= 3)
                {
                    msg = string.Format(str.text, retValue.Params[0], retValue.Params[1], retValue.Params[2]);
                }
                else if (retValue.Params.Count >= 2)
                {
                    msg = string.Format(str.text, retValue.Params[0], retValue.Params[1]);
                }
                else if (retValue.Params.Count >= 1)
                {
                    msg = string.Format(str.text, retValue.Params[0]);
                }
                else
                {
                    msg = str.text;
                }
                AnnoWndHandler.AddAnnoMsg(msg, AnnoWndHandler.EANNO_TYPE.NORMAL, AnnoWndHandler.EANNO_GROUP.NORMAL);
            }
        }
    }

    /// <summary>
    /// These are the live fever levels. They are separate from the fake levels that OnSpin1 sets
    /// for display effects.
    /// </summary>
    protected void OnUpdateFeverLevel(RecvData recvData)
    {
        PRT_FEVER_LEVEL_ARG retValue = recvData.readProtoBuf<PRT_FEVER_LEVEL_ARG>();
        if (retValue != null)
        {
            TestWndHandler.FeverLevel1 = retValue.Fever1;
            TestWndHandler.FeverLevel2 = retValue.Fever2;
            TestWndHandler.FeverLevel3 = retValue.Fever3;
            WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
        }
    }

    /// <summary>
    /// Example: RemainTime 300 sets TimeGetReward five minutes after RDXDateTime.Now. Interval is
    /// stored as received.
    /// </summary>
    protected void OnUpdateTimeReward(RecvData recvData)
    {
        PRT_UPDATE_TIME_REWARD_ARG retValue = recvData.readProtoBuf<PRT_UPDATE_TIME_REWARD_ARG>();
        if (retValue != null)
        {
            GlobalPlayData.Instance.MainPlayerData.TimeGetReward = RDXDateTime.Now.AddSeconds(retValue.RemainTime);
            GlobalPlayData.Instance.MainPlayerData.TimeRewardInterval = retValue.Interval;
            WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
            WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_SEL);
        }
    }

    /// <summary>
    /// Index -1 marks fresh bonus data. DataValid becomes true, so the login coroutine will show
    /// the window, and ForceShow shows it at once when rewards exist. Any other Index only
    /// refreshes the window that is already open.
    /// </summary>
    protected void OnUpdateDailyBonus(RecvData recvData)
    {
        PRT_UPDATE_DAILY_BONUS_ARG retValue = recvData.readProtoBuf<PRT_UPDATE_DAILY_BONUS_ARG>();
        if (retValue != null)
        {
            DailyBonusWndHandler.ContinueDays = retValue.ContinueDays;
            DailyBonusWndHandler.BonusNum = retValue.BonusNum;
            DailyBonusWndHandler.BonusNumLeft = retValue.BonusLeft;
            DailyBonusWndHandler.Factor = retValue.Factor;
            DailyBonusWndHandler.DailyBonus = retValue.DailyBonus;
            DailyBonusWndHandler.FanBonus = retValue.FanBonus;
            DailyBonusWndHandler.VipBonus = retValue.VipBonus;
            DailyBonusWndHandler.OpenIndex = retValue.Index;
            DailyBonusWndHandler.Rewards = retValue.Rewards.ToArray();
            if (retValue.Index != -1)
            {                
                WndManager.Instance.MarkUIDirty(WndManager.WND_DAILY_BONUS);
            }
            else
            {
                DailyBonusWndHandler.DataValid = true;
                if (retValue.ForceShow)
                {
                    if (DailyBonusWndHandler.Rewards != null)
                    {
                        WndManager.Instance.RequestGUIShow(WndManager.WND_DAILY_BONUS);
                    }
                }
                else
                {
                    WndManager.Instance.MarkUIDirty(WndManager.WND_DAILY_BONUS);
                }
            }
        }
    }

    /// <summary>
    /// Records the new level, logs an analytics event and sets the push tag. When Is1758Play is
    /// true, reaching level 10 makes one extra tracking call.
    /// </summary>
    protected void OnLevelUp(RecvData recvData)
    {
        PRT_LEVEL_UP_ARG retValue = recvData.readProtoBuf<PRT_LEVEL_UP_ARG>();
        if (retValue == null)
        {
            return;
        }
        LevelUpWndHandler.LevelUPLevel = retValue.Level;
        AnalyticsManager.LogEvent("Play", "LevelUp", retValue.Level.ToString(), 1);
        
        if (GlobalWndData.Is1758Play())
        {
            if (retValue.Level == 10)
            {
                AppsFlyerV3.LogLevelAchieved(retValue.Level);            
            }    
        }
        
        PushManager.SetIntTag("Level", retValue.Level);
    }

    /// <summary>
    /// Adds every entry first and sorts that history type once afterwards, rather than once per
    /// entry.
    /// </summary>
    protected void OnOpenHistory(RecvData recvData)
    {
        PRT_OPEN_HISTORY_ARG retValue = recvData.readProtoBuf<PRT_OPEN_HISTORY_ARG>();
        if (retValue != null)
        {
            for (int i = 0; i < retValue.OHDatas.Count; i++)
            {
                OpenHistoryWndHandler.AddHistory(retValue.Type, retValue.OHDatas[i]);
            }
            OpenHistoryWndHandler.Sort(retValue.Type);
            WndManager.Instance.MarkUIDirty(WndManager.WND_OPEN_HISTORY);
        }
    }

    /// <summary>
    /// Both jackpot amounts feed the game window and the machine select window, so both are
    /// refreshed.
    /// </summary>
    protected void OnUpdateJackPot(RecvData recvData)
    {
        PRT_UPDATE_JACK_POT_ARG retValue = recvData.readProtoBuf<PRT_UPDATE_JACK_POT_ARG>();
        if (retValue != null)
        {
            TestWndHandler.BigJPMoney = retValue.BigJP;
            TestWndHandler.SmallJPMoney = retValue.SmallJP;
            WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
            WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_SEL);
        }
    }
    
    /// <summary>
    /// Shows exactly one of three windows from the stored location. RoomID 0 shows room select,
    /// MachineIndex -1 shows machine select, and anything else shows the game. It does nothing
    /// until OnEnterGameFinal is set, so these screens never cover the login popups.
    /// </summary>
    private void DoUpdateLoc()
    {
        WellaviaDebug.Log("DoUpdateLoc {0}-{1}", GlobalPlayData.Instance.MainPlayerData.RoomID, GlobalPlayData.Instance.MainPlayerData.MachineIndex);
	    WellaviaDebug.Log("DoUpdateLoc OnEnterGameFinal={0}", OnEnterGameFinal);
        if (OnEnterGameFinal)
        {
            if (GlobalPlayData.Instance.MainPlayerData.RoomID == 0)
            {
                WndManager.Instance.RequestGUIShow(WndManager.WND_ROOM_SEL);
                WndManager.Instance.RequestGUIHide(WndManager.WND_MACHINE_SEL);
                WndManager.Instance.RequestGUIHide(WndManager.WND_TEST);
            }
            else
            {
                if (GlobalPlayData.Instance.MainPlayerData.MachineIndex == -1)
                {
                    WndManager.Instance.RequestGUIHide(WndManager.WND_ROOM_SEL);
                    WndManager.Instance.RequestGUIShow(WndManager.WND_MACHINE_SEL);
                    WndManager.Instance.RequestGUIHide(WndManager.WND_TEST);
                }
                else
                {
                    WndManager.Instance.RequestGUIHide(WndManager.WND_ROOM_SEL);
                    WndManager.Instance.RequestGUIHide(WndManager.WND_MACHINE_SEL);
                    WndManager.Instance.RequestGUIShow(WndManager.WND_TEST);
                }
            }
        }
    }
    
    /// <summary>
    /// Overwrites the whole player record, casting Flag to uint and Level to ushort, then refreshes
    /// the dependent windows. A GM account turns on the dev display and debug logging, and nothing
    /// here turns them off again. AutoSelectBet is a one-shot flag passed on to machine select.
    /// </summary>
    protected void OnPlayerData(RecvData recvData)
    {
        PRT_PLAYER_DATA_ARG retValue = recvData.readProtoBuf<PRT_PLAYER_DATA_ARG>();
        if (retValue != null)
        {
            GlobalPlayData.Instance.MainPlayerData.Money = retValue.Money;
            GlobalPlayData.Instance.MainPlayerData.Name = retValue.Name;
            GlobalPlayData.Instance.MainPlayerData.Flag.Flag = (uint)retValue.Flag;
            GlobalPlayData.Instance.MainPlayerData.Level = (ushort)retValue.Level;
            GlobalPlayData.Instance.MainPlayerData.Exp = retValue.Exp;
            GlobalPlayData.Instance.MainPlayerData.ExpBottom = retValue.ExpBottom;
            GlobalPlayData.Instance.MainPlayerData.ExpTop = retValue.ExpTop;
            GlobalPlayData.Instance.MainPlayerData.VipLevel = retValue.VipLevel;
            GlobalPlayData.Instance.MainPlayerData.VipPoint = retValue.VipPoint;
            GlobalPlayData.Instance.MainPlayerData.VipPointBottom = retValue.VipPointBottom;
            GlobalPlayData.Instance.MainPlayerData.VipPointTop = retValue.VipPointTop;
            GlobalPlayData.Instance.MainPlayerData.RoomID = retValue.RoomID;
            GlobalPlayData.Instance.MainPlayerData.MachineIndex = retValue.MachineIndex;
            GlobalPlayData.Instance.MainPlayerData.KeepRoomID = retValue.KeepRoomID;
            GlobalPlayData.Instance.MainPlayerData.KeepMachineID = retValue.KeepMachineIndex;
            GlobalPlayData.Instance.MainPlayerData.KeepDateTime =
                DateTimeUtil.UnNetProtocolTime(retValue.KeepDateTime);            
            WndManager.Instance.MarkUIDirty(WndManager.WND_TEST);
            WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_SEL);
            WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_SWITCH);
            WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_EXIT);
            WndManager.Instance.MarkUIDirty(WndManager.WND_TIP_MSG);
            WndManager.Instance.MarkUIDirty(WndManager.WND_SETTINGS);
            if (GlobalPlayData.Instance.MainPlayerData.IsGM)
            {
                GlobalWndData.ShowDev = true;
                WellaviaDebug.DebugMode = true;
            }
            if (AutoSelectBet)
            {
                AutoSelectBet = false;
                MachineSelWndHandler.AutoSelectBet = true;
            }
        }
    }

    /// <summary>
    /// Advances a local purchase record by action. PURCHASE marks it sent on Ack 0 or 1028. CONFIRM
    /// marks consumption sent on Ack 0 or 1029. PURCHASE_AND_CONFIRM marks both on any of those
    /// three. Other acks leave the record unchanged, but CONFIRM and PURCHASE_AND_CONFIRM hide the
    /// wait window whatever the ack.
    /// </summary>
    protected void OnIAPConfirm(RecvData recvData)
    {
        PRT_IAP_CONFIRM_ARG retValue = recvData.readProtoBuf<PRT_IAP_CONFIRM_ARG>();
        if (retValue != null)
        {
            WellaviaDebug.Log("OnIAPConfirm Action: {0}, Ack:{1}, ", retValue.Action, retValue.Ack);            
            if (retValue.Action == IAPAction.PURCHASE)
            {
                if (retValue.Ack == 0 || retValue.Ack == 1028)
                {
                    MainMono.ClientIAP.UpdatePurchasedItem(retValue.OrderId, ClientIAPManagerBase.PurchasedItem.PurchasedSend);
                }
            }
            else if (retValue.Action == IAPAction.CONFIRM)
            {
                if (retValue.Ack == 0 || retValue.Ack == 1029)
                {
                    MainMono.ClientIAP.UpdatePurchasedItem(retValue.OrderId, ClientIAPManagerBase.PurchasedItem.ConsumedSend);
                }
                WaitWndHandler.Show(false);
            }
            else if (retValue.Action == IAPAction.PURCHASE_AND_CONFIRM)
            {
                if (retValue.Ack == 0 || retValue.Ack == 1028 || retValue.Ack == 1029)
                {
                    MainMono.ClientIAP.UpdatePurchasedItem(retValue.OrderId, ClientIAPManagerBase.PurchasedItem.PurchasedSend);
                    MainMono.ClientIAP.UpdatePurchasedItem(retValue.OrderId, ClientIAPManagerBase.PurchasedItem.ConsumedSend);
                }
                WaitWndHandler.Show(false);
            }
        }
    }

    /// <summary>
    /// Keeps a reference to the whole reply object instead of copying its fields.
    /// </summary>
    protected void OnWaterPosData(RecvData recvData)
    {
        PRT_WATERPOS_DATA_ARG retValue = recvData.readProtoBuf<PRT_WATERPOS_DATA_ARG>();
        if (retValue != null)
        {
            GMWaterPosInfoWndHandler.WaterPosData = retValue;
            WndManager.Instance.MarkUIDirty(WndManager.WND_GM_WATER_POS_INFO);
        }
    }

    /// <summary>
    /// Left empty, so this agent does no per-frame work of its own.
    /// </summary>
    protected override void V_Update()
    {

    }

    /// <summary>
    /// A positive ack maps to its localized string. Zero or a negative ack maps to EC_UNKNOWN, so
    /// an ack of 0 or -1 shows the unknown-error text.
    /// </summary>
    private string GetErrorString(int ack)
    {
        return MainMono.ClientM.GDM.GetString(ack > 0 ? ack : (int)protocolMap.ERROR.EC_UNKNOWN);
    }
    /// <summary>
    /// These flags are static, so they outlive any single agent and are shared across reconnects.
    /// AutoSelectBet is consumed by the next OnPlayerData.
    /// </summary>
    public static bool AutoSelectBet = false;
    /// <summary>
    /// 0 means no forced exit. Values 1, 2 and 3 each pick a title-screen branch in
    /// V_OnDisConnectCB, which resets the flag to 0.
    /// </summary>
    public static int ForceToTitle = 0;
	/// <summary>
	/// Set to 1 only between OnChangeServer and the disconnect callback that follows it.
	/// </summary>
	public static int ChangeMap = 0;
    /// <summary>
    /// OnEnterGame sets this flag. OnLogin and the disconnect callback clear it.
    /// </summary>
    public static bool OnEnterGameGot = false;
    /// <summary>
    /// Set by StartProcessLoginAct and never cleared in this class. It decides the InitLogin value
    /// in the login command and whether a login runs the popup flow again.
    /// </summary>
    public static bool OnEnterGameFinal = false;

    /// <summary>
    /// OldVersion is true when the reply lists at most one game. When the reply version differs
    /// from the launcher's, the game list is reset and rebuilt, and the version is stored last, so
    /// a repeat of the same version skips the rebuild. Entries with an empty Id, entries whose
    /// bundle prefix matches the start of this app's bundle id, and entries without a Google Play
    /// link are left out.
    /// </summary>
    protected void OnGameInfo(RecvData recvData)
    {
        var retValue = recvData.readProtoBuf<protocolCoreMap.PRT_GAME_INFO_ARG>();
        if (retValue == null)
        {
            return;
        }

        LeaderBoardWndHandler.OldVersion = retValue.Games.Count > 1 ? false : true;
        LorleTor.WellaviaDebug.Log("OnGameInfo version:{0}, {1}",retValue.Version, LeaderBoardWndHandler.OldVersion);
        if (retValue != null && retValue.Version != GameLancher.Instance.Version)
        {
            // The reset callback marks machine select for refresh when it is called with index 0.
            GameLancher.Instance.ResetGame((index) =>
            {
                if (index == 0)
                {
                    MachineSelWndHandler.DirtyGameLanch = true;
                    WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_SEL);
                }
            });

            foreach (var item in retValue.Games)
            {
                if (string.IsNullOrEmpty(item.Id))
                {
                    continue;
                }

                var ignore = false;
                foreach (var value in item.BundlePrefix)
                {
                    // IndexOf returning 0 means the bundle id starts with the prefix. For example,
                    // prefix "com.a" matches "com.a.b", so an app whose bundle id begins with that
                    // prefix leaves this entry out of its own list.
                    if (CurrentBundleVersion.bundleIdentifier.IndexOf(value) == 0)
                    {
                        ignore = true;
                        break;
                    }
                }

                if (ignore)
                {
                    continue;
                }

                if (!string.IsNullOrEmpty(item.GooglePlayUrl))
                {
                    GameLancher.Instance.AddGame(item.Id, item.Title, GlobalWndData.GetStaticContentUrl(item.IconUrl), GetGooglePlayUrl(item.GooglePlayUrl), item.AndroidSchema, item.Flags, item.BundlePrefix.ToArray());
                }
            }
            GameLancher.Instance.Version = retValue.Version;
            MachineSelWndHandler.DirtyGameLanch = true;
            WndManager.Instance.MarkUIDirty(WndManager.WND_MACHINE_SEL);
        }
    }


    /// <summary>
    /// A value that does not start with "http" (ignoring case) is treated as a package id and
    /// appended to the store details link prefix. A full URL is returned unchanged. Example:
    /// "com.x.y" becomes the details link ending in id=com.x.y.
    /// </summary>
    protected string GetGooglePlayUrl(string param)
    {
        if (param.IndexOf("http", StringComparison.OrdinalIgnoreCase)!= 0)
        {
            return "https://play.google.com/store/apps/details?id=" + param;
            
        }
        return param;
    }

    /// <summary>
    /// Same rule as GetGooglePlayUrl, but a bare value is appended to the App Store link prefix.
    /// </summary>
    protected string GetAppStoreUrl(string param)
    {
        if (param.IndexOf("http", StringComparison.OrdinalIgnoreCase) != 0)
        {
            return "https://itunes.apple.com/app/apple-store/" + param;
        }
        return param;
    }

    /// <summary>
    /// Sends the launcher's current game list version. Nothing is sent when MainMono.IsShieldEnv is
    /// true.
    /// </summary>
    protected void SendGetGameInfo()
    {
        if (!MainMono.IsShieldEnv)
        {
            var arg = new protocolCoreMap.CMD_GET_GAME_INFO_ARG();
            arg.Version = GameLancher.Instance.Version;
            Send((int)protocolCoreMap.Cmd.CMD_GET_GAME_INFO, arg);
        }
    }

    /// <summary>
    /// A single PatternOddsRuleFruit instance, created when the class is first initialized and
    /// shared through its base type.
    /// </summary>
    public static PatternOddsRuleBase _fruitRule = new PatternOddsRuleFruit();
}
