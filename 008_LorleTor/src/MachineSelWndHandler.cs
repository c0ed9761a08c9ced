/*
 * Drives the room's machine-selection screen: a scrolling list of slot machines read from the
 * static MachineDatas array, a detail panel for one chosen machine, and top and bottom bars for
 * money, jackpots, bet size, keep status, sale timers, a rename prompt and a launcher button.
 * Static flags such as CurrentShowMachineIndex, AutoSelectBet, FindBestFreeStartIndex,
 * CheckRename, ReturnBonus and DirtyGameLanch are set by handlers here or elsewhere. They are
 * acted on only when the window manager calls V_OnVisiable, V_OnUIUpdate or V_OnUIUpdateOneSec.
 * Selecting a machine never redraws directly: SetCurrSelMachineInfoIndex stores the index and
 * marks the window dirty, and the next V_OnUIUpdate opens or closes the detail panel. Most button
 * handlers send a protocol command through MainMono.ClientM or open another window or a message
 * box.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using LorleTor;
using RDXUtils;
using RDXRuleDLL;
using ProtoBuf;
using protocolCoreMap;
using protocolMap;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class MachineSelWndHandler : WndHandler
{
    /// <summary>
    /// Widgets of one list item, filled by UpdateMachineListItem. Each AutoMapping gives a child
    /// path, and where there is a second argument it matches the name of a click handler in this
    /// class.
    /// </summary>
    public class CMachineComp
    {
        [AutoMapping("btnMachine", "OnClickSelMachine")]
        public UIButtonHolder btnSelMachine;
        [AutoMapping("btnMachine/Label")]
        public UILabel lbName;
        [AutoMapping("btnMachine/sprPlayer")]
        public UISprite sprPlayer;
        [AutoMapping("btnMachine/Playing")]
        public UISprite sprPlaying;

        [AutoMapping("KeepBack")]
        public UISprite sprKeep;
        [AutoMapping("KeepBack/lbKeep")]
        public UILabel lbKeep;
    };

    /// <summary>
    /// Detail popup for the machine in CurrentShowMachineIndex. V_OnCreate points EventForward's
    /// receiver at this handler. The enter and exit buttons go to OnClickSelMachineInfoIndex and
    /// OnClickSelMachineInfoIndexExit.
    /// </summary>
    public class CMachineInfoPanelComp
    {
        [AutoMapping("/")]
        public UIPanel Panel;
        [AutoMapping("BackSel")]
        public GuiEventForward EventForward;
        [AutoMapping("win/btnEnter", "OnClickSelMachineInfoIndex")]
        public UIButtonHolder btnEnter;
        [AutoMapping("win/btnExit", "OnClickSelMachineInfoIndexExit")]
        public UIButtonHolder btnExit;
        [AutoMapping("win/lbMachineID")]
        public UILabel lbMachineID;
        [AutoMapping("win/lbStatus")]
        public UILabel lbMachineStatus;
        [AutoMapping("win/lbPlayerName")]
        public UILabel lbPlayerName;
        [AutoMapping("win/lbFever0")]
        public UILabel lbFever0;
        [AutoMapping("win/lbFever1")]
        public UILabel lbFever1;
        [AutoMapping("win/lbFever2")]
        public UILabel lbFever2;
    };

    /// <summary>
    /// Launcher button with two light-ball animators. _lastShowLightBall records whether the lights
    /// are on, so Show only toggles or restarts them when the flag changes, and Reset replays them
    /// when the window becomes visible.
    /// </summary>
    public class LanchGroup
    {
        [AutoMapping("btnLanch", "OnClickLanch")]
        public UIButtonHolder _btnLanch;
        [AutoMapping("btnLanch/Icon")]
        public UITexture _texIcon;
        [AutoMapping("btnLanch/LightBall00")]
        public Animator _aniLightBall00;
        [AutoMapping("btnLanch/LightBall01")]
        public Animator _aniLightBall01;

        bool _lastShowLightBall = false;

        public void Reset()
        {
            // Replays only when the lights are already on. Both animators restart the "Start"
            // state at normalized time 0, with different StartIndex values (0 and 2).
            if(_lastShowLightBall)
            {
                _aniLightBall00.SetInteger("StartIndex", 0);
                _aniLightBall00.Play("Start", -1, 0.0f);
                _aniLightBall01.SetInteger("StartIndex", 2);
                _aniLightBall01.Play("Start", -1, 0.0f);
            }
        }

        public void Show(bool show, string title=null, Texture icon=null, bool showLight = false)
        {
            Debug.Log("Show light : " + showLight);
        
            _btnLanch.OwnerObj.SetActive(show);

            // Calling Show again with the same light flag leaves the running animations alone
            // instead of restarting them.
            if(_lastShowLightBall != showLight)
            {
                _lastShowLightBall = showLight;

                _aniLightBall00.gameObject.SetActive(showLight);
                _aniLightBall01.gameObject.SetActive(showLight);

                if(showLight)
                {
                    _aniLightBall00.SetInteger("StartIndex", 0);
                    _aniLightBall00.Play("Start", -1, 0.0f);
                    _aniLightBall01.SetInteger("StartIndex", 2);
                    _aniLightBall01.Play("Start", -1, 0.0f);
                }
            }

            // Title and icon are written only when the button is shown, so hiding it keeps the
            // previous text and texture.
            if(show)
            {
                _btnLanch.Label.text = title;

                _texIcon.mainTexture = icon;
            }
        }
    }

    /// <summary>
    /// Fever counts for one machine at one bet index, plus the time of the last info request.
    /// OnClickSelMachine sends a new request only when more than 20 seconds have passed since that
    /// time.
    /// </summary>
    public class CMachineDataExtInfo
    {
        public LastTime LastUpdateRequestTime; //机台的额外信息比较不重要，做个频率控制

        public int Fever1;  
        public int Fever2;
        public int Fever3;
    };

    public class CMachineData
    {
        public PRT_MACHINE_LIST_DATA_ARG.CMachineData MachineData;

        /// <summary>
        /// One slot per bet index, created on demand. A betIndex outside 0..MAX_BET_INDEX-1 throws
        /// an index exception.
        /// </summary>
        CMachineDataExtInfo[] _extraInfos = new CMachineDataExtInfo[Proj1Define.MAX_BET_INDEX];

        public CMachineDataExtInfo GetExtraInfo(int betIndex)
        {
            // Lazy creation means a caller with a valid index never gets null, and a fresh entry
            // shows all three fevers as 0.
            if(_extraInfos[betIndex] == null)
            {
                _extraInfos[betIndex] = new CMachineDataExtInfo();
                _extraInfos[betIndex].LastUpdateRequestTime = new LastTime(false);
            }

            return _extraInfos[betIndex];
        }
    };

    /// <summary>
    /// Rename dialog opened by OnCheckRename. OnClickRename and OnClickRenameCancel close it.
    /// </summary>
    public class PanelRenameGroup
    {
        [AutoMapping("/")]
        public UIPanel Panel;
        [AutoMapping("BackSel")]
        public GuiEventForward EventForward;

        [AutoMapping("win/lbTitle")]
        public UILabel lbTitle;
        [AutoMapping("win/lbText")]
        public UILabel lbText;
        [AutoMapping("win/lbName")]
        public UILabel lbName;
        [AutoMapping("win/lbWarn")]
        public UILabel lbWarn;
        [AutoMapping("win/editName")]
        public RenameInputHolder editName;
        [AutoMapping("win/btnRename", "OnClickRename")]
        public UIButtonHolder btnRename;
        [AutoMapping("win/btnCancel", "OnClickRenameCancel")]
        public UIButtonHolder btnCancel;

        public void OnStaticUIUpdate()
        {
            lbTitle.text = GetWndString(4, 9);
            lbText.text = GetWndString(4, 10);
            lbName.text = GetWndString(9, 5); 
            btnRename.Label.text = GetWndString(0, 0);
            btnCancel.Label.text = GetWndString(4, 11); 
            lbWarn.text = GetWndString(9, 55);
        }

        public void OnUIUpdate()
        {
            // The warning shows only when RenameCount is above 0 and not exactly 999. A count of 0
            // or 999 hides it.
            lbWarn.gameObject.SetActive(GlobalPlayData.Instance.MainPlayerData.RenameCount > 0 && GlobalPlayData.Instance.MainPlayerData.RenameCount != 999);
        }

        /// <summary>
        /// The input is initialised before the panel is activated. The panel starts fully
        /// transparent and fades to alpha 1 over 0.3 s after a 0.5 s delay.
        /// </summary>
        public void Open(string defaultName)
        {
            editName.Init(defaultName);
            Panel.gameObject.SetActive(true);
            OnUIUpdate();
            Panel.alpha = 0;
            TweenParms parms = new TweenParms().Prop("alpha", 1).Delay(0.5f);
            HOTween.To(Panel, 0.3f, parms);
        }

        /// <summary>
        /// Fades out over 0.3 s and then deactivates in OnFinished. IsOpen stays true during the
        /// fade because it reads activeSelf.
        /// </summary>
        public void Close()
        {
            editName.Deinit();
            TweenParms parms = new TweenParms().Prop("alpha", 0).OnComplete(OnFinished);
            HOTween.To(Panel, 0.3f, parms);
        }

        public bool IsOpen{get{ return Panel.gameObject.activeSelf;}}
        void OnFinished()
        {
            Panel.gameObject.SetActive(false);
        }
    };

    /// <summary>
    /// Read once by V_OnVisiable, which clears it before picking a bet from the player's money.
    /// </summary>
    public static bool AutoSelectBet = false;

    /// <summary>
    /// -1 means no machine is selected and the detail panel should close. The Now flag makes the
    /// next open or close instant instead of faded.
    /// </summary>
    public static int CurrentShowMachineIndex = -1;
    public static bool CurrentShowMachineIndexNow = false;

    /// <summary>
    /// Checked each V_OnUIUpdate. OnCheckRename clears it only once the player has a non-empty name
    /// and level 10 or higher, so until then it is checked again on each update.
    /// </summary>
    public static bool CheckRename = false;

    /// <summary>
    /// Shown once in V_OnUIUpdate and then zeroed. While it is non-zero, the rename check is
    /// skipped for that update.
    /// </summary>
    public static long ReturnBonus = 0;
    public static int MachineDataUpdateRoomID = 0;
    /// <summary>
    /// One slot per machine in the room, indexed by list position. A slot stays null until data for
    /// that machine has arrived.
    /// </summary>
    public static CMachineData[] MachineDatas = new CMachineData[Proj1Define.MAX_MACHINE_PER_ROOM];

    [AutoMapping("btnBack", "OnClickBack")]
    UIButtonHolder _btnBack;
    [AutoMapping("btnSystem", "OnClickSystem")]
    UIButtonHolder _btnSystem;
    [AutoMapping("btnGMChange", "OnClickGMChange")]
    UIButtonHolder _btnGMChange;

    [AutoMapping("MachineListPanel/MachineList")]
    public UIWellaviaDynamicList MachineList;

    [AutoMapping("MachineInfoPanel")]
    public CMachineInfoPanelComp MachineInfoPanel;

    [AutoMapping("Bottom/MoneyGroup/lbNum")]
    public UILabelNumberRunner lbNum;
    [AutoMapping("Bottom/MoneyGroup/lbName")]
    public UILabel _lbTotalMoney;
    [AutoMapping("Bottom/NameBack/lbName")]
    public UILabel lbName;
    [AutoMapping("Bottom/PicGroup")]
    UITexture _texPic;
    [AutoMapping("Bottom/VipGroup/vipCard")]
    private UISprite _vipCard;
    [AutoMapping("Top/lbRoom")]
    public UILabel _lbRoom;
    [AutoMapping("Top/lbMoneyBigJP")]
    public UILabelNumberRunner _lbBigJPMoney;
    [AutoMapping("Top/lbMoneySmallJP")]
    public UILabelNumberRunner _lbSmallJPMoney;
    [AutoMapping("Top/btnTimeReward", "OnGetTimeReward")]
    public TimeRewardButton _btnTimeReward;
    [AutoMapping("Top/btnLeaderBoard", "OnClickLeaderBoard")]
    public LeaderBoardButton _btnLeaderBoard;
    [AutoMapping("Top/btnIAP", "OnClickIAP")]
    public UIButtonHolder _btnIAP;
    [AutoMapping("Top/btnVip", "OnClickVip")]
    public UIButtonHolder _btnVip;
    [AutoMapping("Top/Sale/btnSuperSale", "OnOpenSuperSale")]
    public UIButtonHolder _btnSuperSale;
    [AutoMapping("Top/Sale/btnSuperSale/Clock", "OnOpenSuperSale")]
    public UIButtonHolder _btnSuperSaleClock;
    [AutoMapping("Top/Sale/btnEventSale", "OnOpenEventSale")]
    public UIButtonHolder _btnEventSale;
    [AutoMapping("Top/Sale/btnEventSale/Clock", "OnOpenEventSale")]
    public UIButtonHolder _btnEventSaleClock;
    [AutoMapping("Bottom/SPGroup/btnSP", "OnClickSP")]
    public UIButton _btnSP;
    [AutoMapping("Bottom/SPGroup/btnSP/AutoGroup")]
    public GameObject _spAutoGroup;
    [AutoMapping("Bottom/SPGroup/btnSP/AutoGroup/lbKeepMachineText")]
    public UILabel _lbAutoGroupAssign;
    [AutoMapping("Bottom/SPGroup/btnSP/AutoGroup/lbKeepMachineText/Label")]
    public UILabel _lbAutoGroupAssign2;
    
    [AutoMapping("Bottom/SPGroup/btnSP/KeepGroup")]
    public GameObject _spKeepGroup;
    [AutoMapping("Bottom/SPGroup/btnSP/KeepGroup/lbMachineID")]
    public UILabel _lbKeepGroupMachineID;
    [AutoMapping("Bottom/SPGroup/btnSP/KeepGroup/KeepBack/lbKeepTime")]
    public UILabel _lbKeepGroupTime;
    [AutoMapping("Bottom/SPGroup/btnSP/KeepGroup/lbKeep")]
    public UILabel _lbKeepGroupKeep;
    [AutoMapping("Bottom/SPGroup/btnSP/KeepGroup/lbKeep/Label")]
    public UILabel _lbKeepGroupKeep2;
    [AutoMapping("Bottom/SPGroup/btnSP/KeepGroup/lbKeepMachineText")]
    public UILabel _lbKeepGroupMachine;
    [AutoMapping("Bottom/SPGroup/btnSP/KeepGroup/lbKeepMachineText/Label")]
    public UILabel _lbKeepGroupMachine2;

    [AutoMapping("Bottom/BetGroup/btnAdd", "OnClickBetAdd")]
    public UIButtonHolder btnBetAdd;
    [AutoMapping("Bottom/BetGroup/btnDec", "OnClickBetDec")]
    public UIButtonHolder btnBetDec;
    [AutoMapping("Bottom/BetGroup/lbNum")]
    public UILabel _lbBetNum;
    [AutoMapping("Bottom/BetGroup/lbName")]
    public UILabel _lbBetMoney;

    [AutoMapping("Bottom/LancherGroup")]
    public LanchGroup _lancher;

    [AutoMapping("RenamePanel")]
    public PanelRenameGroup _renamePanel;

    /// <summary>
    /// While true, the next V_OnVisiable picks a starting scroll position once and sets this back
    /// to false.
    /// </summary>
    public static bool FindBestFreeStartIndex = true;
    /// <summary>
    /// Counts logout confirmations. OnLogoutOK uses it to log out of the social network only on
    /// every second logout.
    /// </summary>
    int _logoutCounter = 0;
    /// <summary>
    /// Portrait texture captured in V_OnCreate, put back whenever the account is not logged into a
    /// social network.
    /// </summary>
    Texture _orgin;

    /// <summary>
    /// The launcher button is rebuilt in UpdateGameLanch only while this is set, and that method
    /// clears it.
    /// </summary>
    public static bool DirtyGameLanch = true;

	#region implemented abstract members of WndHandler

    public override bool OnAddToOrder()
    {
        return true;
    }

    /// <summary>
    /// Handles the back key in priority order: rename panel, then sale window (sets its
    /// auto-close), then an open message box (swallowed), then the detail panel, and otherwise the
    /// logout prompt. It returns true in every case, so the key is always consumed here.
    /// </summary>
    public override bool OnEscapeClick()
    {
        if(_renamePanel.IsOpen)
        {
            OnClickRenameCancel(null);   
            return true;         
        }

        if(WndManager.Instance.IsWndVisiable((int)WndManager.WND_SALE))
        {
            SaleWndHandler.AutoClose.Enable = true;
            return true;
        }
        if(WndManager.Instance.IsWndVisiable((int)WndManager.WND_MSGBOX))
            return true;
        if(MachineInfoPanel.Panel.gameObject.activeSelf)
        {
            SetCurrSelMachineInfoIndex(-1);
            return true;
        }

        OnClickBack(null);
        return true;
    }

    /// <summary>
    /// The list builds CMachineComp items and calls UpdateMachineListItem for each one. Its item
    /// count is fixed at MAX_MACHINE_PER_ROOM regardless of how many MachineDatas slots hold data.
    /// </summary>
    protected override void V_OnCreate()
    {
        MachineInfoPanel.EventForward._eventReceiverWndHandler = this;
        MachineList.Init(typeof(CMachineComp), this, UpdateMachineListItem);
        MachineList.DynamicItemNum = Proj1Define.MAX_MACHINE_PER_ROOM;
        _orgin= _texPic.mainTexture;
    }

    /// <summary>
    /// Any click forwarded to this handler, such as a click on the panel backdrop, clears the
    /// selection and so closes the detail panel.
    /// </summary>
    protected override void V_OnClick(GameObject eventTarget)
    {
        SetCurrSelMachineInfoIndex(-1);
    }
    #endregion
    /// <summary>
    /// Static so other windows can preselect a machine. Nothing is drawn here: marking
    /// WND_MACHINE_SEL dirty makes the next V_OnUIUpdate apply the change.
    /// </summary>
    public static void SetCurrSelMachineInfoIndex(int index, bool now=false)
    {
        CurrentShowMachineIndex = index;
        CurrentShowMachineIndexNow = now;
        WndManager.Instance.MarkUIDirty((int)WndManager.WND_MACHINE_SEL);
    }

    /// <summary>
    /// Acts only when the panel is inactive, so repeated updates while it is open do not restart
    /// the fade. With the Now flag, alpha jumps to 1. Otherwise it tweens to 1 over 0.3 s.
    /// </summary>
    public void EnterMachineInfo()
    {
        if(!MachineInfoPanel.Panel.gameObject.activeSelf)
        {
            MachineInfoPanel.Panel.gameObject.SetActive(true);
            if(CurrentShowMachineIndexNow)
            {
                MachineInfoPanel.Panel.alpha = 1.0f;
            }
            else
            {
                TweenParms parms = new TweenParms().Prop("alpha", 1);
                HOTween.To(MachineInfoPanel.Panel, 0.3f, parms);
            }
        }

        // Cleared after use, so only the single transition requested with now=true is instant.
        CurrentShowMachineIndexNow = false;
    }

    /// <summary>
    /// An instant close sets alpha to 0 and deactivates at once. Otherwise the panel stays active
    /// during the 0.3 s fade and OnCompleteMachineInfoQuit deactivates it afterwards.
    /// </summary>
    public void ExitMachineInfo()
    {
        if(MachineInfoPanel.Panel.gameObject.activeSelf)
        {
            if(CurrentShowMachineIndexNow)
            {
                MachineInfoPanel.Panel.alpha = 0.0f;
                MachineInfoPanel.Panel.gameObject.SetActive(false);
            }
            else
            {
                TweenParms parms = new TweenParms().Prop("alpha", 0).OnComplete(OnCompleteMachineInfoQuit);
                HOTween.To(MachineInfoPanel.Panel, 0.3f, parms);
            }
        }

        CurrentShowMachineIndexNow = false;
    }
	
    protected void OnCompleteMachineInfoQuit()
    {
        MachineInfoPanel.Panel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs on every V_OnUIUpdate. A selected index opens the panel and refreshes its labels from
    /// MachineDatas, and -1 closes it.
    /// </summary>
    void UpdateCurrSelMachineInfo()
    {
        if(CurrentShowMachineIndex >= 0)
        {
            EnterMachineInfo();

            CMachineData md = MachineDatas[CurrentShowMachineIndex];

            if(md != null)
            {
                // Passes the 1-based machine number to GetMachineDisplayID and pads the result to
                // three digits, so a display ID of 7 becomes "007".
                MachineInfoPanel.lbMachineID.text = string.Format("第{0}號檯", (GlobalPlayData.Instance.MainPlayerData.GetMachineDisplayID(CurrentShowMachineIndex+1)).ToString("000"));
            
                // When Data1 is missing, the status label and enter button keep whatever values
                // they had from the last update.
                if(md.MachineData.Data1 != null)
                {
                    // Entry rules: a machine with no player can be entered. An occupied machine
                    // can be entered only if it is the player's own kept machine with keep time
                    // still left. Any other occupied machine disables the button and shows the
                    // keep status text when HaveKeep is set.
                    if(!md.MachineData.Data1.HavePlayer)
                    {
                        MachineInfoPanel.lbMachineStatus.text = "目前無人使用";
                        MachineInfoPanel.btnEnter.Btn.isEnabled = true;
                    }
                    else
                    {
                        //自己的保留位置，可以进入
                        if(GetKeepMachineTimeLeft() > 0 && CurrentShowMachineIndex == GlobalPlayData.Instance.MainPlayerData.KeepMachineID)
                        {
                            MachineInfoPanel.lbMachineStatus.text = string.Empty;
                            MachineInfoPanel.btnEnter.Btn.isEnabled = true;
                        }
                        else
                        {
                            if(md.MachineData.Data1.HaveKeep)
                                MachineInfoPanel.lbMachineStatus.text = "保留中";
                            else
                                MachineInfoPanel.lbMachineStatus.text = string.Empty;

                            MachineInfoPanel.btnEnter.Btn.isEnabled = false;
                        }
                    }
                }

                // Data2 may arrive later than Data1, so a placeholder name is shown until it does.
                if(md.MachineData.Data2 != null)
                    MachineInfoPanel.lbPlayerName.text = md.MachineData.Data2.PlayerName;
                else
                    MachineInfoPanel.lbPlayerName.text = "loading";

                // Fevers are read for the current bet index. A bet never queried yet gets a new
                // entry and shows "0/5".
                MachineInfoPanel.lbFever0.text = md.GetExtraInfo(TestWndHandler.CurrentBetIndex).Fever1 + "/5";
                MachineInfoPanel.lbFever1.text = md.GetExtraInfo(TestWndHandler.CurrentBetIndex).Fever2 + "/5";
                MachineInfoPanel.lbFever2.text = md.GetExtraInfo(TestWndHandler.CurrentBetIndex).Fever3 + "/5";
            }
            else
            {
                // Without data for the selected machine, the panel shows placeholder text and zero
                // fevers, and entry is disabled.
                MachineInfoPanel.lbMachineID.text = string.Format("第{0}號檯", "???");
                MachineInfoPanel.lbPlayerName.text = string.Empty;
                MachineInfoPanel.lbMachineStatus.text = string.Empty;
                MachineInfoPanel.lbFever0.text = "0/5";
                MachineInfoPanel.lbFever1.text = "0/5";
                MachineInfoPanel.lbFever2.text = "0/5";
                MachineInfoPanel.btnEnter.Btn.isEnabled = false;
            }
        }
        else
        {
            ExitMachineInfo();
        }
    }

    /// <summary>
    /// List callback for each item. Index is the machine index in MachineDatas, and itemDataObj is
    /// the CMachineComp instance built for that item.
    /// </summary>
    void UpdateMachineListItem(int index, GameObject itemGO, object itemDataObj)
    {
        CMachineComp comp = itemDataObj as CMachineComp;

        // The label is GetMachineDisplayID of the raw index plus one.
        comp.lbName.text = (GlobalPlayData.Instance.MainPlayerData.GetMachineDisplayID((int)index)+1).ToString();

        if(MachineDatas[index]!=null)
        {
            if(MachineDatas[index].MachineData.Data1.HavePlayer)
                comp.sprPlayer.gameObject.SetActive(true);
            else
                comp.sprPlayer.gameObject.SetActive(false);

            // The keep sprite is always kept active, and its visibility is switched through alpha
            // (1 when kept, 0 otherwise).
            if(MachineDatas[index].MachineData.Data1.HaveKeep)
            {
                comp.sprKeep.alpha = 1.0f;

                if(!comp.sprKeep.gameObject.activeSelf)
                    comp.sprKeep.gameObject.SetActive(true);
            }
            else
            {
                comp.sprKeep.alpha = 0.0f;
                if(!comp.sprKeep.gameObject.activeSelf)
                    comp.sprKeep.gameObject.SetActive(true);
            }
        }
        else
        {
            // A null slot hides only the player marker. The keep sprite keeps whatever alpha it
            // last had.
            comp.sprPlayer.gameObject.SetActive(false);
        }
    }

    protected override void V_OnStaticUIUpdate()
    {
        _btnBack.Label.text = GetWndString(4, 2);
        _btnSystem.Label.text = GetWndString(4, 3);
        _btnLeaderBoard.Label.text = GetWndString(18, 10);
        _btnIAP.Label.text = GetWndString(22, 1);
        _btnVip.Label.text = GetWndString(20, 1);
        _lbTotalMoney.text = GetWndString(4, 4);
        _lbBetMoney.text = GetWndString(4, 5);
        // Chained assignments give each label and its child Label the same string.
        _lbAutoGroupAssign2.text = _lbAutoGroupAssign.text = GetWndString(4, 6);
        _lbKeepGroupKeep2.text = _lbKeepGroupKeep.text = GetWndString(4, 7);
        _lbKeepGroupMachine2.text = _lbKeepGroupMachine.text = GetWndString(4, 8);

        _renamePanel.OnStaticUIUpdate();
    }

    /// <summary>
    /// Looks at windows of up to 15 machines that start every 6 indexes. It returns the first start
    /// whose share of free machines (data present, no player, no keep) reaches findRate, or -1.
    /// Example: if 9 of the 15 machines at 0..14 are free, 9/15 = 0.6 and a call with 0.6 returns
    /// 0.
    /// </summary>
    private static int FindFreeSpacePageRule1(float findRate)
    {
        for(int index = 0; index < Proj1Define.MAX_MACHINE_PER_ROOM; index += 6)
        {
            float RateTemp;
            int countWithoutPlayer = 0;
            int totalMachineInPage = 0;

            // Near the end of the room the window is cut short. totalMachineInPage counts only
            // indexes that exist, so the share is taken over the real machines.
            for(int x = index; x < (index+15); x++)
            {
                if(x < Proj1Define.MAX_MACHINE_PER_ROOM)
                {
                    totalMachineInPage++;
                    CMachineData md = MachineSelWndHandler.MachineDatas[x];
                    if(md != null && md.MachineData != null && md.MachineData.Data1 != null && 
                        !md.MachineData.Data1.HavePlayer && !md.MachineData.Data1.HaveKeep)
                    {
                        countWithoutPlayer++;
                    }
                }
            }

            // The cast forces float division. totalMachineInPage is at least 1 because the
            // window's own start is always below MAX_MACHINE_PER_ROOM.
            RateTemp = (float)countWithoutPlayer/totalMachineInPage;
            if(RateTemp >= findRate)
                return index;
        }

        return -1;
    }

    /// <summary>
    /// Everything before the if(visiable) block runs for either value of the flag: music, counters,
    /// closing the panel, start position, companion windows and auto bet.
    /// </summary>
    protected override void V_OnVisiable(bool visiable)
    {
        SoundManager.Instance.PlayMusic("MainRoom", 0, true);
        SoundManager.Instance.PlayMusic(string.Empty, 1, true);

        _btnSP.isEnabled = true;

        // Money and jackpot counters are set with a final true argument here, while V_OnUIUpdate
        // calls the same method without it.
        lbNum.SetTargetNumber(string.Empty, GlobalPlayData.Instance.MainPlayerData.Money, string.Empty, true);
        _lbBigJPMoney.SetTargetNumber(string.Empty, TestWndHandler.BigJPMoney, string.Empty, true);
        _lbSmallJPMoney.SetTargetNumber(string.Empty, TestWndHandler.SmallJPMoney, string.Empty, true);

        // Closes the detail panel instantly so it never fades in or out as the screen appears.
        SetCurrSelMachineInfoIndex(-1, true);

        if(FindBestFreeStartIndex)
        {
            FindBestFreeStartIndex = false;
            int bestStartIndex = 0;
            if(GlobalPlayData.Instance.MainPlayerData.KeepMachineID >= 0)
            {
                // With a kept machine, the list starts 9 items before it, clamped at 0. A keep at
                // 30 starts at 21, and a keep at 4 starts at 0.
                bestStartIndex = GlobalPlayData.Instance.MainPlayerData.KeepMachineID - 9;
                if(bestStartIndex < 0)
                    bestStartIndex = 0;
            }
            else
            {
                // Without a keep, the first window at least 60 % free is tried, then one at least
                // 20 % free, and otherwise the top of the list.
                bestStartIndex = FindFreeSpacePageRule1(0.6f);
                if(bestStartIndex == -1)
                {
                    //没有空闲占比超过60%的元素
                    bestStartIndex = FindFreeSpacePageRule1(0.2f);
                    if(bestStartIndex == -1)
                    {
                        //没有空闲占比超过20%的元素
                        bestStartIndex = 0;
                    }
                }
            }

            MachineList.SetCurrentPosByItemIndex(bestStartIndex);
        }

        // Shows the main-room top bar and hides the lobby bars and the announcement display,
        // clearing its pending messages first.
        WndManager.Instance.RequestGUIShow((int)WndManager.WND_MAIN_ROOM_TOP);
        AnnoWndHandler.ClearAnnoMsg();
        WndManager.Instance.RequestGUIHide((int)WndManager.WND_ANNO_DISPLAY);
        WndManager.Instance.RequestGUIHide((int)WndManager.WND_LOBBY_TOP);
        WndManager.Instance.RequestGUIHide((int)WndManager.WND_LOBBY_BOTTOM);

        if(AutoSelectBet)
        {
            AutoSelectBet = false;
            AutoSelectBetByMoney();
        }
       
        // Only on becoming visible: animations restart, the screen is logged, purchased items are
        // requested and the install invite code is checked.
        if(visiable)
        {
            _lancher.Reset();
            _btnTimeReward.Reset();
            _btnLeaderBoard.Reset();
        
            AnalyticsManager.LogScreen("MachineSel");
            MainMono.ClientIAP.ReqPurchasedItems();

            CheckInstallInviteCode();
        }
    }

    /// <summary>
    /// Scans from the highest bet index down and returns the first whose BET_MONEY the amount
    /// reaches. Index 0 is never compared and is the fallback. An amount that meets BET_MONEY[2]
    /// but not BET_MONEY[3] or higher returns 2.
    /// </summary>
    static int GetBetIndexByMoney(int money)
    {
        for(int i = Proj1Define.MAX_BET_INDEX - 1; i > 0; --i)
        {
            if(money >= Proj1Define.BET_MONEY[i])
                return i;
        }

        return 0;
    }

    void AutoSelectBetByMoney()
    {
        // Money is divided by 1000 and floored before comparing, so 25,999 becomes 25.
        int money = (GlobalPlayData.Instance.MainPlayerData.Money / 1000d).FloorToInt();
        TestWndHandler.CurrentBetIndex = GetBetIndexByMoney(money);

        // The index is passed by reference, so GetBetMoney can change the stored bet index using
        // the player's level. Both windows that show the bet are then marked dirty.
        Proj1Define.GetBetMoney(ref TestWndHandler.CurrentBetIndex, GlobalPlayData.Instance.MainPlayerData.Level, true);
        WndManager.Instance.MarkUIDirty((int)WndManager.WND_MACHINE_SEL);
        WndManager.Instance.MarkUIDirty((int)WndManager.WND_MAIN_ROOM_BOTTOM);
    }

    //data change but need one second interval to get new data
    protected override void V_OnUIUpdateOneSec()
    {
        UpdateSPBtn();
        
        _btnTimeReward.UpdateRewardRemainTime();
        UpdateSuperSaleRemainTime();
        UpdateEventSaleRemainTime();
        _btnLeaderBoard.OnUIUpdate();

        MainMono.ClientIAP.Update();
    }

    /// <summary>
    /// Shows either the keep group or the auto group. With keep time left, it shows the kept
    /// machine's 3-digit display ID (GetDisplayMachineID plus one) and the remaining time.
    /// </summary>
    void UpdateSPBtn()
    {
        int keepTimeLeft = GetKeepMachineTimeLeft();
        if(keepTimeLeft > 0)
        {
            _spKeepGroup.gameObject.SetActive(true);
            _spAutoGroup.gameObject.SetActive(false);

            _lbKeepGroupMachineID.text = (Proj1Define.GetDisplayMachineID(GlobalPlayData.Instance.MainPlayerData.KeepRoomID, GlobalPlayData.Instance.MainPlayerData.KeepMachineID)+1).ToString("000");
            _lbKeepGroupTime.text = keepTimeLeft.ToTimeFormat2();
        }
        else
        {
            _spKeepGroup.gameObject.SetActive(false);
            _spAutoGroup.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Full refresh on a dirty mark, in order: list items, VIP card, name and level, animated
    /// counters, room, GM button, bet, detail panel, keep button and portrait. Then the app link,
    /// bonus or rename prompt, and launcher.
    /// </summary>
    protected override void V_OnUIUpdate()
    {
        MachineList.RefreshItem();

        VipLevelGameData vipLvData = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);
        if(vipLvData != null)
        {
            _vipCard.spriteName = vipLvData.iconName;
        }

        lbName.text = GlobalPlayData.Instance.MainPlayerData.Name + " Lv " + GlobalPlayData.Instance.MainPlayerData.Level;
        lbNum.SetTargetNumber(string.Empty, GlobalPlayData.Instance.MainPlayerData.Money);
        _lbBigJPMoney.SetTargetNumber(string.Empty, TestWndHandler.BigJPMoney);
        _lbSmallJPMoney.SetTargetNumber(string.Empty, TestWndHandler.SmallJPMoney);

        // Only the last three digits of the room ID are shown, so room 1002 appears as 2.
        _lbRoom.text = string.Format(GetWndString(4, 14), GlobalPlayData.Instance.MainPlayerData.RoomID % 1000);

        if(GlobalPlayData.Instance.MainPlayerData.IsGM)
        {
            _btnGMChange.OwnerObj.SetActive(true);
        }
        else
        {
            _btnGMChange.OwnerObj.SetActive(false);
        }

        // Passed by reference as in AutoSelectBetByMoney, so the displayed bet matches whatever
        // index GetBetMoney leaves.
        int currBet = Proj1Define.GetBetMoney(ref TestWndHandler.CurrentBetIndex, GlobalPlayData.Instance.MainPlayerData.Level, true);
        _lbBetNum.text = TestWndHandler.SimpleMoneyStr(currBet);

        UpdateCurrSelMachineInfo();
        UpdateSPBtn();

        if(GlobalPlayData.Instance.MainAccountData.IsLoginSocialNetwork)
        {
            // The picture arrives through a callback. A null texture leaves the current portrait
            // in place.
            SocialNetworkPicture.Instance.Get(SocialNetwork.Instance.Me.PictureUrl, (string url, Texture2D tex)=>
                {
                    if(tex != null)
                    {
                        _texPic.mainTexture = tex;
                    }
                });
        }
        else
        {
            _texPic.mainTexture = _orgin;
        }
     

        // When AppLink.Update returns true, the rename prompt is held back for this update.
        // CheckRename stays set, so it is tried again on a later update.
        bool isFlyOutLink = AppLink.Instance.Update();

        if(ReturnBonus != 0)
        {
            MainMono.Instance.ShowBonusMsgBox((long)ReturnBonus, 0.5f);
            ReturnBonus = 0;
        }
        else if(!isFlyOutLink && CheckRename)
        {
            OnCheckRename();
        }
            
        UpdateGameLanch();
    }

    /// <summary>
    /// Returns 0 unless both a keep room above 0 and a keep machine of at least 0 are recorded.
    /// Remaining seconds are rounded up, so 0.2 s left counts as 1. Callers only test for a value
    /// above 0.
    /// </summary>
    private int GetKeepMachineTimeLeft()
    {
        int secs = 0;
        if(GlobalPlayData.Instance.MainPlayerData.KeepRoomID > 0 && GlobalPlayData.Instance.MainPlayerData.KeepMachineID >= 0)
        {
            secs = GlobalPlayData.Instance.MainPlayerData.KeepDateTime.LeftSec().CeilToInt();
        }
        return secs;
    }
    
    /// <summary>
    /// With an active keep, sends CMD_CHANGE_KEEP with no argument. Otherwise it picks a random
    /// free machine from the current scroll position onward and requests it, or shows message 1031
    /// when none is free.
    /// </summary>
    void OnClickSP(EventArgObj arg)
    {
        if(GetKeepMachineTimeLeft() > 0)
        {
            //has been keeped
            MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_KEEP, null);
        }
        else
        {
            //find best free machine
            int bestMachineIndex = FindBestFreeMachine(MachineDatas);
            if(bestMachineIndex != -1)
            {
                CMD_CHANGE_FREE_MACHINE_ARG arg1 = new CMD_CHANGE_FREE_MACHINE_ARG();
                arg1.Index = (Int16)bestMachineIndex;
                MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_FREE_MACHINE, arg1);
            }
            else
            {
                MsgBoxWndHandler.MsgBox(string.Empty, MainMono.ClientM.GDM.GetString(1031), WndManager.GetWndString(0, 0));
            }
        }
    }

    /// <summary>
    /// Only indexes from MachineList.StartIndex to the end are checked, so free machines above the
    /// current scroll position are never picked. One free index is chosen at random through
    /// RandUtil.RandInt, or -1 is returned.
    /// </summary>
    public int FindBestFreeMachine(CMachineData[] machineDatas)
    {
        List<int> availMachines = new List<int>();
        for(int index = MachineList.StartIndex; index < Proj1Define.MAX_MACHINE_PER_ROOM; index++)
        {
            if(index < Proj1Define.MAX_MACHINE_PER_ROOM)
            {
                CMachineData md = machineDatas[index];
                if(md != null && md.MachineData != null && md.MachineData.Data1 != null && 
                    !md.MachineData.Data1.HavePlayer && !md.MachineData.Data1.HaveKeep)
                {
                    availMachines.Add(index);
                }
            }
        }

        if(availMachines.Count > 0)
            return availMachines[RandUtil.RandInt(0, availMachines.Count)];
        else
            return -1; //not found
    }

    void OnClickSelMachineInfoIndexExit(EventArgObj arg)
    {
        SetCurrSelMachineInfoIndex(-1);
    }

    /// <summary>
    /// When the player holds a keep elsewhere, a confirm box names the kept machine. When this
    /// machine is the kept one, a different confirm is shown. With no keep time left, the change is
    /// sent at once.
    /// </summary>
    void OnClickSelMachineInfoIndex(EventArgObj arg)
    {
        int timeLeft = GetKeepMachineTimeLeft();
        if(timeLeft > 0 && GlobalPlayData.Instance.MainPlayerData.KeepMachineID != CurrentShowMachineIndex)
            MsgBoxWndHandler.MsgBox(GetWndString(4, 15), string.Format(GetWndString(4, 17), Proj1Define.GetDisplayMachineID(GlobalPlayData.Instance.MainPlayerData.KeepRoomID, GlobalPlayData.Instance.MainPlayerData.KeepMachineID)+1), string.Empty, string.Empty, OnSelMachineGo, null, CurrentShowMachineIndex, 2);
        else if(timeLeft > 0 && GlobalPlayData.Instance.MainPlayerData.KeepMachineID == CurrentShowMachineIndex)
            MsgBoxWndHandler.MsgBox(GetWndString(4, 15), GetWndString(4, 16), string.Empty, string.Empty, OnSelMachineGo, null, CurrentShowMachineIndex, 2);
        else
        {
            CMD_CHANGE_MACHINE_ARG arg1 = new CMD_CHANGE_MACHINE_ARG();
            arg1.MachineIndex = (Int16)CurrentShowMachineIndex;
            MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_MACHINE, arg1);
        }

        // The selection is cleared before the user answers the box. That is why the target index
        // travels as the box's extra value and OnSelMachineGo reads it back from
        // MsgBoxWndHandler.CurrentExtValue.
        SetCurrSelMachineInfoIndex(-1, true);
    }

    void OnSelMachineGo()
    {
        CMD_CHANGE_MACHINE_ARG arg = new CMD_CHANGE_MACHINE_ARG();
        arg.MachineIndex = (Int16)MsgBoxWndHandler.CurrentExtValue;
        MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_MACHINE, arg);
    }

    /// <summary>
    /// The event index is a position among visible items, so StartIndex is added to get the machine
    /// index. Machines with no data cannot be selected.
    /// </summary>
    void OnClickSelMachine(EventArgObj arg)
    {
        int index = MachineList.StartIndex + arg.EventIndex;
        if(MachineDatas[index] != null)
        {
            CMachineDataExtInfo exInfo = MachineDatas[index].GetExtraInfo(TestWndHandler.CurrentBetIndex);
            // Throttled per machine and bet index to one request every 20 seconds. The request
            // covers the visible block starting at StartIndex, not only the clicked machine.
            if(exInfo != null && exInfo.LastUpdateRequestTime.DurSec > 20)
            {
                exInfo.LastUpdateRequestTime.SetNow();
                protocolMap.CMD_REQ_MACHINE_INFO_ARG arg1 = new protocolMap.CMD_REQ_MACHINE_INFO_ARG();
                arg1.BetIndex = (UInt16)TestWndHandler.CurrentBetIndex;
                arg1.MachineID = (UInt16)MachineList.StartIndex;
                // Range is visible rows times items per row, e.g. 5 × 3 = 15 machines.
                arg1.Range = (UInt16)(MachineList.DisplayItemNum * MachineList.WidthDividNum);
                MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_REQ_MACHINE_INFO, arg1);
            }
            SetCurrSelMachineInfoIndex(index);
        }
    }

    void OnClickBack(EventArgObj arg)
    {
        MsgBoxWndHandler.MsgBox(GetWndString(4, 2), GetWndString(4, 12), GetWndString(0, 0), GetWndString(0, 24), OnLogoutOK);
    }

    /// <summary>
    /// Logs out only when GameLancher accepts launching slot 0.
    /// </summary>
    void OnLanchOK()
    {
        if(GameLancher.Instance.SetLanch(0))
        {
            OnLogoutOK();
        }
    }

    /// <summary>
    /// ForceToTitle is set before Disconnect so the disconnect leads back to the title.
    /// </summary>
    void OnLogoutOK()
    {
        if(MainMono.ClientM.MainAgent != null)
        {
            ClientAgent.ForceToTitle = 1; //go title
			MainMono.ClientM.MainAgent.Disconnect("Player Go Title");
        }

        // The counter is incremented on each logout, and the social network is logged out only
        // when it becomes even: the 1st logout keeps it, the 2nd logs out.
        if(SocialNetwork.IsAvailable)
            if((++_logoutCounter%2)==0)
                SocialNetwork.Instance.Logout();
    }

    void OnClickGMChange(EventArgObj arg)
    {
        protocolMap.CMD_CHANGE_ROOM_ARG arg1 = new protocolMap.CMD_CHANGE_ROOM_ARG();

        // Toggles room 1 to 2. Any room other than 1 switches to 1.
        if(GlobalPlayData.Instance.MainPlayerData.RoomID == 1)
            arg1.RoomID = 2;
        else
            arg1.RoomID = 1;

        MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_ROOM, arg1);
    }

    void OnClickSystem(EventArgObj arg)
    {
        RequestGUIShow((int)WndManager.WND_SETTINGS);
    }

    /// <summary>
    /// The bonus effect is started right after the request is sent, without waiting for the
    /// server's reply.
    /// </summary>
    void OnGetTimeReward(EventArgObj arg)
    {
        SoundManager.Instance.PlaySound("TimeReward", SoundManager.EChannelType.Normal);
        CMD_GET_BONUS_ARG arg1 = new CMD_GET_BONUS_ARG();
        arg1.Type = BonusType.TIME_REWARD;
        MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_GET_BONUS, arg1);

        BonusEffectWndHandler.Show(6, 358.0f, 250.0f, 80, 40, -168.0f, -289.0f, 120, 40, 346, true);
    }

    void OnClickLeaderBoard(EventArgObj arg)
    {
        RequestGUIShow((int)WndManager.WND_LEADERBOARD);
    }

    void OnClickIAP(EventArgObj arg)
    {
        RequestGUIShow((int)WndManager.WND_IAP);
    }

    void OnClickVip(EventArgObj arg)
    {
        RequestGUIShow((int)WndManager.WND_VIP_INFO);
    }

    void OnClickBetAdd(EventArgObj arg)
    {
        // The index is stepped first and then passed by reference to GetBetMoney with false as its
        // last argument. Only the label is updated, and the window is not marked dirty.
        TestWndHandler.CurrentBetIndex++;
        int currBet = Proj1Define.GetBetMoney(ref TestWndHandler.CurrentBetIndex, GlobalPlayData.Instance.MainPlayerData.Level, false);
        _lbBetNum.text = TestWndHandler.SimpleMoneyStr(currBet);
    }

    void OnClickBetDec(EventArgObj arg)
    {
        TestWndHandler.CurrentBetIndex--;
        int currBet = Proj1Define.GetBetMoney(ref TestWndHandler.CurrentBetIndex, GlobalPlayData.Instance.MainPlayerData.Level, false);
        _lbBetNum.text = TestWndHandler.SimpleMoneyStr(currBet);
    }

    void OnOpenSuperSale(EventArgObj arg)
    {
        SaleWndHandler.UpdateSuperSale();
        RequestGUIShow((int)WndManager.WND_SALE);
    }

    /// <summary>
    /// Splits remaining seconds into hours, minutes and seconds. 3725 s shows "1:02:05", and 125 s
    /// shows "02:05" because the hour is dropped when it is 0.
    /// </summary>
    void UpdateSuperSaleRemainTime()
    {
        int secs = GlobalPlayData.Instance.MainPlayerData.TimeSuperSale.LeftSec().CeilToInt();
        if(secs > 0)
        {
            _btnSuperSale.Btn.gameObject.SetActive(true);

            int h = secs / 60 / 60;
            int m = (secs % 3600) / 60;
            int s = secs % 60;
            if(h == 0)
                _btnSuperSale.Label.text = string.Format("{0:d2}:{1:d2}", m, s);
            else
                _btnSuperSale.Label.text = string.Format("{0}:{1:d2}:{2:d2}", h, m, s);
        }
        else
        {
            _btnSuperSale.Btn.gameObject.SetActive(false);
        }
    }

    void OnOpenEventSale(EventArgObj arg)
    {
        SaleWndHandler.UpdateEventSale();
        RequestGUIShow((int)WndManager.WND_SALE);
    }

    void UpdateEventSaleRemainTime()
    {
        int secs = GlobalPlayData.Instance.MainPlayerData.TimeEventSale.LeftSec().CeilToInt();
        if(secs > 0)
        {
            // The event sale button only shows while the super sale button is hidden. This reads
            // the state UpdateSuperSaleRemainTime just set, so the call order in
            // V_OnUIUpdateOneSec matters.
            _btnEventSale.Btn.gameObject.SetActive(!_btnSuperSale.Btn.gameObject.activeSelf);

            int h = secs / 60 / 60;
            int m = (secs % 3600) / 60;
            int s = secs % 60;
            if(h == 0)
                _btnEventSale.Label.text = string.Format("{0:d2}:{1:d2}", m, s);
            else
                _btnEventSale.Label.text = string.Format("{0}:{1:d2}:{2:d2}", h, m, s);
        }
        else
        {
            _btnEventSale.Btn.gameObject.SetActive(false);
        }
    }

    void OnClickRename(EventArgObj arg)
    {
        // A null result from CheckName leaves the dialog open. An unchanged name closes it without
        // sending anything.
        string txt = _renamePanel.editName.CheckName();
        if(txt == null) return;
        
        if(txt != GlobalPlayData.Instance.MainPlayerData.Name)
        {
            CMD_CHANGE_NAME_ARG arg1 = new CMD_CHANGE_NAME_ARG();
            arg1.Name = txt;
            MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_NAME, arg1);
        }

        _renamePanel.Close();
    }

    void OnClickRenameCancel(EventArgObj arg)
    {
        _renamePanel.Close();
    }

    void OnCheckRename()
    {
        string name = GlobalPlayData.Instance.MainPlayerData.Name;
        // Waits until the player has a name and level 10. Only then is CheckRename cleared, so
        // lower-level players are checked again later.
        if(!string.IsNullOrEmpty(name) && GlobalPlayData.Instance.MainPlayerData.Level >= 10)
        {
            CheckRename = false;
            string prefix = GetWndString(0, 20);
            // Prompts only for a 7-character name that starts with the prefix string at position 0
            // and whose characters from index 2 on pass IsDigit.
            if(name.Length == 7 && name.IndexOf(prefix) == 0 && name.Substring(2).IsDigit())
            {
                string _CHECK_NAME = RDXAPI.Env + "_CHECK_NAME";
                string _CHECK_NAME_USER = RDXAPI.Env + "_CHECK_NAME_USER";
                string checkNameUser = PlayerPrefs.GetString(_CHECK_NAME_USER);
                // The stored counter counts only for the account saved with it. Another account
                // starts from 0, so each account is prompted at most 3 times (counts 0, 1 and 2
                // open the dialog).
                int checkName = GlobalPlayData.Instance.MainAccountData.UserAccount == checkNameUser ? PlayerPrefs.GetString(_CHECK_NAME).ToInt(0) : 0;
                if(checkName < 3)
                {
                    PlayerPrefs.SetString(_CHECK_NAME, (checkName+1).ToString());
                    PlayerPrefs.SetString(_CHECK_NAME_USER, GlobalPlayData.Instance.MainAccountData.UserAccount);
                    _renamePanel.Open(name);
                }
            }
        }
    }

    /// <summary>
    /// Runs only while no invite code is stored for this environment. The code is saved before it
    /// is sent, so it is sent once. Returns true only when a code was found and sent.
    /// </summary>
    bool CheckInstallInviteCode()
    {
        string _INST_INVITE_CODE = RDXAPI.Env + "_INST_INVITE_CODE";
        if(string.IsNullOrEmpty(PlayerPrefs.GetString(_INST_INVITE_CODE)))
        {
            string installReferrer = RdxPlugin.GetInstallReferrer();
            if(!string.IsNullOrEmpty(installReferrer))
            {
                // Encoded "=" and "&" in the referrer are decoded first so ParseQueryString can
                // split it into name-value pairs.
                NameValueCollection nvc = installReferrer.Replace("%3D", "=").Replace("%26", "&").ParseQueryString();
                string nvc_invite_code = nvc.Get("invite_code");
                if(!string.IsNullOrEmpty(nvc_invite_code))
                {
                    PlayerPrefs.SetString(_INST_INVITE_CODE, nvc_invite_code);
                    CMD_USE_INVITE_CODE_ARG inviteCodeArg = new CMD_USE_INVITE_CODE_ARG();
                    inviteCodeArg.Code = nvc_invite_code;
                    MainMono.ClientM.Send((ushort)protocolCoreMap.Cmd.CMD_USE_INVITE_CODE, inviteCodeArg, true);
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Rebuilds the launcher only when DirtyGameLanch is set, and only for slot 0. An icon shows
    /// the button with its title and uses IsNew as the light flag. With no icon, the button is
    /// hidden.
    /// </summary>
    void UpdateGameLanch()
    {
        if(DirtyGameLanch)
        {
            DirtyGameLanch = false;
            Texture tex;
            int index = 0;
            if(GameLancher.Instance.GetIcon(index, out tex))
            {
                _lancher.Show(true, GameLancher.Instance.GetTitle(index), tex, GameLancher.Instance.IsNew(index));
            }
            else
            {
                _lancher.Show(false, null, null);
            }
        }
    }

    /// <summary>
    /// Only a launchable slot 0 opens the confirm box. Accepting it goes through OnLanchOK, which
    /// logs out after SetLanch succeeds.
    /// </summary>
    void OnClickLanch(EventArgObj arg)
    {
        int index = 0;
        if(GameLancher.Instance.CanLanch(index))
        {
            string body = string.Format(GetWndString(4, 13), GameLancher.Instance.GetTitle(index));
            MsgBoxWndHandler.MsgBox(GetWndString(4, 2), body, GetWndString(0, 0), GetWndString(0, 24), OnLanchOK);
        }
    }
}
