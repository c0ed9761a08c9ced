using UnityEngine;
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using LorleTor;
using protocolMap;
using Holoville.HOTween;

/// <summary>
/// The second string of an AutoMapping attribute matches a click handler method of this class
/// (OnClickSpin, OnClickStopAll, ...), so renaming a handler needs the attribute string renamed
/// with it.
/// </summary>
public class TestWndHandler : WndHandler {
    /// <summary>
    /// Nine rollers, one per board cell; a roller index 0..8 is also the cell index passed to
    /// GetBlockElemData and used by the line and box arrays.
    /// </summary>
    const int ROLLER_NUM = 9;
    /// <summary>
    /// One entry of a roller's picture strip; PicIndex indexes _picNames.
    /// </summary>
    public class CRollItemData {
        public int PicIndex;
    }
    /// <summary>
    /// A roller widget paired with its 24-entry picture strip; entry 1 holds the result picture,
    /// which V_OnUIUpdate, the joker code and ShowRewardEffect all address as item 1.
    /// </summary>
    public class CRollListComp {
        [AutoMapping("WellaviaRollerList")]
        public UIWellaviaRollerList Roller;
        /// <summary>
        /// Created in V_OnCreate only when null, so a strip set up earlier is kept.
        /// </summary>
        public List<CRollItemData> RollItemData;
    }
    /// <summary>
    /// Components created for each roller item through Init(typeof(CRollingItemComp), ...);
    /// RollListID caches which roller the item belongs to and stays -1 until UpdateRollingPic first
    /// resolves it from the hierarchy.
    /// </summary>
    public class CRollingItemComp {
        public int RollListID = -1;
        [AutoMapping("Sprite")]
        public UISprite Pic;
        /// <summary>
        /// Scale and rotation tweens sit on the same Sprite object as the picture; ShowRewardEffect
        /// restarts them for hit cells and ResetBoardRewardEffectState turns them off.
        /// </summary>
        [AutoMapping("Sprite")]
        public TweenScale PicTweenScale;
        [AutoMapping("Sprite")]
        public TweenRotation PicTweenRot;
    }
    /// <summary>
    /// Per-line bet label; UpdateLineBet writes the same short money text into all eight.
    /// </summary>
    public class LineNumGroup {
        [AutoMapping("Label")]
        public UILabel lbBet;
    }
    /// <summary>
    /// A flying picture for the fever and event-item animations; both members map to the same
    /// object ("/"), so moving the tween moves the sprite.
    /// </summary>
    public class CFeverUpGroupComps {
        [AutoMapping("/")]
        public UISprite PIC;
        [AutoMapping("/")]
        public RDXTweenPositionEx TweenPos;
    }
    [AutoMapping("Down/VipGroup/vipCard")]
    UISprite _vipCard;
    /// <summary>
    /// Indexed 0..8 everywhere below, one roller list per board cell.
    /// </summary>
    [AutoMapping("Board/RV", null, ROLLER_NUM)]
    public List<CRollListComp> _RollerLists = null;
    [AutoMapping("Right/btnSpin", "OnClickSpin")]
    public UIButton btnSpin;
    [AutoMapping("Right/btnStopAll", "OnClickStopAll")]
    public UIButton btnStopAll;
    [AutoMapping("Right/btnTimeReward", "OnGetTimeReward")]
    public TimeRewardButton _btnTimeReward;
    [AutoMapping("Right/btnLeaderBoard", "OnClickLeaderBoard")]
    public LeaderBoardButton _btnLeaderBoard;
    [AutoMapping("Right/btnIAP", "OnClickIAP")]
    public UIButtonHolder _btnIAP;
    /// <summary>
    /// Jackpot amount labels fed from the static BigJPMoney and SmallJPMoney on every redraw.
    /// </summary>
    [AutoMapping("Top/Group/BigJPGroup/lbMoney")]
    UILabelNumberRunner _lbBigJPMoney;
    [AutoMapping("Top/Group/SmallJPGroup/lbMoney")]
    UILabelNumberRunner _lbSmallJPMoney;
    /// <summary>
    /// Length of every roller's picture strip. V_OnCreate copies it into each roller's
    /// DynamicItemNum, so DynamicItemNum - 3 is 21 and entries 21..23 carry the previous board
    /// while a new roll starts.
    /// </summary>
    int RollerItemTotalSize = 24;
    /// <summary>
    /// Picture names indexed by PicIndex, filled in V_OnCreate. Index 10 is the picture the joker,
    /// jackpot and type-1 code write, 11..14 are the event-item pictures (11 + EventItemIndex), and
    /// 15 is the picture every fever random list contains.
    /// </summary>
    List<string> _picNames = new List<string>();
    [AutoMapping("Right/btnKeep", "OnClickKeep")]
    public UIButtonHolder _btnKeep;
    /// <summary>
    /// Rollers still moving in the current roll; OnRollEnd counts it down and starts
    /// OnRollEndProcess at zero. It is set to 9 for a full spin and to 1 for a joker or event-item
    /// re-roll.
    /// </summary>
    int RollingNum = 0;
    /// <summary>
    /// _rule and _extraInfo are static and shared by every CalcOdds call on ResultPatternData; the
    /// hit flags read afterwards (HitLineRule, HitAnyNumRule, HitAllRule, ExtraGroups) come from
    /// that same object, so they must be read after the CalcOdds call they belong to.
    /// </summary>
    private static LorleTor.PatternOddsRuleFruit _rule = new LorleTor.PatternOddsRuleFruit();
    private static LorleTor.PatternOddsRuleFruit.CExtraCalcOddsInfoFruit _extraInfo =
        (LorleTor.PatternOddsRuleFruit.CExtraCalcOddsInfoFruit)_rule.CreateExtraInfo();
    /// <summary>
    /// Board of the current spin; RawID is set by the spin or replay path, and GetBlockElemData(i)
    /// gives the element of cell i.
    /// </summary>
    public static CPatternDataFruit ResultPatternData = new CPatternDataFruit(_rule);
    /// <summary>
    /// One-shot flags consumed in V_OnUIUpdate, each cleared before it is acted on: ResetStat
    /// restores the idle controls, GotResult starts a roll, ReConnectSpin calls DoSpin and DoReplay
    /// calls DoReplaySpin. Being public and static, they can be raised from other handlers.
    /// </summary>
    public static bool ResetStat = false;
    public static bool GotResult = false;
    /// <summary>
    /// True from spin start until OnSpinEnd; while it is set, DoSpin and DoReplaySpin return at
    /// once and the lucky wheel button is disabled.
    /// </summary>
    public static bool IsSpining = false;
    public static bool ReConnectSpin = false;
    /// <summary>
    /// Replay inputs copied by DoReplaySpin. While ReplayWinMoney is above zero the win label shows
    /// 0; OnSpinEnd clears it together with ResultWinMoney.
    /// </summary>
    public static bool DoReplay = false;
    public static int ReplayRewardType = 0;
    public static UInt64 ReplayRawID = 0;
    public static UInt64 ReplayWinMoney = 0;
    public static bool IsReplaying = false;
    public static int GotResultType = 0;
    public const int GOT_RESULT_TYPE_NORMAL = 0;
    public const int GOT_RESULT_TYPE_FEVER1 = 0;
    public const int GOT_RESULT_TYPE_FEVER2 = 0;
    public const int GOT_RESULT_TYPE_FEVER3 = 0;
    /// <summary>
    /// Bet step index. Proj1Define.GetBetMoney takes it by ref and returns the per-line bet, and
    /// the cost of a spin is that money times 8 lines.
    /// </summary>
    public static int CurrentBetIndex = 0;
    /// <summary>
    /// Auto spins left; 9999 counts as endless, is never decremented and shows "{}" on the label.
    /// </summary>
    int CurrentAutoNum = 0;
    public static UInt64 ResultWinMoney = 0;
    /// <summary>
    /// While true, V_OnUIUpdate takes ResultWinMoney out of the shown balance and shows
    /// ResultFakeLastWinMoney as the win, so neither reflects this spin's win before the rollers
    /// stop; OnRollEndProcess clears it.
    /// </summary>
    public static bool ResultFakeMoneyMask = false;
    public static UInt64 ResultFakeLastWinMoney = 0;
    /// <summary>
    /// Result kind that selects the branches below: 0 normal, 1..3 fever level-up results, 4..6
    /// spins during fever 1..3, 7 full board (set locally from HitAllRule), 8 small jackpot, 9 big
    /// jackpot.
    /// </summary>
    public static int RewardEffType = 0;
    /// <summary>
    /// While true the lucky wheel count is shown one lower; the event-item animation,
    /// OnRollEndProcess, DoSpin and V_OnVisiable clear it.
    /// </summary>
    public static bool EventItemNumMask = false;
    /// <summary>
    /// Jackpot amounts shown by the top labels; V_OnUIUpdate lets the labels run toward them,
    /// V_OnVisiable passes true as the last argument of SetTargetNumber.
    /// </summary>
    public static UInt64 BigJPMoney = 0;
    public static UInt64 SmallJPMoney = 0;
    /// <summary>
    /// Raised to show ResultPatternData at once without rolling; V_OnUIUpdate snaps every roller to
    /// its last position and runs ShowRewardEffect.
    /// </summary>
    public static bool GotGMGetOddsResult = false;
    [AutoMapping("Left/FeverGroup1/lbNum")]
    UILabel _lbFever1;
    [AutoMapping("Left/FeverGroup2/lbNum")]
    UILabel _lbFever2;
    [AutoMapping("Left/FeverGroup3/lbNum")]
    UILabel _lbFever3;
    /// <summary>
    /// Fever counters shown as "n/5"; a FeverLevelFakeN of 0 or more replaces the real level on the
    /// label, and -1 shows the real one.
    /// </summary>
    public static int FeverLevel1 = 0;
    public static int FeverLevelFake1 = -1;
    public static int FeverLevel2 = 0;
    public static int FeverLevelFake2 = -1;
    public static int FeverLevel3 = 0;
    public static int FeverLevelFake3 = -1;
    /// <summary>
    /// Joker gate: CheckJoker searches only while this is 0 or more and then resets it to -1. The
    /// standalone spin sets 1; replay and CheckEventItem set -1.
    /// </summary>
    public static int JokerPos = -1;
    /// <summary>
    /// Copies of _extraInfo's 8 line flags and 9 cell flags, taken when a joker or event item
    /// covers a cell and written back after that cell re-rolls.
    /// </summary>
    public static bool[] JokerSavedHitLineRule = new bool[8];
    public static bool[] JokerSavedHitAnyNumRule = new bool[9];
    /// <summary>
    /// Event-item picture to place, as _picNames[11 + EventItemIndex]; a negative value means none.
    /// </summary>
    public static int EventItemIndex = -1;
    /// <summary>
    /// When set, OnSpinEnd starts another spin at once without touching CurrentAutoNum. It is set
    /// when a fever starts and cleared by a zero-odds spin or by a failed money check.
    /// </summary>
    public static bool FeverAutoSpin = false;
    [AutoMapping("Left/btnTable", "OnClickLeftTable")]
    UIButtonHolder _btnLeftGroupTable;
    [AutoMapping("Left/btnRecord", "OnClickLeftRecord")]
    UIButtonHolder _btnLeftGroupRecord;
    [AutoMapping("Left/btnWaterPos", "OnClickLeftWaterPos")]
    UIButtonHolder _btnLeftGroupWaterPos;
    [AutoMapping("Left/btnGM", "OnClickLeftGM")]
    UIButtonHolder _btnLeftGroupGM;
    [AutoMapping("Left/btnSuperSale", "OnOpenSuperSale")]
    public UIButtonHolder _btnSuperSale;
    [AutoMapping("Left/btnSuperSale/Clock", "OnOpenSuperSale")]
    public UIButtonHolder _btnSuperSaleClock;
    [AutoMapping("Left/btnEventSale", "OnOpenEventSale")]
    public UIButtonHolder _btnEventSale;
    [AutoMapping("Left/btnEventSale/Clock", "OnOpenEventSale")]
    public UIButtonHolder _btnEventSaleClock;
    [AutoMapping("Base/TopEffPanel")]
    UIPanel _topEffPanel;
    [AutoMapping("Base/TopEffPanel2")]
    UIPanel _topEffPanel2;
    [AutoMapping("Base/TopResultEffPanel/FeverUpGroup/FeverUp0")]
    CFeverUpGroupComps _REGroupFeverUp0;
    [AutoMapping("Base/TopResultEffPanel/FeverUpGroup/FeverUp1")]
    CFeverUpGroupComps _REGroupFeverUp1;
    [AutoMapping("Base/TopResultEffPanel/FeverUpGroup/FeverUp2")]
    CFeverUpGroupComps _REGroupFeverUp2;
    [AutoMapping("Base/TopResultEffPanel/FeverUpGroup/LightBall")]
    RDXTweenPositionEx _REGroupFeverLightBall;
    [AutoMapping("Base/TopResultEffPanel/FeverUpGroup/Shining/SLeft")]
    RDXTweenPositionEx _REGroupFeverLightShining;
    [AutoMapping("Base/TopResultEffPanel/EventItemUpGroup/EventItemUp0")]
    CFeverUpGroupComps _REGroupEventItemUp0;
    [AutoMapping("Base/TopResultEffPanel/EventItemUpGroup/LightBall")]
    RDXTweenPositionEx _REGroupEventItemLightBall;
    [AutoMapping("Base/TopResultEffPanel/EventItemUpGroup/Shining/SLeft")]
    RDXTweenPositionEx _REGroupEventItemLightShining;

    [AutoMapping("Left/btnLuckyWheel", "OnClickLuckyWheel")]
    UIButtonHolder _btnLuckyWheel;
    [AutoMapping("Left/btnLuckyWheel/Label")]
    UILabel _lbLuckyWheelItemNum;


    /// <summary>
    /// Pictures drawn for roller filler during fever 1..3 (RewardEffType 4..6). Each list includes
    /// 15, and PostProcessFakeElem turns every result cell outside the matching list into 15, so
    /// the board only shows that fever's elements.
    /// </summary>
    public static readonly int[] FEVER1_ELEM_RANDOM_LIST = new int[] { 0, 1, 15 };
    public static readonly int[] FEVER2_ELEM_RANDOM_LIST = new int[] { 4, 3, 2, 15 };
    public static readonly int[] FEVER3_ELEM_RANDOM_LIST = new int[] { 6, 9, 7, 8, 15 };
    /// <summary>
    /// Fever combo counter passed to FeverComboWndHandler on each fever spin; any non-fever spin
    /// resets it to 1.
    /// </summary>
    private static int _feverComboNum = 1;

    /// <summary>
    /// Opens the lucky wheel only while no spin is running; the button is also disabled during a
    /// spin in V_OnUIUpdate.
    /// </summary>
    void OnClickLuckyWheel(EventArgObj arg)
    {
        if (!IsSpining)
        {
            WndManager.Instance.RequestGUIShow((int)WndManager.WND_LUCKYWHEEL);
        }
    }

    /// <summary>
    /// Fades both top effect panels to alpha 1 or 0 over t seconds with HOTween; t of 0 or less
    /// sets the alpha at once, as V_OnVisiable does to hide them immediately.
    /// </summary>
    private void ShowTopEffect(bool show, float t = 0.5f)
    {
        if (show)
        {
            if (t > 0)
            {
                TweenParms p = new TweenParms();
                p.Prop("alpha", 1);
                HOTween.To(_topEffPanel, t, p);
                p = new TweenParms();
                p.Prop("alpha", 1);
                HOTween.To(_topEffPanel2, t, p);
            }
            else
            {
                _topEffPanel.alpha = 1;
                _topEffPanel2.alpha = 1;
            }
        }
        else
        {
            if (t > 0)
            {
                TweenParms p = new TweenParms();
                p.Prop("alpha", 0);
                HOTween.To(_topEffPanel, t, p);
                p = new TweenParms();
                p.Prop("alpha", 0);
                HOTween.To(_topEffPanel2, t, p);
            }
            else
            {
                _topEffPanel.alpha = 0;
                _topEffPanel2.alpha = 0;
            }
        }
    }
    void OnClickLeftTable(EventArgObj arg) {
        WndManager.Instance.RequestGUI((int)WndManager.WND_BET_RATE_TABLE); //view reward
    }
    /// <summary>
    /// The record, water-position and GM buttons do nothing in standalone mode; the reward table
    /// opens in both modes.
    /// </summary>
    void OnClickLeftRecord(EventArgObj arg) {
        if (GlobalPlayData.StandAlongMode) { return; }
        WndManager.Instance.RequestGUI((int)WndManager.WND_OPEN_HISTORY);
    }
    void OnClickLeftWaterPos(EventArgObj arg) {
        if (GlobalPlayData.StandAlongMode) { return; }
        WndManager.Instance.RequestGUI((int)WndManager.WND_GM_WATER_POS_INFO);
    }
    void OnClickLeftGM(EventArgObj arg) {
        if (GlobalPlayData.StandAlongMode) { return; }
        GMWndHandler.ShowGMPanel();
    }
    /// <summary>
    /// Walks AUTO_PLAY_NUM from its last entry back and takes the first value below the current
    /// count. With presets {10, 50, 100} and a count of 50 it passes 100 and 50 and takes 10; if no
    /// preset is lower the count stays as it is.
    /// </summary>
    void OnClickAutoDec(EventArgObj arg) {
        for (int i = Proj1Define.AUTO_PLAY_NUM.Length - 1; i >= 0; i--) {
            if (CurrentAutoNum > Proj1Define.AUTO_PLAY_NUM[i]) {
                CurrentAutoNum = Proj1Define.AUTO_PLAY_NUM[i];
                WndManager.Instance.MarkUIDirty(WndType);
                break;
            }
        }
    }
    /// <summary>
    /// Takes the first preset above the current count, scanning from the start; at or above the
    /// last preset nothing changes.
    /// </summary>
    void OnClickAutoAdd(EventArgObj arg) {
        for (int i = 0; i < Proj1Define.AUTO_PLAY_NUM.Length; i++) {
            if (CurrentAutoNum < Proj1Define.AUTO_PLAY_NUM[i]) {
                CurrentAutoNum = Proj1Define.AUTO_PLAY_NUM[i];
                WndManager.Instance.MarkUIDirty(WndType);
                break;
            }
        }
    }
    /// <summary>
    /// Moves the bet index down. GetBetMoney receives the index by ref and may adjust it, so the
    /// water-position request for GM players is sent only when the index really changed; the
    /// change-bet command goes out on every press.
    /// </summary>
    void OnClickBetDec(EventArgObj arg) {
        int oldBet = CurrentBetIndex;
        CurrentBetIndex--;
        int money = Proj1Define.GetBetMoney(ref CurrentBetIndex, (int)GlobalPlayData.Instance.MainPlayerData.Level);
        _lbBetNum.text = SimpleMoneyStr(money);
        // The total bet label shows money * 8, one bet per line.
        _lbInfo2Value.SetTargetNumber(string.Empty ,(ulong)(money * 8));
        UpdateLineBet(money);
        if (GlobalPlayData.Instance.MainPlayerData.IsGM &&
            oldBet != CurrentBetIndex) {
            //send water pos
            CMD_REQ_WATERPOS_DATA_ARG arg1 = new CMD_REQ_WATERPOS_DATA_ARG();
            arg1.BetMoney = money;
            MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_REQ_WATERPOS_DATA, arg1);
        }

        CMD_CHANGE_BET_ARG betArg = new CMD_CHANGE_BET_ARG();
        betArg.Bet = CurrentBetIndex;
        MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_BET, betArg);
    }
    /// <summary>
    /// Mirror of OnClickBetDec, stepping the index up.
    /// </summary>
    void OnClickBetAdd(EventArgObj arg) {
        int oldBet = CurrentBetIndex;
        CurrentBetIndex++;
        int money = Proj1Define.GetBetMoney(ref CurrentBetIndex, (int)GlobalPlayData.Instance.MainPlayerData.Level);
        _lbBetNum.text = SimpleMoneyStr(money);
        _lbInfo2Value.SetTargetNumber(string.Empty, (ulong)(money * 8));
        UpdateLineBet(money);
        if (GlobalPlayData.Instance.MainPlayerData.IsGM &&
            oldBet != CurrentBetIndex) {
            //send water pos
            CMD_REQ_WATERPOS_DATA_ARG arg1 = new CMD_REQ_WATERPOS_DATA_ARG();
            arg1.BetMoney = money;
            MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_REQ_WATERPOS_DATA, arg1);
        }

        CMD_CHANGE_BET_ARG betArg = new CMD_CHANGE_BET_ARG();
        betArg.Bet = CurrentBetIndex;
        MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_BET, betArg);
    }

    /// <summary>
    /// Ignored while the lucky wheel spins. During a slot spin the player confirms in a message box
    /// whose callback, OnMsgBoxExit, sends the same request; otherwise a change-machine request
    /// with MachineIndex -1 goes out at once.
    /// </summary>
    void OnClickExit(EventArgObj arg) {
        if (LuckyWheelWndHandler.IsSpining)
        {
            return;
        }
        if (IsSpining) {
            MsgBoxWndHandler.MsgBox("確認離開",
                "是否確定要離開本機台?",
                string.Empty, string.Empty,
                new MsgBoxWndHandler.MsgEventCallBack(OnMsgBoxExit), null, 0, 1);
        } else {
            CMD_CHANGE_MACHINE_ARG arg2 = new CMD_CHANGE_MACHINE_ARG();
            arg2.MachineIndex = -1;
            MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_MACHINE, arg2);
        }
    }
    void OnClickSystem(EventArgObj arg) {
        RequestGUIShow((int)WndManager.WND_SETTINGS);
    }
    void OnMsgBoxExit() {
        CMD_CHANGE_MACHINE_ARG arg = new CMD_CHANGE_MACHINE_ARG();
        arg.MachineIndex = -1;
        MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_MACHINE, arg);
    }

    /// <summary>
    /// Raises all three group stop flags; CheckStopRoller applies them on the next UI update once
    /// the rollers may stop, so a press during the start-up stagger is kept until then.
    /// </summary>
    void OnClickStopAll(EventArgObj arg) {
        _doStopRoller0 = true;
        _doStopRoller1 = true;
        _doStopRoller2 = true;
        WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
    }

    /// <summary>
    /// Takes one off the auto count before spinning, unless a spin is already running or the count
    /// is endless (9999); DoSpin itself rejects a second spin.
    /// </summary>
    void OnClickSpin(EventArgObj arg) {
        if (!IsSpining) {
            if (CurrentAutoNum > 0 && CurrentAutoNum != 9999)
                CurrentAutoNum -= 1;
        }
        
        DoSpin();
    }
    /// <summary>
    /// Replays a stored result: it skips the money check and the server call, sets GotResult
    /// directly so the next V_OnUIUpdate rolls to ReplayRawID, and keeps JokerPos at -1 so no joker
    /// is added.
    /// </summary>
    void DoReplaySpin() {
        if (IsSpining)
            return;
        IsReplaying = true;
        _btnBetDec.Btn.isEnabled = false;
        _btnBetAdd.Btn.isEnabled = false;
        JokerPos = -1;
        GotResult = true;
        IsSpining = true;
        RewardEffType = ReplayRewardType;

        ResultPatternData.RawID = ReplayRawID;
        // Odds are recomputed from the raw ID so _extraInfo holds this board's hit flags before
        // the roll.
        ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);
        ResultWinMoney = ReplayWinMoney;
        ResultFakeMoneyMask = false;
        
        WndManager.Instance.MarkUIDirty(WndType);
    }
    /// <summary>
    /// Starts a spin after checking that the balance covers money * 8. Online it sends CMD_SPIN1
    /// and leaves GotResult false, so the rollers only start once that flag is raised; standalone
    /// it draws the result, odds and win locally and raises GotResult at once.
    /// </summary>
    void DoSpin() {
        if (IsSpining)
            return;
        IsReplaying = false;
        int money = Proj1Define.GetBetMoney(ref CurrentBetIndex, (int)GlobalPlayData.Instance.MainPlayerData.Level, true);
        //check money
        if (GlobalPlayData.Instance.MainPlayerData.Money < (UInt64)(money * 8)) {
            MsgBoxWndHandler.MsgBox("無法轉動",
                "金幣不足",
                "確定",
                null,
                null, null, 0, 1);
            GotResult = false;
            FeverAutoSpin = false;
            IsSpining = false;
            ResetStat = true;
            
            WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
            return;
        }
        // Logs one analytics event every 50 spins, with the bet as label and 50 as value;
        // _spinCount restarts at 0 each time the window is shown.
        if ((++_spinCount) % 50 == 0) {
            AnalyticsManager.LogEvent(
                "Play",
                "Spin",
                money.ToString(),
                50);
        }
        // Bet buttons stay disabled until OnSpinEnd, so the bet can't change mid-spin.
        _btnBetDec.Btn.isEnabled = false;
        _btnBetAdd.Btn.isEnabled = false;

        if (!GlobalPlayData.StandAlongMode) {
            GotResult = false;
            IsSpining = true;
            CMD_SPIN1_ARG arg = new CMD_SPIN1_ARG();
            arg.Bet = CurrentBetIndex;
            MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_SPIN1, arg);
            // Online spins clear both masks here; the real win is shown only after the result
            // arrives and the roll ends.
            ResultFakeMoneyMask = false;
            EventItemNumMask = false;
            WndManager.Instance.MarkUIDirty(WndType);
        } else {
            // Standalone: JokerPos 1 lets CheckJoker look for a joker cell. The win is odds times
            // the per-line bet, e.g. odds 12 on a bet of 100 gives 1200, and the fake money mask
            // keeps that win out of the shown balance until the rollers stop.
            JokerPos = 1;
            GotResult = true;
            IsSpining = true;
            ResultPatternData.RawID = RDXUtils.RandUtil.RandUint64(0, 100000000);
            ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);
            ResultWinMoney = (UInt64)(ResultPatternData.Odds * money);
            ResultFakeMoneyMask = true;
            
            WndManager.Instance.MarkUIDirty(WndType);
        }
    }

    /// <summary>
    /// Hides all 8 line and 9 box highlights and returns each roller's item 1 to unit scale and no
    /// rotation with its tweens off; items whose component is not there yet (null) are skipped.
    /// </summary>
    void ResetBoardRewardEffectState() {
        for (int i = 0; i < 8; i++) {
            _sprLines[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < 9; i++) {
            _sprBoxes[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < 9; i++) {
            CRollingItemComp compInfoData = _RollerLists[i].Roller.GetListItemCompInfoDataObj(1) as CRollingItemComp;
            if (compInfoData != null) {
                compInfoData.Pic.transform.localScale = Vector3.one;
                compInfoData.Pic.transform.localRotation = Quaternion.identity;
                compInfoData.PicTweenRot.enabled = false;
                compInfoData.PicTweenScale.enabled = false;
            }
        }
    }

    /// <summary>
    /// Runs on each UI refresh of this window. It first consumes the one-shot static flags in a
    /// fixed order: reset, reconnect spin, replay, result, GM odds result. ResetStat runs first and
    /// clears GotResult, so a result pending at the same moment is dropped. It then redraws player,
    /// bet, money, fever, VIP, room, jackpot and lucky wheel labels and applies pending stop
    /// presses.
    /// </summary>
    protected override void V_OnUIUpdate() {
        if (ResetStat) {
            //hide stop btn show start btn
            ResetStat = false;
            CurrentAutoNum = 0;
            ReConnectSpin = false;
            GotResult = false;
            btnSpin.gameObject.SetActive(true);
            btnStopAll.gameObject.SetActive(false);
            _btnBetDec.Btn.isEnabled = true;
            _btnBetAdd.Btn.isEnabled = true;
        }
        if (ReConnectSpin) {
            ReConnectSpin = false;
            DoSpin();
        }
        if (DoReplay) {
            DoReplay = false;
            DoReplaySpin();
        }
        // Result path: MassRollItemPicIndex(true) keeps the previous board at the strip's tail,
        // each roller is placed at entry 21 (DynamicItemNum - 3) so it starts on that old board,
        // and entry 1 receives the new cell element.
        if (GotResult) {
            GotResult = false;
            //set all item to first pic
            MassRollItemPicIndex(true);
            for (int i = 0; i < 9; i++) {
                _RollerLists[i].Roller.SetCurrentPosByItemIndex(_RollerLists[i].Roller.DynamicItemNum - 3, false);
                _RollerLists[i].Roller.ShouldRoll = false;
                _RollerLists[i].RollItemData[1].PicIndex = ResultPatternData.GetBlockElemData(i);
            }
            // Odds are computed after the strip is set so _extraInfo's hit flags match this board
            // before PostProcessFakeElem reads and edits them.
            ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);

            //full board 
            if (RewardEffType == GOT_RESULT_TYPE_NORMAL) {
                if (_extraInfo.HitAllRule) {
                    RewardEffType = 7;
                }
            }
            // Runs before the roll starts, so any joker, event-item or blanked picture is already
            // in the strip the rollers land on.
            PostProcessFakeElem();
            
            // All nine rollers must report OnRollEnd before the end process runs; the coroutine is
            // started on MainMono.Instance.
            RollingNum = ROLLER_NUM;
            MainMono.Instance.StartCoroutine(StartRoll());
        }
        // Shows ResultPatternData without rolling: rollers snap to their last position, entry 1 is
        // redrawn, and the hit highlights play. This path does not lead to OnSpinEnd.
        if (GotGMGetOddsResult) {
            GotGMGetOddsResult = false;
            MassRollItemPicIndex(true);
            ResetBoardRewardEffectState();
            for (int i = 0; i < 9; i++) {
                _RollerLists[i].Roller.SetCurrentPosToLast(true);
                _RollerLists[i].Roller.ShouldRoll = false;
                _RollerLists[i].RollItemData[1].PicIndex = ResultPatternData.GetBlockElemData(i);

                _RollerLists[i].Roller.RefreshItem(false);
            }
            ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);
            ShowRewardEffect(); //no board reset
        }


        // A copy of the index goes to GetBetMoney so this redraw can't change CurrentBetIndex.
        int tmpBetIndex = CurrentBetIndex;
        int money = Proj1Define.GetBetMoney(ref tmpBetIndex, (int)GlobalPlayData.Instance.MainPlayerData.Level);
        _lbPlayerName.text = GlobalPlayData.Instance.MainPlayerData.Name;
        _lbPlayerLevel.text = GlobalPlayData.Instance.MainPlayerData.Level.ToString();
        _progPlayerExp.value = GlobalPlayData.Instance.MainPlayerData.Exp.GetPercent(
                GlobalPlayData.Instance.MainPlayerData.ExpBottom,
                GlobalPlayData.Instance.MainPlayerData.ExpTop);
        _lbPlayerProgExp.text = GlobalPlayData.Instance.MainPlayerData.Exp.GetPercent(
                GlobalPlayData.Instance.MainPlayerData.ExpBottom,
                GlobalPlayData.Instance.MainPlayerData.ExpTop).ToPercentStr() + "%";
        
        _lbBetNum.text = SimpleMoneyStr(money);
        UpdateLineBet(money);
        // Shown balance: while the fake mask is on, the pending win is taken out, e.g. a balance
        // of 10,000 with ResultWinMoney 1,200 shows 8,800. The unsigned guard skips the
        // subtraction when the win exceeds the balance, so the value can't wrap around.
        UInt64 Money = GlobalPlayData.Instance.MainPlayerData.Money;
        if (!ResultFakeMoneyMask) {
            if (ReplayWinMoney > 0) {
                _lbInfo3Value.SetTargetNumber(string.Empty, 0);
            }
            else {
                _lbInfo3Value.SetTargetNumber(string.Empty, ResultWinMoney);
            }
        }
        else {
            if (Money >= ResultWinMoney) {
                Money -= ResultWinMoney;
            }
            _lbInfo3Value.SetTargetNumber(string.Empty, ResultFakeLastWinMoney);
        }
        // The lucky wheel's pending win is taken out the same way and stacks with the slot's own.
        if (LuckyWheelWndHandler.ResultFakeMoneyMask &&
            Money >= LuckyWheelWndHandler.ResultWinMoney) {
            Money -= LuckyWheelWndHandler.ResultWinMoney;
        }
        _lbInfo1Value.SetTargetNumber(string.Empty, Money);
        _lbInfo2Value.SetTargetNumber(string.Empty, (ulong)(money * 8));
        // 9999 and above are the endless auto setting and show "{}" instead of a number.
        if (CurrentAutoNum < 9999) {
            _lbAutoNum.text = CurrentAutoNum.ToString();
        }
        else {
            _lbAutoNum.text = "{}";
        }
        if (FeverLevelFake1 >= 0) {
            _lbFever1.text = FeverLevelFake1 + "/5";
        }
        else {
            _lbFever1.text = FeverLevel1 + "/5";
        }
        if (FeverLevelFake2 >= 0) {
            _lbFever2.text = FeverLevelFake2 + "/5";
        }
        else {
            _lbFever2.text = FeverLevel2 + "/5";
        }
        if (FeverLevelFake3 >= 0) {
            _lbFever3.text = FeverLevelFake3 + "/5";
        }
        else {
            _lbFever3.text = FeverLevel3 + "/5";
        }

        // Water-position and GM buttons are shown only to GM players.
        if (GlobalPlayData.Instance.MainPlayerData.IsGM) {
            _btnLeftGroupWaterPos.OwnerObj.SetActive(true);
            _btnLeftGroupGM.OwnerObj.SetActive(true);
        }
        else {
            _btnLeftGroupWaterPos.OwnerObj.SetActive(false);
            _btnLeftGroupGM.OwnerObj.SetActive(false);
        }
        // When no VIP data is found the card keeps its previous sprite.
        VipLevelGameData vipData = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);
        if (vipData != null) {
            _vipCard.spriteName = vipData.iconName;
        }
        // The room label is the machine's display ID plus one, zero-padded to three digits:
        // display ID 6 shows 007.
        _lbRoomID.text = (GlobalPlayData.Instance.MainPlayerData.GetMachineDisplayID(
            GlobalPlayData.Instance.MainPlayerData.MachineIndex) + 1).ToString("000");
        _lbBigJPMoney.SetTargetNumber(string.Empty, BigJPMoney);
        _lbSmallJPMoney.SetTargetNumber(string.Empty, SmallJPMoney);

        // Applies stop presses on each redraw; it does nothing until StartRoll has started every
        // roller.
        CheckStopRoller();

        //picture
        if (GlobalPlayData.Instance.MainAccountData.IsLoginSocialNetwork) {
            SocialNetworkPicture.Instance.Get(
                    SocialNetwork.Instance.Me.PictureUrl, (url, tex) => {
                    if (tex != null) {
                        _texPic.mainTexture = tex;
                    }
            });
        }
        else {
            _texPic.mainTexture = _orgin;
        }

        // Lucky wheel button: shown while ServerEventDefineID_ANY is positive and disabled during
        // a spin. Its label sums item slots 0..3, one less under EventItemNumMask; when
        // ServerEventDefine.ID is 0 or less, the button is hidden once that count is 0 or below.
        if (LuckyWheelWndHandler.ServerEventDefineID_ANY > 0)
        {
            _btnLuckyWheel.OwnerObj.SetActive(true);
            if (IsSpining)
            {
                _btnLuckyWheel.Btn.isEnabled = false;
            }
            else
            {
                _btnLuckyWheel.Btn.isEnabled = true;

            }
            int count = 0;
            for (int i=0;i<=3;i++ )
            {
                count += LuckyWheelWndHandler.ItemDatas[i].Num;
            }
            if (EventItemNumMask)
            {
                count--;
            }

            if (LuckyWheelWndHandler.ServerEventDefine.ID > 0)
            {
                _lbLuckyWheelItemNum.text = count.ToString();
            }
            else
            {
                if (count > 0)
                {
                    _lbLuckyWheelItemNum.text = count.ToString();
                }
                else
                {
                    _btnLuckyWheel.OwnerObj.SetActive(false);
                }
            }
        }
        else
        {
            _btnLuckyWheel.OwnerObj.SetActive(false);
        }

        // The replay label is visible only while IsReplaying, which DoReplaySpin sets and DoSpin
        // clears.
        if (IsReplaying)
            _lbReplay.gameObject.SetActive(true);
        else
            _lbReplay.gameObject.SetActive(false);

        AppLink.Instance.Update();
    }
    /// <summary>
    /// False until StartRoll has set all nine rollers moving, and cleared again by the first
    /// OnRollEnd, so stop presses are held before that window and dropped after it.
    /// </summary>
    private bool _canStopRoller = false;
    /// <summary>
    /// Each flag stops one group of three rollers whose cell index has the same remainder mod 3
    /// (0,3,6 / 1,4,7 / 2,5,8), and each flag is cleared as it is applied.
    /// </summary>
    private void CheckStopRoller() {
        if (_canStopRoller) {
            if (_doStopRoller0) {
                _doStopRoller0 = false;
                StopRoller(0, 3);
                StopRoller(3, 3);
                StopRoller(6, 3);
            }
            if (_doStopRoller1) {
                _doStopRoller1 = false;
                StopRoller(1, 3);
                StopRoller(4, 3);
                StopRoller(7, 3);
            }
            if (_doStopRoller2) {
                _doStopRoller2 = false;
                StopRoller(2, 3);
                StopRoller(5, 3);
                StopRoller(8, 3);
            }
        }
    }
    /// <summary>
    /// Swaps spin for stop-all, raises the frame rate, picks the music by RewardEffType, then
    /// starts the rollers 0.15 s apart.
    /// </summary>
    IEnumerator StartRoll() {
        int rollerIndex = 0;
        _canStopRoller = false;
        btnSpin.gameObject.SetActive(false);
        btnStopAll.gameObject.SetActive(true);

        ALVARIOFps.FpsType = ALVARIOFps.EFPS_TYPE.BOOST;
        // Fever spins (4, 5, 6) show the top effect and raise the combo; any other type resets the
        // combo to 1.
        if (RewardEffType == 4) {
            SoundManager.Instance.PlayMusic("Rolling_Fever1", SongChannel.Music, true);
            ShowTopEffect(true, 0.5f);
            FeverComboWndHandler.ShowCombo(_feverComboNum);
            _feverComboNum++;
        } else if (RewardEffType == 5) {
            SoundManager.Instance.PlayMusic("Rolling_Fever2", SongChannel.Music, true);
            ShowTopEffect(true, 0.5f);
            FeverComboWndHandler.ShowCombo(_feverComboNum);
            _feverComboNum++;
        } else if (RewardEffType == 6) {
            SoundManager.Instance.PlayMusic("Rolling_Fever3", SongChannel.Music, true);
            ShowTopEffect(true, 0.5f);
            FeverComboWndHandler.ShowCombo(_feverComboNum);
            _feverComboNum++;
        } else {
            SoundManager.Instance.PlayMusic("Rolling", SongChannel.Music, true);
            _feverComboNum=1;

        }

        // rollerIndex is r + c * 3 with r inner, so rollers start in plain order 0..8, taking
        // about 1.35 s in all.
        for (int c = 0; c < 3; c++) {
            for (int r = 0; r < 3; r++) {
                yield return new WaitForSeconds(0.15f);
                rollerIndex = r + c * 3;
                _RollerLists[rollerIndex].Roller.ShouldRoll = true;
            }
        }
        yield return new WaitForSeconds(0.1f);
        // Highlights from the last result are cleared only once the rollers are moving; types 0..3
        // also fade the top effect out.
        ResetBoardRewardEffectState();
        if (RewardEffType == GOT_RESULT_TYPE_NORMAL ||
            RewardEffType == 1 ||
            RewardEffType == 2 ||
            RewardEffType == 3) {
            ShowTopEffect(false, 0.5f);

        }
        // From here stop presses take effect; calling CheckStopRoller at once applies any press
        // made during the stagger.
        _canStopRoller = true;
        CheckStopRoller();
        // Zeroed so the win label reads 0 during the roll when the fake mask is on.
        ResultFakeLastWinMoney = 0;

        WndManager.Instance.MarkUIDirty(WndType);
    }
    /// <summary>
    /// Pulls a roller's position down to toIndex items while keeping its offset inside the current
    /// item. With ListItemSize 100 and CurrentPos 1530, myPos is 15.3 and the roller jumps to 330;
    /// at 250 (2.5) nothing changes.
    /// </summary>
    public void StopRoller(int index, int toIndex = 3) {
        float fmod = _RollerLists[index].Roller.CurrentPos % _RollerLists[index].Roller.ListItemSize;
        float myPos = _RollerLists[index].Roller.CurrentPos / _RollerLists[index].Roller.ListItemSize;
        if (myPos > toIndex) {
            _RollerLists[index].Roller.SetCurrentPos(toIndex * _RollerLists[index].Roller.ListItemSize + fmod);
        }
    }
    /// <summary>
    /// Per-group stop flags, set by the three board stop buttons or by stop-all and consumed in
    /// CheckStopRoller; OnRollEnd and V_OnVisiable clear them.
    /// </summary>
    private bool _doStopRoller0 = false;
    void OnSlickStopRoll0(EventArgObj arg) {
        _doStopRoller0 = true;
        WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
    }
    private bool _doStopRoller1 = false;
    void OnSlickStopRoll1(EventArgObj arg) {
        _doStopRoller1 = true;
        WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
    }
    private bool _doStopRoller2 = false;
    void OnSlickStopRoll2(EventArgObj arg) {
        _doStopRoller2 = true;
        WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
    }

    /// <summary>
    /// Item refresh callback given to each roller's Init, where index is the strip entry. The
    /// roller ID is resolved once from the name of the item's third ancestor after its first two
    /// characters (a name like RV4 gives 4), falls back to 0 when out of range, and entries beyond
    /// the strip leave the sprite unchanged.
    /// </summary>
    void UpdateRollingPic(int index, GameObject itemGO, object itemDataObj) {
        CRollingItemComp comp = itemDataObj as CRollingItemComp;
        if (comp.RollListID == -1) {
            comp.RollListID = itemGO.transform.parent.parent.parent.name.Substring(2).ToInt(0);
        }
        List<CRollItemData> rollItemData = null;
        if (comp.RollListID < 0 || comp.RollListID >= _RollerLists.Count) {
            comp.RollListID = 0;
        }
        rollItemData = _RollerLists[comp.RollListID].RollItemData;
        if (index < rollItemData.Count) {
            comp.Pic.spriteName = _picNames[rollItemData[index].PicIndex];
        }
    }
    /// <summary>
    /// the random list must contain 空白
    /// </summary>
    int GetRollItemPicRandIndex() {
        if (RewardEffType == 4) {
            return FEVER1_ELEM_RANDOM_LIST[WellaviaUtils.RandomInt(0, FEVER1_ELEM_RANDOM_LIST.Length)];
        }
        else if (RewardEffType == 5) {
            return FEVER2_ELEM_RANDOM_LIST[WellaviaUtils.RandomInt(0, FEVER2_ELEM_RANDOM_LIST.Length)];
        }
        else if (RewardEffType == 6) {
            return FEVER3_ELEM_RANDOM_LIST[WellaviaUtils.RandomInt(0, FEVER3_ELEM_RANDOM_LIST.Length)];
        }
        int oo = -4;
        if (LuckyWheelWndHandler.ServerEventDefine.ID > 0)
        {
            oo = 0;
        }

        return WellaviaUtils.RandomInt(0, _picNames.Count - 1 + oo);
    }

    /// <summary>
    /// call at got result
    /// </summary>
    void MassRollItemPicIndex(bool keepCurrent) {
        if (!keepCurrent) {
            for (int r = 0; r < 9; r++) {
                for (int i = 0; i < RollerItemTotalSize; ++i) {
                    _RollerLists[r].RollItemData[i].PicIndex = GetRollItemPicRandIndex();
                }
            }
        }
        else {
            for (int r = 0; r < 9; r++) {
                for (int i = 3; i < RollerItemTotalSize; ++i) {
                    //last index must same
                    _RollerLists[r].RollItemData[i].PicIndex = GetRollItemPicRandIndex();
                }
                _RollerLists[r].RollItemData[_RollerLists[r].Roller.DynamicItemNum - 1].PicIndex = _RollerLists[r].RollItemData[2].PicIndex;
                _RollerLists[r].RollItemData[_RollerLists[r].Roller.DynamicItemNum - 2].PicIndex = _RollerLists[r].RollItemData[1].PicIndex;
                _RollerLists[r].RollItemData[_RollerLists[r].Roller.DynamicItemNum - 3].PicIndex = _RollerLists[r].RollItemData[0].PicIndex;
                _RollerLists[r].RollItemData[2].PicIndex = GetRollItemPicRandIndex();
                _RollerLists[r].RollItemData[1].PicIndex = GetRollItemPicRandIndex();
                _RollerLists[r].RollItemData[0].PicIndex = GetRollItemPicRandIndex();
            }
        }
    }
    /// <summary>
    /// One-time setup. CheckHitResult is turned on before any CalcOdds call of this class.
    /// </summary>
    protected override void V_OnCreate() {
        PatternOddsRuleBase.CExtraCalcOddsInfoBase.CheckHitResult = true;
        // Names are added in PicIndex order and must keep it: code below writes indexes 5, 8, 9,
        // 10, 11..14 and 15 directly.
        _picNames.Add("七1小");
        _picNames.Add("七2小");
        _picNames.Add("Bar3小");
        _picNames.Add("Bar2小");
        _picNames.Add("Bar1小");
        _picNames.Add("銅鐘小");
        _picNames.Add("西瓜小");
        _picNames.Add("葡萄小");
        _picNames.Add("橘子小");
        _picNames.Add("櫻桃小");
        _picNames.Add("Joker小");
        _picNames.Add("w017_05");
        _picNames.Add("w017_06");
        _picNames.Add("w017_07");
        _picNames.Add("w017_08");
        _picNames.Add("None小");
        _sprLines[0].transform.parent.gameObject.SetActive(true);
        _sprBoxes[0].transform.parent.gameObject.SetActive(true);
        // Each roller gets its 24-entry strip, its roll speed, OnRollEnd as reach handler and
        // UpdateRollingPic as item callback, and is parked at entry 21; the strips are randomized
        // afterwards by MassRollItemPicIndex(false).
        for (int r = 0; r < 9; r++) {
            _RollerLists[r].Roller.DynamicItemNum = RollerItemTotalSize;
            if (_RollerLists[r].RollItemData == null) {
                _RollerLists[r].RollItemData = new List<CRollItemData>();
                for (int i = 0; i < RollerItemTotalSize; ++i) {
                    CRollItemData itemData = new CRollItemData();
                    _RollerLists[r].RollItemData.Add(itemData);
                }
            }
            _RollerLists[r].Roller.RollSpeed = 0.08f;
            _RollerLists[r].Roller.OnReachTarget += OnRollEnd;
            _RollerLists[r].Roller.Init(typeof(CRollingItemComp), this, UpdateRollingPic);
            _RollerLists[r].Roller.ShouldRoll = false;

            _RollerLists[r].Roller.SetCurrentPosByItemIndex(_RollerLists[r].Roller.DynamicItemNum - 3, false);
            _RollerLists[r].Roller.RefreshItem(false);
        }
        MassRollItemPicIndex(false);

        // Default player picture, restored in V_OnUIUpdate when not logged into a social network.
        _orgin = _texPic.mainTexture;
    }
    Texture _orgin;
    /// <summary>
    /// Fills the fixed button and label texts through GetWndString.
    /// </summary>
    protected override void V_OnStaticUIUpdate() {
        _btnExit.Label.text = GetWndString(1, 1);
        _btnSystem.Label.text = GetWndString(4, 3);
        _btnLeftGroupTable.Label.text = GetWndString(1, 2);
        _btnLeftGroupRecord.Label.text = GetWndString(1, 3);
        _btnKeep.Label.text = GetWndString(1, 4);
        _btnLeaderBoard.Label.text = GetWndString(18, 10);
        _btnIAP.Label.text = GetWndString(22, 1);

        _lbBetName.text = GetWndString(4, 5);
        _lbAutoName.text = GetWndString(1, 5);
    }
    private int _spinCount = 0;
    /// <summary>
    /// Runs on both show and hide. It resets win and mask state, music weights, highlights, fly-in
    /// sprites, the top effect (hidden at once with t 0) and all spin and stop flags, parks every
    /// roller at its last position, and requests the level-up button; only showing also resets the
    /// reward and leaderboard buttons, the spin counter, the analytics screen and the purchase
    /// query.
    /// </summary>
    protected override void V_OnVisiable(bool visiable) {
        ResultFakeLastWinMoney = 0;
        ResultFakeMoneyMask = false;
        EventItemNumMask = false;
        ResultWinMoney = 0;
        // Music channel weights: Base 1 and Music 3, with the base track started on the Base
        // channel.
        SoundManager.Instance.GetMusicSourceData(SongChannel.Base).Weight = 1;
        SoundManager.Instance.GetMusicSourceData(SongChannel.Music).Weight = 3;
        SoundManager.Instance.PlayMusic("GamePlay", SongChannel.Base, true);
        
        ResetBoardRewardEffectState();

        btnStopAll.isEnabled = true;

        btnStopAll.gameObject.SetActive(false);
        btnSpin.gameObject.SetActive(true);
        _btnBetDec.Btn.isEnabled = true;
        _btnBetAdd.Btn.isEnabled = true;
        for (int c = 0; c < 3; c++) {
            for (int r = 0; r < 3; r++) {
                int rollerIndex = r + c * 3;
                _RollerLists[rollerIndex].Roller.SetCurrentPosToLast(true);
            }
        }
        GMWndHandler.ShowGMPanel(false);
        _REGroupFeverUp0.PIC.gameObject.SetActive(false);
        _REGroupFeverUp1.PIC.gameObject.SetActive(false);
        _REGroupFeverUp2.PIC.gameObject.SetActive(false);
        _REGroupFeverLightBall.gameObject.SetActive(false);
        _REGroupFeverLightShining.gameObject.SetActive(false);

        _REGroupEventItemUp0.PIC.gameObject.SetActive(false);
        _REGroupEventItemLightBall.gameObject.SetActive(false);
        _REGroupEventItemLightShining.gameObject.SetActive(false);
        ShowTopEffect(false, 0f);
        _lbBigJPMoney.SetTargetNumber(string.Empty, BigJPMoney, string.Empty, true);
        _lbSmallJPMoney.SetTargetNumber(string.Empty, SmallJPMoney, string.Empty, true);
        

        // Clearing IsSpining and the chain flags here makes a fresh show start idle.
        IsSpining = false;
        CurrentAutoNum = 0;
        FeverAutoSpin = false;
        ReConnectSpin = false;
        DoReplay = false;
        _canStopRoller = false;
        _doStopRoller0 = false;
        _doStopRoller1 = false;
        _doStopRoller2 = false;

        WndManager.Instance.RequestGUIShow((int)WndManager.WND_LEVELUP_BUTTON);
        if (visiable) {
            //初始化
            _btnTimeReward.Reset();
            _btnLeaderBoard.Reset();
            _spinCount = 0;
            AnalyticsManager.LogScreen("Play");
            MainMono.ClientIAP.ReqPurchasedItems();
        }
    }
    /// <summary>
    /// Plays the win sound when the result pays, or always for types 1..3, then lights every hit
    /// line and box from _extraInfo. A fever spin (4..6) that pays nothing ends the fever display:
    /// fake level reset, top effect faded, music stopped.
    /// </summary>
    void ShowRewardEffect() {
        if (RewardEffType == GOT_RESULT_TYPE_NORMAL) {
            if (ResultPatternData.Odds > 0) {
                SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
            }
        }
        else if (RewardEffType == 1) {
            SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
        }
        else if (RewardEffType == 2) {
            SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
        }
        else if (RewardEffType == 3) {
            SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
        }
        else if (RewardEffType == 4) {
            if (ResultPatternData.Odds > 0) {
                SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
            }
            else {
                FeverLevelFake1 = -1;
                ShowTopEffect(false, 0.5f);
                SoundManager.Instance.PlayMusic(string.Empty, SongChannel.Music, true);
            }
        }
        else if (RewardEffType == 5) {
            if (ResultPatternData.Odds > 0) {
                SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
            }
            else {
                FeverLevelFake2 = -1;
                ShowTopEffect(false, 0.5f);
                SoundManager.Instance.PlayMusic(string.Empty, SongChannel.Music, true);
            }
        }
        else if (RewardEffType == 6) {
            if (ResultPatternData.Odds > 0) {
                SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
            }
            else {
                FeverLevelFake3 = -1;
                ShowTopEffect(false, 0.5f);
                SoundManager.Instance.PlayMusic(string.Empty, SongChannel.Music, true);
            }
        }
        // FRUIT_LINE_DEFINE is indexed [line, position] and its entries are board cell indexes;
        // GetLength(1) is the number of cells per line.
        int lineNumElemLen = PatternOddsRuleFruit.FRUIT_LINE_DEFINE.GetLength(1);
        for (int i = 0; i < 8; i++) {
            if (_extraInfo.HitLineRule[i]) {
                _sprLines[i].gameObject.SetActive(true);
                for (int j = 0; j < lineNumElemLen; j++) {
                    int ironIndex = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, j];
                    // Only the cells of a hit line whose element matches that line's hit type are
                    // animated, so a two-cell line hit animates two cells.
                    if (PatternOddsRuleFruit.IsElemMatch((int)ResultPatternData.GetBlockElemData(ironIndex), _extraInfo.HitLineRuleElemType[i])) {
                        CRollingItemComp compInfoData = _RollerLists[ironIndex].Roller.GetListItemCompInfoDataObj(1) as CRollingItemComp;
                        if (compInfoData != null) {
                            compInfoData.PicTweenRot.ResetToBeginning();
                            compInfoData.PicTweenRot.enabled = true;
                            compInfoData.PicTweenScale.ResetToBeginning();
                            compInfoData.PicTweenScale.enabled = true;
                        }
                    }
                }
            }
        }
        // Any-number hits get a box and the same animation on their cell.
        for (int i = 0; i < 9; i++) {
            if (_extraInfo.HitAnyNumRule[i]) {
                _sprBoxes[i].gameObject.SetActive(true);
                CRollingItemComp compInfoData = _RollerLists[i].Roller.GetListItemCompInfoDataObj(1) as CRollingItemComp;
                if (compInfoData != null) {
                    compInfoData.PicTweenRot.ResetToBeginning();
                    compInfoData.PicTweenRot.enabled = true;
                    compInfoData.PicTweenScale.ResetToBeginning();
                    compInfoData.PicTweenScale.enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Reach handler shared by all nine rollers. Each call while RollingNum is positive plays the
    /// stop sound, closes the stop window, drops pending stop presses so they can't touch a later
    /// roll, and counts down; the last one starts OnRollEndProcess. Calls while RollingNum is 0 are
    /// ignored.
    /// </summary>
    void OnRollEnd(UIWellaviaRollerList roller) {
        if (RollingNum > 0) {
            SoundManager.Instance.PlaySound("RollStop", SoundManager.EChannelType.Normal);
            _canStopRoller = false;
            _doStopRoller0 = false;
            _doStopRoller1 = false;
            _doStopRoller2 = false;
            RollingNum--;
            if (RollingNum == 0) {
                MainMono.Instance.StartCoroutine(OnRollEndProcess());
            }
        }
    }
    /// <summary>
    /// Runs after every roller stops: normal frame rate, music stopped except during fever spins,
    /// then a 0.5 s pause.
    /// </summary>
    IEnumerator OnRollEndProcess() {
        ALVARIOFps.FpsType = ALVARIOFps.EFPS_TYPE.NORMAL;
        if (RewardEffType == GOT_RESULT_TYPE_NORMAL) {
            SoundManager.Instance.PlayMusic(string.Empty, SongChannel.Music, true);
        }
        else if (RewardEffType == 4 ||
            RewardEffType == 5 ||
            RewardEffType == 6) {
        }
        else {
            SoundManager.Instance.PlayMusic(string.Empty, SongChannel.Music, true);
        }
        yield return new WaitForSeconds(0.5f);
        // A pending joker or event item starts its re-roll coroutine, which sets RollingNum to 1
        // and resets its mode to -1, so when that one roller stops this method runs again and
        // takes the last branch.
        if (JokerMode != -1) {
            MainMono.Instance.StartCoroutine(PostProcessRollResultEffectJoker());
        } else if (EventItemMode != -1)
        {
            MainMono.Instance.StartCoroutine(PostProcessRollResultEffectEventItem());
        }
        else
        {
            // The masks are lifted first so the redraw shows the real balance and win together
            // with the highlights; PostProcessRollResultEffect follows 0.5 s later.
            EventItemNumMask = false;
            ResultFakeMoneyMask = false;
            WndManager.Instance.MarkUIDirty(WndType);
            ShowRewardEffect();
            yield return new WaitForSeconds(0.5f);
            PostProcessRollResultEffect();
        }
        
    }
    /// <summary>
    /// Per-cell tally for joker placement: cell index, number of hits touching it, and the element
    /// type of the last full line through it.
    /// </summary>
    class CHitIndexData{
        public int Index;
        public int Num;
        public int ElemType;
    }

    /// <summary>
    /// Reused across spins; CheckJoker creates each entry on first use and resets it every time.
    /// </summary>
    CHitIndexData[] _jokerProcessHitIndexs = new CHitIndexData[9];
    void SortJokerProcessHitIndexArray(CHitIndexData[] org) {
        for (int i = 0; i < org.Length; i++) {
            for (int j = i + 1; j < org.Length; j++) {
                if (org[i].Num < org[j].Num) {
                    CHitIndexData tmp = org[i];
                    org[i] = org[j];
                    org[j] = tmp;
                }
            }
        }
    }

    /// <summary>
    /// Per-cell hit tally, refilled by CalcJokerMatchRuleHitIndexArray for a trial board.
    /// </summary>
    int[] _jokerMatchRuleHitIndexArray = new int[9];
    /// <summary>
    /// Counts per cell how many hits of a trial board touch it: a hit line whose three cells all
    /// match adds one to each, two matching leading cells add one to those two, and any other hit
    /// line adds one to its first cell only. Each cell flagged by the any-number rule adds one
    /// more.
    /// </summary>
    void CalcJokerMatchRuleHitIndexArray(CPatternData pattern, PatternOddsRuleFruit.CExtraCalcOddsInfoFruit extraInfo) {
        for (int i = 0; i < 9; i++) {
            _jokerMatchRuleHitIndexArray[i] = 0;
        }

        for (int i = 0; i < 8; i++) {
            if (extraInfo.HitLineRule[i]) {
                int hitIndex1 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 0];
                int hitIndex2 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 1];
                int hitIndex3 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 2];
                if (PatternOddsRuleFruit.IsElemMatch((int)pattern.GetBlockElemData(hitIndex1), extraInfo.HitLineRuleElemType[i]) &&
                    PatternOddsRuleFruit.IsElemMatch((int)pattern.GetBlockElemData(hitIndex2), extraInfo.HitLineRuleElemType[i]) &&
                    PatternOddsRuleFruit.IsElemMatch((int)pattern.GetBlockElemData(hitIndex3), extraInfo.HitLineRuleElemType[i])) {
                    _jokerMatchRuleHitIndexArray[hitIndex1]++;
                    _jokerMatchRuleHitIndexArray[hitIndex2]++;
                    _jokerMatchRuleHitIndexArray[hitIndex3]++;
                }
                else if (PatternOddsRuleFruit.IsElemMatch((int)pattern.GetBlockElemData(hitIndex1), extraInfo.HitLineRuleElemType[i]) &&
                    PatternOddsRuleFruit.IsElemMatch((int)pattern.GetBlockElemData(hitIndex2), extraInfo.HitLineRuleElemType[i])) {
                    _jokerMatchRuleHitIndexArray[hitIndex1]++;
                    _jokerMatchRuleHitIndexArray[hitIndex2]++;
                }
                else
                {
                    _jokerMatchRuleHitIndexArray[hitIndex1]++;
                }
            }
        }
        for (int i = 0; i < 9; i++) {
            if (extraInfo.HitAnyNumRule[i]) {
                _jokerMatchRuleHitIndexArray[i]++;
            }
        }
    }

    /// <summary>
    /// Decides whether a cell can take a joker by trying other elements in it on a copy of the
    /// result board, filled cell by cell below.
    /// </summary>
    bool CheckJokerMatchRule(int index) {
        CPatternData cd = new CPatternData(_rule);
        PatternOddsRuleFruit.CExtraCalcOddsInfoFruit ce = new PatternOddsRuleFruit.CExtraCalcOddsInfoFruit();
        for (int i = 0; i < 9; i++) {
            cd.SetBlockElemData(i, ResultPatternData.GetBlockElemData(i));
        }

        bool shouldSkip = false;
        // Tries elements 0..9, ten values; when the real odds are 15 or less, elements 0 and 1 are
        // skipped.
        for (int k = 0; k <= 9; k++) {
            shouldSkip = false;            
            if(ResultPatternData.Odds <= 15){
                if(k == 0 || k == 1){
                    shouldSkip=true;
                }
            }
            if (shouldSkip) { continue; }
            cd.SetBlockElemData(index, (byte)k);
            cd.Odds = _rule.CalcOdds(cd, ce);
            // Trials paying under odds 10 are rejected, matching CheckJoker's own minimum of 10.
            if (cd.Odds < 10) { shouldSkip = true; }
            if (shouldSkip) { continue; }
            
            CalcJokerMatchRuleHitIndexArray(cd, ce);
            // A trial counts only if it hits this cell and pays more than double or less than half
            // the real odds: with real odds 20, a trial at 50 qualifies (above 40), one at 25 does
            // not.
            if (_jokerMatchRuleHitIndexArray[index] > 0) {
                if (cd.Odds > ResultPatternData.Odds * 2 || cd.Odds < ResultPatternData.Odds * 0.5) { return true; }
            }
        }
        return false;
    }

    double CalcJokerAppearRule(int index)
    {
        CPatternData cd = new CPatternData(_rule);
        PatternOddsRuleFruit.CExtraCalcOddsInfoFruit ce = new PatternOddsRuleFruit.CExtraCalcOddsInfoFruit();
        for (int i = 0; i < 9; i++)
        {
            cd.SetBlockElemData(i, ResultPatternData.GetBlockElemData(i));
        }

        double maxOdds = 0;
        double minOdds = 9990;
        double lessHitLinePt = 0;
        int maxHitLine = 0;
        int minHitLine = 9;
        StringBuilder sb = new StringBuilder();
         

        for (int k = 0; k < 9; k++)
        {
            cd.SetBlockElemData(index, (byte)k);
            cd.Odds = _rule.CalcOdds(cd, ce);
            sb.Append(" " + cd.Odds);
            if (cd.Odds > maxOdds)
            {
                maxOdds = cd.Odds;
            }
            if (minOdds >= cd.Odds / 2 && cd.Odds < minOdds)
            {
                minOdds = cd.Odds;
            }
            maxHitLine = ce.TotalHitLineNum;
            minHitLine = ce.TotalHitLineNum;
        }

        if (minHitLine > _extraInfo.TotalHitLineNum)
        {
            lessHitLinePt = 500;
        }
        double totalPt = 0;
        totalPt = (maxOdds - minOdds) + (maxHitLine - minHitLine) * 500 + lessHitLinePt;

        return totalPt;
    }

    /// <summary>
    /// Places an event item in place of a joker, only on normal results while an event define is
    /// active and EventItemIndex is set.
    /// </summary>
    void CheckEventItem() {
        if (LuckyWheelWndHandler.ServerEventDefine.ID > 0 &&
            RewardEffType == GOT_RESULT_TYPE_NORMAL &&
            EventItemIndex >= 0) {
            // JokerPos is reset first so the CheckJoker call that PostProcessFakeElem makes right
            // after does nothing; an event item and a joker never share one spin.
            JokerPos = -1;
            // Random cell from RandInt(0, 9), used as a roller index.
            EventItemMode = RDXUtils.RandUtil.RandInt(0, 9);
            _RollerLists[EventItemMode].RollItemData[1].PicIndex = 11 + EventItemIndex;
            // Hit flags are saved and cleared while the item covers the cell;
            // PostProcessRollResultEffectEventItem restores them after the re-roll.
            for (int i = 0; i < 9; i++) {
                JokerSavedHitAnyNumRule[i] = _extraInfo.HitAnyNumRule[i];
                _extraInfo.HitAnyNumRule[i] = false;
            }
            for (int i = 0; i < 8; i++) {
                JokerSavedHitLineRule[i] = _extraInfo.HitLineRule[i];
                _extraInfo.HitLineRule[i] = false;
            }
            _REGroupEventItemUp0.PIC.spriteName = _picNames[11 + EventItemIndex];
            _REGroupEventItemUp0.TweenPos.transform.position = _RollerLists[EventItemMode].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
            _REGroupEventItemUp0.TweenPos.SetStartToCurrentValue();
            // The fly-in starts 100 units below the cell's item and ends at (-442, 60), where the
            // event-item light ball later plays.
            _REGroupEventItemUp0.TweenPos.from = new Vector3(_REGroupEventItemUp0.TweenPos.from.x, _REGroupEventItemUp0.TweenPos.from.y - 100, _REGroupEventItemUp0.TweenPos.from.z);
            _REGroupEventItemUp0.TweenPos.to = new Vector3(-442, 60, 0f);
        }
    }

    /// <summary>
    /// Cell currently holding a joker, -1 for none; OnRollEndProcess checks it and
    /// PostProcessRollResultEffectJoker resets it.
    /// </summary>
    int JokerMode = -1;
    /// <summary>
    /// Picks a joker cell for results with odds 10 or more. It tallies line hits per cell, keeps
    /// cells with a tally of at least one that pass CheckJokerMatchRule, and chooses one of them at
    /// random; with no candidate JokerMode becomes -1.
    /// </summary>
    void CheckJoker() {
        if (JokerPos >= 0) {
            JokerPos = -1;
            int maxIndex = -1;
            List<int> canJokerHitIndexList = new List<int>();

            if (ResultPatternData.Odds >= 10) {
                int i = 0;
                for (i = 0; i < 9; i++) {
                    if (_jokerProcessHitIndexs[i] == null) {
                        _jokerProcessHitIndexs[i] = new CHitIndexData();
                    }
                    _jokerProcessHitIndexs[i].Index = i;
                    _jokerProcessHitIndexs[i].Num = 0;
                    _jokerProcessHitIndexs[i].ElemType = -1;
                }

                for (i = 0; i < 8; i++) {
                    if (_extraInfo.HitLineRule[i]) {
                        int n = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 0];
                        int m = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 1];
                        int j = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 2];
                    
                        // A full three-cell match adds to all three cells and records the line's
                        // element type; a match of only the first two cells adds nothing; any
                        // other hit line adds to its first cell.
                        if (PatternOddsRuleFruit.IsElemMatch((int)ResultPatternData.GetBlockElemData(n), _extraInfo.HitLineRuleElemType[i]) &&
                            PatternOddsRuleFruit.IsElemMatch((int)ResultPatternData.GetBlockElemData(m), _extraInfo.HitLineRuleElemType[i]) &&
                            PatternOddsRuleFruit.IsElemMatch((int)ResultPatternData.GetBlockElemData(j), _extraInfo.HitLineRuleElemType[i])) {
                            _jokerProcessHitIndexs[n].Num++;
                            _jokerProcessHitIndexs[n].ElemType = _extraInfo.HitLineRuleElemType[i];
                            _jokerProcessHitIndexs[m].Num++;
                            _jokerProcessHitIndexs[m].ElemType = _extraInfo.HitLineRuleElemType[i];
                            _jokerProcessHitIndexs[j].Num++;
                            _jokerProcessHitIndexs[j].ElemType = _extraInfo.HitLineRuleElemType[i];
                        } else if (PatternOddsRuleFruit.IsElemMatch((int)ResultPatternData.GetBlockElemData(n), _extraInfo.HitLineRuleElemType[i]) &&
                            PatternOddsRuleFruit.IsElemMatch((int)ResultPatternData.GetBlockElemData(m), _extraInfo.HitLineRuleElemType[i]))
                        {
                            continue;
                        }
                        else 
                        {
                            _jokerProcessHitIndexs[n].Num++;
                        }
                    
                    }
                }
                for (i = 0; i < 8; i++) {
                    if (_extraInfo.HitAnyNumRule[i]) {
                        _jokerProcessHitIndexs[i].Num++;
                    }
                }
                
                for (i = 0; i < 9; i++) {
                    // CheckJokerMatchRule builds a trial board per candidate, so it only runs for
                    // cells with at least one hit.
                    if (_jokerProcessHitIndexs[i].Num >= 1 && CheckJokerMatchRule(_jokerProcessHitIndexs[i].Index)) {
                        canJokerHitIndexList.Add(_jokerProcessHitIndexs[i].Index);
                    }
                }

                if (canJokerHitIndexList.Count > 0) {
                    maxIndex = canJokerHitIndexList[RDXUtils.RandUtil.RandInt(0, canJokerHitIndexList.Count)];
                }
            }
            // Entry 1 of the chosen cell shows picture 10 while the real element stays in
            // ResultPatternData, from which the joker re-roll restores it; the hit flags are saved
            // and cleared until then.
            if (maxIndex >= 0) {
                _RollerLists[maxIndex].RollItemData[1].PicIndex = 10;
                JokerMode = maxIndex;
                for (int i = 0; i < 9; i++) {
                    JokerSavedHitAnyNumRule[i] = _extraInfo.HitAnyNumRule[i];
                    _extraInfo.HitAnyNumRule[i] = false;
                }
                for (int i = 0; i < 8; i++) {
                    JokerSavedHitLineRule[i] = _extraInfo.HitLineRule[i];
                    _extraInfo.HitLineRule[i] = false;
                }
            }
            else {
                JokerMode = -1;
            }
        }
    }

    /// <summary>
    /// Cell holding an event item, -1 for none; set by CheckEventItem and reset after its re-roll.
    /// </summary>
    int EventItemMode = -1;
    /// <summary>
    /// Adjusts the result strip before rolling, by RewardEffType. Normal results may get an event
    /// item or a joker; level-up types 1..3 mark a line and set up fly-in tweens from its cells;
    /// fever spins 4..6 blank every cell outside that fever's list; jackpots fill cells with
    /// picture 10; other types only get the joker check. Only the strip and the hit flags change,
    /// while ResultPatternData stays as computed.
    /// </summary>
    void PostProcessFakeElem() {
        if (RewardEffType == GOT_RESULT_TYPE_NORMAL) {
            CheckEventItem();
            CheckJoker();
        }
        else {
            if (RewardEffType == 1) {
                // Type 1 picks a random line with RandInt(0, 8), puts picture 10 in its first two
                // cells, marks both cells and the line as hits, and aims two fly-ins at (-442,
                // -32).
                int findLineIndex = RDXUtils.RandUtil.RandInt(0, 8);
                _REGroupFeverUp0.PIC.spriteName = _picNames[10];
                _REGroupFeverUp1.PIC.spriteName = _picNames[10];
                for (int i = 0; i < 2; i++) {
                    int tobeChangeIndex = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[findLineIndex, i];
                    _RollerLists[tobeChangeIndex].RollItemData[1].PicIndex = 10;
                    _extraInfo.HitAnyNumRule[tobeChangeIndex] = true;
                    if (i == 0) {
                        _REGroupFeverUp0.TweenPos.transform.position = _RollerLists[tobeChangeIndex].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                        _REGroupFeverUp0.TweenPos.SetStartToCurrentValue();
                        _REGroupFeverUp0.TweenPos.from = new Vector3(_REGroupFeverUp0.TweenPos.from.x, _REGroupFeverUp0.TweenPos.from.y - 100, _REGroupFeverUp0.TweenPos.from.z);
                        // Each fly-in starts 100 units below its cell's item;
                        // SetStartToCurrentValue reads the position just set.
                        _REGroupFeverUp0.TweenPos.to = new Vector3(-442, -32, 0f);
                    } else {
                        _REGroupFeverUp1.TweenPos.transform.position = _RollerLists[tobeChangeIndex].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                        _REGroupFeverUp1.TweenPos.SetStartToCurrentValue();
                        _REGroupFeverUp1.TweenPos.from = new Vector3(_REGroupFeverUp1.TweenPos.from.x, _REGroupFeverUp1.TweenPos.from.y - 100, _REGroupFeverUp1.TweenPos.from.z);
                        _REGroupFeverUp1.TweenPos.to = new Vector3(-442, -32, 0f);
                    }
                }
                _extraInfo.HitLineRule[findLineIndex] = true;
            } else if (RewardEffType == 4) {//以上為 FEVER1 fake reward, 一定會有一個 Win 線
                // Fever 1 spin: cells showing 0 or 1 stay, every other cell becomes 15.
                for (int i = 0; i < 9; i++) {
                    if (_RollerLists[i].RollItemData[1].PicIndex != 0 &&
                        _RollerLists[i].RollItemData[1].PicIndex != 1) {
                        _RollerLists[i].RollItemData[1].PicIndex = 15;
                    }
                }
            } else if (RewardEffType == 2) {
                int findLineIndex = 0;
                for (int i = 0; i < 8; i++) {
                    if (_extraInfo.HitLineRule[i]) {
                        int ironIndex_0 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 0];
                        if (ResultPatternData.GetBlockElemData(ironIndex_0) == 5) {
                            findLineIndex = i;
                            break;
                        }
                    }
                }

                _REGroupFeverUp0.PIC.spriteName = _picNames[5];
                _REGroupFeverUp1.PIC.spriteName = _picNames[5];
                _REGroupFeverUp2.PIC.spriteName = _picNames[5];
                for (int i = 0; i < 3; i++) {
                    int tobeChangeIndex = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[findLineIndex, i];
                    // Only standalone mode rewrites these strip entries, to picture 8; online the
                    // strip keeps the result elements.
                    if (GlobalPlayData.StandAlongMode) {
                        _RollerLists[tobeChangeIndex].RollItemData[1].PicIndex = 8;
                    }
                    _extraInfo.HitAnyNumRule[tobeChangeIndex] = true;
                    if (i == 0) {
                        _REGroupFeverUp0.TweenPos.transform.position =_RollerLists[tobeChangeIndex].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                        _REGroupFeverUp0.TweenPos.SetStartToCurrentValue();
                        _REGroupFeverUp0.TweenPos.from = new Vector3(_REGroupFeverUp0.TweenPos.from.x, _REGroupFeverUp0.TweenPos.from.y - 100, _REGroupFeverUp0.TweenPos.from.z);
                        _REGroupFeverUp0.TweenPos.to = new Vector3(-442, -90, 0f);
                    } else if (i == 1) {
                        _REGroupFeverUp1.TweenPos.transform.position =_RollerLists[tobeChangeIndex].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                        _REGroupFeverUp1.TweenPos.SetStartToCurrentValue();
                        _REGroupFeverUp1.TweenPos.from = new Vector3(_REGroupFeverUp1.TweenPos.from.x, _REGroupFeverUp1.TweenPos.from.y - 100, _REGroupFeverUp1.TweenPos.from.z);
                        _REGroupFeverUp1.TweenPos.to = new Vector3(-442, -90, 0f);
                    } else {
                        _REGroupFeverUp2.TweenPos.transform.position = _RollerLists[tobeChangeIndex].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                        _REGroupFeverUp2.TweenPos.SetStartToCurrentValue();
                        _REGroupFeverUp2.TweenPos.from = new Vector3(_REGroupFeverUp2.TweenPos.from.x, _REGroupFeverUp2.TweenPos.from.y - 100, _REGroupFeverUp2.TweenPos.from.z);
                        _REGroupFeverUp2.TweenPos.to = new Vector3(-442, -90, 0f);
                    }
                }

                _extraInfo.HitLineRule[findLineIndex] = true;
                // The line and box flags are set before CheckJoker, so its tally counts this line.
                CheckJoker();
            } else if (RewardEffType == 5) {
                // Fever 2 spin: cells 2, 3 and 4 stay, others become 15.
                for (int i = 0; i < 9; i++) {
                    if (_RollerLists[i].RollItemData[1].PicIndex != 4 &&
                        _RollerLists[i].RollItemData[1].PicIndex != 3 &&
                        _RollerLists[i].RollItemData[1].PicIndex != 2) {
                        _RollerLists[i].RollItemData[1].PicIndex = 15;
                    }
                }
            } else if (RewardEffType == 3) {
                int findLineIndex = 0;
                for (int i = 0; i < 8; i++) {
                    if (_extraInfo.HitLineRule[i]) {
                        int ironIndex_0 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 0];
                        int ironIndex_1 = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[i, 1];
                        if (ResultPatternData.GetBlockElemData(ironIndex_0) == 9 &&
                            ResultPatternData.GetBlockElemData(ironIndex_1) == 9) {
                            findLineIndex = i;
                            break;
                        }
                    }
                }

                _REGroupFeverUp0.PIC.spriteName = _picNames[9];
                _REGroupFeverUp1.PIC.spriteName = _picNames[9];
                for (int i = 0; i < 2; i++) {
                    int tobeChangeIndex = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[findLineIndex, i];
                    if (GlobalPlayData.StandAlongMode) {
                        _RollerLists[tobeChangeIndex].RollItemData[1].PicIndex = 9;
                    }
                    _extraInfo.HitAnyNumRule[tobeChangeIndex] = true;
                    if (i == 0) {
                        _REGroupFeverUp0.TweenPos.transform.position = _RollerLists[tobeChangeIndex].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                        _REGroupFeverUp0.TweenPos.SetStartToCurrentValue();
                        _REGroupFeverUp0.TweenPos.from = new Vector3(_REGroupFeverUp0.TweenPos.from.x, _REGroupFeverUp0.TweenPos.from.y - 100, _REGroupFeverUp0.TweenPos.from.z);
                        _REGroupFeverUp0.TweenPos.to = new Vector3(-442, -150, 0f);

                    } else {
                        _REGroupFeverUp1.TweenPos.transform.position = _RollerLists[tobeChangeIndex].Roller.GetListItemCompInfo(1).ItemGO.transform.position;
                        _REGroupFeverUp1.TweenPos.SetStartToCurrentValue();
                        _REGroupFeverUp1.TweenPos.from = new Vector3(_REGroupFeverUp1.TweenPos.from.x, _REGroupFeverUp1.TweenPos.from.y - 100, _REGroupFeverUp1.TweenPos.from.z);
                        _REGroupFeverUp1.TweenPos.to = new Vector3(-442, -150, 0f);
                    }
                }
                _extraInfo.HitLineRule[findLineIndex] = true;
                CheckJoker();

            } else if (RewardEffType == 6) {//以上為 FEVER3 fake reward
                // Fever 3 spin: cells 6 to 9 stay, others become 15.
                for (int i = 0; i < 9; i++) {
                    if (_RollerLists[i].RollItemData[1].PicIndex != 7 &&
                        _RollerLists[i].RollItemData[1].PicIndex != 6 &&
                        _RollerLists[i].RollItemData[1].PicIndex != 9 &&
                        _RollerLists[i].RollItemData[1].PicIndex != 8) {
                        _RollerLists[i].RollItemData[1].PicIndex = 15;
                    }
                }
            } else if (RewardEffType == 9) {//bigjp
                // Big jackpot: every cell becomes picture 10 and all 8 lines and 9 boxes are
                // marked.
                for (int i = 0; i < 9; i++) {
                    _RollerLists[i].RollItemData[1].PicIndex = 10;
                    _extraInfo.HitAnyNumRule[i] = true;
                }
                for (int i = 0; i < 8; i++) {
                    _extraInfo.HitLineRule[i] = true;
                }
            } else if (RewardEffType == 8) {//small jp
                int tmp = (int)(ResultPatternData.RawID % 8);
                for (int i = 0; i < 3; i++) {
                    int tobeChangeIndex = PatternOddsRuleFruit.FRUIT_LINE_DEFINE[tmp, i];
                    _RollerLists[tobeChangeIndex].RollItemData[1].PicIndex = 10;
                    _extraInfo.HitAnyNumRule[tobeChangeIndex] = true;
                }
                _extraInfo.HitLineRule[tmp] = true;
            } else {
                CheckJoker();
            }
        }
    }
    /// <summary>
    /// Event-item sequence, about 1.9 s: the item picture flies up, a light ball and a shine play
    /// at (-442, 60), then the lucky wheel count mask is lifted and the chosen cell re-rolls to its
    /// real element.
    /// </summary>
    IEnumerator PostProcessRollResultEffectEventItem()
    {
        SoundManager.Instance.PlaySound("WinFeverLevelUp1", SoundManager.EChannelType.Normal);
        _REGroupEventItemUp0.PIC.gameObject.SetActive(true);
        _REGroupEventItemUp0.TweenPos.ResetToBeginning();
        _REGroupEventItemUp0.TweenPos.PlayForward();

        yield return new WaitForSeconds(0.8f);
        _REGroupEventItemLightBall.gameObject.SetActive(true);
        // from and to are equal, so the light ball appears in place without moving.
        _REGroupEventItemLightBall.from = new Vector3(-442, 60, 0f);
        _REGroupEventItemLightBall.to = new Vector3(-442, 60, 0f);
        _REGroupEventItemLightBall.ResetToBeginning();
        _REGroupEventItemLightBall.PlayForward();

        yield return new WaitForSeconds(0.2f);
        _REGroupEventItemUp0.PIC.gameObject.SetActive(false);

        yield return new WaitForSeconds(0.4f);
        SoundManager.Instance.PlaySound("testFeverUp2", SoundManager.EChannelType.Normal);
        _REGroupEventItemLightShining.transform.parent.transform.localPosition = new Vector3(-442, 60, 0f);
        _REGroupEventItemLightShining.gameObject.SetActive(true);
        _REGroupEventItemLightShining.ResetToBeginning();
        _REGroupEventItemLightShining.PlayForward();

        yield return new WaitForSeconds(0.4f);
        _REGroupEventItemLightBall.gameObject.SetActive(false);
        EventItemNumMask = false;
        WndManager.Instance.MarkUIDirty(WndType);

        SoundManager.Instance.PlaySound("JokerEff", SoundManager.EChannelType.Normal);
        yield return new WaitForSeconds(0.1f);
        // A negative mode falls back to cell 0 so the index stays valid.
        if (EventItemMode < 0) {
            EventItemMode = 0;
        }
        // Restarting at entry 9 (24 - 3 - 12) gives the cell a 12-entry roll, and entry 1 is set
        // back to the real element it lands on.
        _RollerLists[EventItemMode].Roller.SetCurrentPosByItemIndex(_RollerLists[EventItemMode].Roller.DynamicItemNum - 3 - 12, false);
        _RollerLists[EventItemMode].Roller.ShouldRoll = true;
        _RollerLists[EventItemMode].RollItemData[1].PicIndex = ResultPatternData.GetBlockElemData(EventItemMode);
        // Odds are recomputed with the real element before the saved hit flags are written back;
        // RollingNum 1 makes this cell's stop run OnRollEndProcess again, now with EventItemMode
        // -1.
        ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);
        for (int i = 0; i < 9; i++) {
            _extraInfo.HitAnyNumRule[i] = JokerSavedHitAnyNumRule[i];
        }
        for (int i = 0; i < 8; i++) {
            _extraInfo.HitLineRule[i] = JokerSavedHitLineRule[i];
        }
        RollingNum = 1;
        EventItemMode = -1;
    }
    /// <summary>
    /// Same re-roll as the event item, without a fly-in: after 0.5 s the joker cell rolls 12
    /// entries to the element in ResultPatternData.
    /// </summary>
    IEnumerator PostProcessRollResultEffectJoker() {
        yield return new WaitForSeconds(0.4f);
        
        SoundManager.Instance.PlaySound("JokerEff", SoundManager.EChannelType.Normal);
        yield return new WaitForSeconds(0.1f);
        if (JokerMode < 0) {
            JokerMode = 0;
        }
        _RollerLists[JokerMode].Roller.SetCurrentPosByItemIndex(_RollerLists[JokerMode].Roller.DynamicItemNum - 3 - 12, false);
        _RollerLists[JokerMode].Roller.ShouldRoll = true;
        _RollerLists[JokerMode].RollItemData[1].PicIndex = ResultPatternData.GetBlockElemData(JokerMode);
        ResultPatternData.Odds = _rule.CalcOdds(ResultPatternData, _extraInfo);
        for (int i = 0; i < 9; i++) {
            _extraInfo.HitAnyNumRule[i] = JokerSavedHitAnyNumRule[i];
        }
        for (int i = 0; i < 8; i++) {
            _extraInfo.HitLineRule[i] = JokerSavedHitLineRule[i];
        }
        RollingNum = 1;
        JokerMode = -1;
    }

    /// <summary>
    /// Sends a pending result announcement once and zeroes ResultAnnoID, then routes by type: 1..3
    /// to the fever level-up coroutines, 4..7 to the full-board effect when ExtraGroups[0] passes
    /// Between(1, 13), 8 and 9 to the jackpot effects, and others straight to OnSpinEnd.
    /// </summary>
    void PostProcessRollResultEffect() {
        if (ResultAnnoID > 0) {
            CMD_REQ_RESULT_ANNO_ID_ARG arg = new CMD_REQ_RESULT_ANNO_ID_ARG();
            arg.AnnoID = ResultAnnoID;
            MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_REQ_RESULT_ANNO_ID, arg);
            ResultAnnoID = 0;
        }

        if (RewardEffType == 1) {
            MainMono.Instance.StartCoroutine(OnPlayRollResultEffect_Fever1Up());
        } else if (RewardEffType == 2) {
            MainMono.Instance.StartCoroutine(OnPlayRollResultEffect_Fever2Up());
        } else if (RewardEffType == 3) {
            MainMono.Instance.StartCoroutine(OnPlayRollResultEffect_Fever3Up());
        } else if (RewardEffType == 4 || RewardEffType == 5 || RewardEffType == 6) {
            // The effect receives ExtraGroups[0] - 1, so group 1 is passed as 0; fever spins
            // without such a group go straight to OnSpinEnd.
            if (_extraInfo.ExtraGroupsNum > 0 && _extraInfo.ExtraGroups[0].Between(1, 13)) {
                WellaviaDebug.Log("_extraInfo.HitAllRule:" + _extraInfo.HitAllRule + " ResultWinMoney:" + ResultWinMoney);
                ResultEffectWndHandler.ShowEffect(
                    ResultEffectWndHandler.EResultEffectType.FULL_BOARD,
                    ResultWinMoney,
                    _extraInfo.ExtraGroups[0] - 1, OnPlayRollResultEffect_Normal_EffectEnd);
            }else{
                MainMono.Instance.StartCoroutine(OnSpinEnd());
            }
        } else if (RewardEffType == 7) {
            if (_extraInfo.ExtraGroupsNum > 0) {
                if (_extraInfo.ExtraGroups[0].Between(1, 13)) {
                    ResultEffectWndHandler.ShowEffect(
                ResultEffectWndHandler.EResultEffectType.FULL_BOARD,
                ResultWinMoney,
                _extraInfo.ExtraGroups[0] - 1, OnPlayRollResultEffect_Normal_EffectEnd);
                }
            }
        } else if (RewardEffType == 9) {
            // Each effect's end callback leads to OnSpinEnd, which unlocks the next spin.
            ResultEffectWndHandler.ShowEffect(
                ResultEffectWndHandler.EResultEffectType.BIG_JP,
                ResultWinMoney,
                0, OnPlayRollResultEffect_Normal_EffectEnd);
        } else if (RewardEffType == 8) {
            ResultEffectWndHandler.ShowEffect(
                ResultEffectWndHandler.EResultEffectType.SMALL_JP,
                ResultWinMoney,
                0, OnPlayRollResultEffect_Normal_EffectEnd);
        } else {
            MainMono.Instance.StartCoroutine(OnSpinEnd());
        }
    }

    /// <summary>
    /// About 2.6 s of fly-ins, light ball at (-442, -30) and shine. Afterwards, a FeverLevel1 of 0
    /// plays the FEVER effect with the label held at 5/5 and its end callback starts fever
    /// spinning; any other level ends the spin.
    /// </summary>
    IEnumerator OnPlayRollResultEffect_Fever1Up() {
        yield return new WaitForSeconds(0.8f);
        SoundManager.Instance.PlaySound("WinFeverLevelUp1", SoundManager.EChannelType.Normal);
        _REGroupFeverUp0.PIC.gameObject.SetActive(true);
        _REGroupFeverUp0.TweenPos.ResetToBeginning();
        _REGroupFeverUp1.PIC.gameObject.SetActive(true);
        _REGroupFeverUp1.TweenPos.ResetToBeginning();
        _REGroupFeverUp2.PIC.gameObject.SetActive(false);
        _REGroupFeverUp0.TweenPos.PlayForward();
        _REGroupFeverUp1.TweenPos.PlayForward();

        yield return new WaitForSeconds(0.8f);
        _REGroupFeverLightBall.gameObject.SetActive(true);
        _REGroupFeverLightBall.from = new Vector3(-442, -30, 0f);
        _REGroupFeverLightBall.to = new Vector3(-442, -30, 0f);
        _REGroupFeverLightBall.ResetToBeginning();
        _REGroupFeverLightBall.PlayForward();

        yield return new WaitForSeconds(0.2f);
        _REGroupFeverUp0.PIC.gameObject.SetActive(false);
        _REGroupFeverUp1.PIC.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.4f);
        SoundManager.Instance.PlaySound("testFeverUp2", SoundManager.EChannelType.Normal);
        _REGroupFeverLightShining.transform.parent.transform.localPosition = new Vector3(-442, -30, 0f);
        _REGroupFeverLightShining.gameObject.SetActive(true);
        _REGroupFeverLightShining.ResetToBeginning();
        _REGroupFeverLightShining.PlayForward();

        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightBall.gameObject.SetActive(false);
        // The fake level is cleared first so the label shows the real level unless the FEVER
        // branch sets 5.
        FeverLevelFake1 = -1;
        if (FeverLevel1 == 0) {
            ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.FEVER, 0, 0, OnPlayRollResultEffect_Fever1Up_EffectEnd);
            FeverLevelFake1 = 5;
            WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
        } else {
            WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
            MainMono.Instance.StartCoroutine(OnSpinEnd());
        }
    }
    public void OnPlayRollResultEffect_Fever1Up_EffectEnd() {
        MainMono.Instance.StartCoroutine(OnPlayRollResultEffect_Fever1Up_EffectEndCor());
    }
    /// <summary>
    /// Fever 1 starts here: fever music, top effect shown, and FeverAutoSpin set so OnSpinEnd
    /// chains spins until one pays nothing.
    /// </summary>
    IEnumerator OnPlayRollResultEffect_Fever1Up_EffectEndCor() {
        yield return new WaitForSeconds(0.2f);
        SoundManager.Instance.PlayMusic("Rolling_Fever1", SongChannel.Music, true);
        ShowTopEffect(true, 0.5f);
        FeverAutoSpin = true;
        MainMono.Instance.StartCoroutine(OnSpinEnd());
    }
    /// <summary>
    /// Shared end callback for the full-board and jackpot effects.
    /// </summary>
    public void OnPlayRollResultEffect_Normal_EffectEnd() {
        MainMono.Instance.StartCoroutine(OnSpinEnd());
    }
    /// <summary>
    /// Like the fever 1 sequence but with three fly-ins, position (-442, -90), and fever index 1
    /// passed to the effect.
    /// </summary>
    IEnumerator OnPlayRollResultEffect_Fever2Up() {
        yield return new WaitForSeconds(0.8f);
        SoundManager.Instance.PlaySound("WinFeverLevelUp2", SoundManager.EChannelType.Normal);
        _REGroupFeverUp0.PIC.gameObject.SetActive(true);
        _REGroupFeverUp0.TweenPos.ResetToBeginning();
        _REGroupFeverUp1.PIC.gameObject.SetActive(true);
        _REGroupFeverUp1.TweenPos.ResetToBeginning();
        _REGroupFeverUp2.PIC.gameObject.SetActive(true);
        _REGroupFeverUp2.TweenPos.ResetToBeginning();
        _REGroupFeverUp0.TweenPos.PlayForward();
        _REGroupFeverUp1.TweenPos.PlayForward();
        _REGroupFeverUp2.TweenPos.PlayForward();

        yield return new WaitForSeconds(0.8f);
        _REGroupFeverLightBall.gameObject.SetActive(true);
        _REGroupFeverLightBall.from = new Vector3(-442, -90, 0f);
        _REGroupFeverLightBall.to = new Vector3(-442, -90, 0f);
        _REGroupFeverLightBall.ResetToBeginning();
        _REGroupFeverLightBall.PlayForward();

        yield return new WaitForSeconds(0.2f);
        _REGroupFeverUp0.PIC.gameObject.SetActive(false);
        _REGroupFeverUp1.PIC.gameObject.SetActive(false);
        _REGroupFeverUp2.PIC.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightShining.transform.parent.transform.localPosition = new Vector3(-442, -90, 0f);
        _REGroupFeverLightShining.gameObject.SetActive(true);
        _REGroupFeverLightShining.ResetToBeginning();
        _REGroupFeverLightShining.PlayForward();

        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightBall.gameObject.SetActive(false);
        FeverLevelFake2 = -1;
        if (FeverLevel2 == 0) {
            ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.FEVER, 0, 1, OnPlayRollResultEffect_Fever2Up_EffectEnd);
            FeverLevelFake2 = 5;
            WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
        } else {
            WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
            MainMono.Instance.StartCoroutine(OnSpinEnd());
        }
    }
    public void OnPlayRollResultEffect_Fever2Up_EffectEnd() {
        MainMono.Instance.StartCoroutine(OnPlayRollResultEffect_Fever2Up_EffectEndCor());
    }
    /// <summary>
    /// Starts fever 2 the same way the fever 1 callback starts fever 1.
    /// </summary>
    IEnumerator OnPlayRollResultEffect_Fever2Up_EffectEndCor() {
        yield return new WaitForSeconds(0.2f);
        SoundManager.Instance.PlayMusic("Rolling_Fever2", SongChannel.Music, true);
        ShowTopEffect(true, 0.5f);
        FeverAutoSpin = true;
        MainMono.Instance.StartCoroutine(OnSpinEnd());
    }
    /// <summary>
    /// Like the fever 1 sequence with two fly-ins, position (-442, -150) and fever index 2, and no
    /// shine sound.
    /// </summary>
    IEnumerator OnPlayRollResultEffect_Fever3Up() {
        yield return new WaitForSeconds(0.8f);
        SoundManager.Instance.PlaySound("WinFeverLevelUp3", SoundManager.EChannelType.Normal);
        _REGroupFeverUp0.PIC.gameObject.SetActive(true);
        _REGroupFeverUp0.TweenPos.ResetToBeginning();
        _REGroupFeverUp1.PIC.gameObject.SetActive(true);
        _REGroupFeverUp1.TweenPos.ResetToBeginning();
        _REGroupFeverUp2.PIC.gameObject.SetActive(false);
        _REGroupFeverUp0.TweenPos.PlayForward();
        _REGroupFeverUp1.TweenPos.PlayForward();

        yield return new WaitForSeconds(0.8f);
        _REGroupFeverLightBall.gameObject.SetActive(true);
        _REGroupFeverLightBall.from = new Vector3(-442, -150, 0f);
        _REGroupFeverLightBall.to = new Vector3(-442, -150, 0f);
        _REGroupFeverLightBall.ResetToBeginning();
        _REGroupFeverLightBall.PlayForward();

        yield return new WaitForSeconds(0.2f);
        _REGroupFeverUp0.PIC.gameObject.SetActive(false);
        _REGroupFeverUp1.PIC.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightShining.transform.parent.transform.localPosition = new Vector3(-442, -150, 0f);
        _REGroupFeverLightShining.gameObject.SetActive(true);
        _REGroupFeverLightShining.ResetToBeginning();
        _REGroupFeverLightShining.PlayForward();

        yield return new WaitForSeconds(0.4f);
        _REGroupFeverLightBall.gameObject.SetActive(false);
        FeverLevelFake3 = -1;
        if (FeverLevel3 == 0) {
            ResultEffectWndHandler.ShowEffect(ResultEffectWndHandler.EResultEffectType.FEVER, 0, 2, OnPlayRollResultEffect_Fever3Up_EffectEnd);
            FeverLevelFake3 = 5;
            WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
        }
        else {
            WndManager.Instance.MarkUIDirty((int)WndManager.WND_TEST);
            MainMono.Instance.StartCoroutine(OnSpinEnd());
        }
    }
    public void OnPlayRollResultEffect_Fever3Up_EffectEnd() {
        MainMono.Instance.StartCoroutine(OnPlayRollResultEffect_Fever3Up_EffectEndCor());
    }
    /// <summary>
    /// Starts fever 3 the same way the fever 1 callback starts fever 1.
    /// </summary>
    IEnumerator OnPlayRollResultEffect_Fever3Up_EffectEndCor() {
        yield return new WaitForSeconds(0.2f);
        SoundManager.Instance.PlayMusic("Rolling_Fever3", SongChannel.Music, true);
        ShowTopEffect(true, 0.5f);
        FeverAutoSpin = true;
        MainMono.Instance.StartCoroutine(OnSpinEnd());
    }
    /// <summary>
    /// Announcement ID for the current result, sent once by PostProcessRollResultEffect; 0 means
    /// none.
    /// </summary>
    public static uint ResultAnnoID = 0;

    /// <summary>
    /// Final step of every spin. After 0.5 s it lets a level-up window play, polling every 0.2 s
    /// while LevelUPLevel is non-zero, at most 36 times (about 7.2 s). It then re-enables betting,
    /// clears IsSpining and any replay win, and picks the next action: fever auto spin first, then
    /// a counted auto spin, else the idle spin button.
    /// </summary>
    IEnumerator OnSpinEnd() {
        yield return new WaitForSeconds(0.5f);
        LevelUpWndHandler.CheckLevelUp();
        int waitLevelupCnt = 0;
        while (LevelUpWndHandler.LevelUPLevel != 0 && waitLevelupCnt <= 35) {
            yield return new WaitForSeconds(0.2f);
            waitLevelupCnt++;
        }
        // A count of 35 or more means the wait ran out or ended on its last poll, and the level-up
        // window is hidden.
        if(waitLevelupCnt>=35){
            WndManager.Instance.RequestGUIHide((int)WndManager.WND_LEVELUP);
        }
        _btnBetDec.Btn.isEnabled = true;
        _btnBetAdd.Btn.isEnabled = true;
        IsSpining = false;
        if (ReplayWinMoney > 0) {
            ReplayWinMoney = 0;
            ResultWinMoney = 0;
        }
        WndManager.Instance.MarkUIDirty(WndType);
        // A spin paying 0 ends the fever chain, except type 1, which leaves FeverAutoSpin as it
        // is.
        if (RewardEffType == 1) {
        } else if (ResultPatternData.Odds == 0) {
            FeverAutoSpin = false;
        }
        // Fever chaining takes precedence over auto play and does not use up CurrentAutoNum;
        // stop-all is shown but disabled for 0.1 s before the next DoSpin.
        if (FeverAutoSpin) {
            btnStopAll.gameObject.SetActive(true);
            btnSpin.gameObject.SetActive(false);
            btnStopAll.isEnabled = false;
            yield return new WaitForSeconds(0.1f);
            btnStopAll.isEnabled = true;
            DoSpin();
        } else if (CurrentAutoNum > 0) {
            btnStopAll.gameObject.SetActive(true);
            btnSpin.gameObject.SetActive(false);
            btnStopAll.isEnabled = false;
            yield return new WaitForSeconds(0.1f);
            btnStopAll.isEnabled = true;
            // Endless auto (9999) is never counted down.
            if (CurrentAutoNum != 9999)
                CurrentAutoNum -= 1;
            DoSpin();
        } else {
            btnStopAll.gameObject.SetActive(false);
            btnSpin.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Once-a-second refresh. The super sale is updated before the event sale because the event
    /// sale button reads the super sale button's state.
    /// </summary>
    protected override void V_OnUIUpdateOneSec() {
        _btnTimeReward.UpdateRewardRemainTime();
        UpdateSuperSaleRemainTime();
        UpdateEventSaleRemainTime();

        _btnLeaderBoard.OnUIUpdate();
        MainMono.ClientIAP.Update();
    }
    /// <summary>
    /// Requests the time bonus from the server and plays the bonus effect at once, without waiting
    /// for the reply.
    /// </summary>
    void OnGetTimeReward(EventArgObj arg) {
        SoundManager.Instance.PlaySound("TimeReward", SoundManager.EChannelType.Normal);
        CMD_GET_BONUS_ARG arg2 = new CMD_GET_BONUS_ARG();
        arg2.Type = BonusType.TIME_REWARD;
        MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_GET_BONUS, arg2);

        BonusEffectWndHandler.Show(6, 423, 197, 80, 40, -242, -295, 120, 40, 413, true);
    }
    void OnClickLeaderBoard(EventArgObj arg) {
        RequestGUIShow((int)WndManager.WND_LEADERBOARD);
    }
    void OnClickIAP(EventArgObj arg) {
        RequestGUIShow((int)WndManager.WND_IAP);
    }
    void OnClickKeep(EventArgObj arg) {
        RequestGUIShow((int)WndManager.WND_KEEP);
    }

    void OnOpenSuperSale(EventArgObj arg) {
        SaleWndHandler.UpdateSuperSale();
        RequestGUIShow((int)WndManager.WND_SALE);
    }
    /// <summary>
    /// Shows the button while time remains, as mm:ss under an hour and h:mm:ss above: 125 s shows
    /// 02:05, 3725 s shows 1:02:05. The remaining seconds are rounded up, so 0.2 s left still shows
    /// 00:01.
    /// </summary>
    void UpdateSuperSaleRemainTime() {
        int remainTimeSec = GlobalPlayData.Instance.MainPlayerData.TimeSuperSale.LeftSec().CeilToInt();
        if (remainTimeSec > 0) {
            _btnSuperSale.Btn.gameObject.SetActive(true);
            //show Clock
            int remainHour = remainTimeSec / 3600;
            int remainMin = (remainTimeSec % 3600) / 60;
            int remainSec = (remainTimeSec % 60);
            if (remainHour == 0) {
                _btnSuperSale.Label.text = string.Format("{0:d2}:{1:d2}", remainMin, remainSec);
            } else {
                _btnSuperSale.Label.text = string.Format("{0}:{1:d2}:{2:d2}", remainHour, remainMin, remainSec);
            }
        } else {
            _btnSuperSale.Btn.gameObject.SetActive(false);
        }
    }

    void OnOpenEventSale(EventArgObj arg) {
        SaleWndHandler.UpdateEventSale();
        RequestGUIShow((int)WndManager.WND_SALE);
    }
    /// <summary>
    /// Same countdown for the event sale.
    /// </summary>
    void UpdateEventSaleRemainTime() {
        int remainTimeSec = GlobalPlayData.Instance.MainPlayerData.TimeEventSale.LeftSec().CeilToInt();
        if (remainTimeSec > 0) {
            // Shown only while the super sale button is hidden, so at most one sale button is
            // visible.
            _btnEventSale.Btn.gameObject.SetActive(!_btnSuperSale.Btn.gameObject.activeSelf);
            //show Clock
            int remainHour = remainTimeSec / 3600;
            int remainMin = (remainTimeSec % 3600) / 60;
            int remainSec = (remainTimeSec % 60);
            if (remainHour == 0) {
                _btnEventSale.Label.text = string.Format("{0:d2}:{1:d2}", remainMin, remainSec);
            } else {
                _btnEventSale.Label.text = string.Format("{0}:{1:d2}:{2:d2}", remainHour, remainMin, remainSec);
            }
        } else {
            _btnEventSale.Btn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Short money text using integer division: below 10,000 in full (9999), below a million in
    /// thousands (15,500 gives 15K, 999,999 gives 999K), else in millions (2,500,000 gives 2M).
    /// </summary>
    public static string SimpleMoneyStr(int money) {
        string result;
        if (money < 10000) {
            result = money.ToString();
        } else if (money < 1000000) {
            result = string.Format("{0}K", (int)(money / 1000));
        } else {
            result = string.Format("{0}M", (int)(money / 1000000));
        }
        return result;
    }

    void UpdateLineBet(int money) {
        string moneyStr = SimpleMoneyStr(money);
        foreach (LineNumGroup g in _lineBets) {
            g.lbBet.text = moneyStr;
        }
    }

    [AutoMapping("Board/TopPanel/lbReplay")]
    UILabel _lbReplay;
    /// <summary>
    /// 8 line sprites and 9 box sprites indexed like HitLineRule and HitAnyNumRule.
    /// </summary>
    [AutoMapping("Board/TopPanel/LineGroup/Line", null, 8)]
    private List<UISprite> _sprLines;
    [AutoMapping("Board/TopPanel/BoxGroup/Box", null, 9)]
    private List<UISprite> _sprBoxes;
    [AutoMapping("Board/TopPanel/LineNumGroup/Num", null, 8)]
    private List<LineNumGroup> _lineBets;
    /// <summary>
    /// Group stop buttons over the board; CheckStopRoller decides which three rollers each one
    /// stops.
    /// </summary>
    [AutoMapping("Board/TopPanel/btnStopRoll0", "OnSlickStopRoll0")]
    UIButtonHolder _btnStopRoll0;
    [AutoMapping("Board/TopPanel/btnStopRoll1", "OnSlickStopRoll1")]
    UIButtonHolder _btnStopRoll1;
    [AutoMapping("Board/TopPanel/btnStopRoll2", "OnSlickStopRoll2")]
    UIButtonHolder _btnStopRoll2;
    [AutoMapping("Right/BetGroup/lbName")]
    UILabel _lbBetName;
    [AutoMapping("Right/BetGroup/lbNum")]
    UILabel _lbBetNum;
    [AutoMapping("Right/BetGroup/btnDec", "OnClickBetDec")]
    UIButtonHolder _btnBetDec;
    [AutoMapping("Right/BetGroup/btnAdd", "OnClickBetAdd")]
    UIButtonHolder _btnBetAdd;
    [AutoMapping("Right/AutoGroup/lbName")]
    UILabel _lbAutoName;
    [AutoMapping("Right/AutoGroup/lbNum")]
    UILabel _lbAutoNum;
    [AutoMapping("Right/AutoGroup/btnDec", "OnClickAutoDec")]
    UIButtonHolder _btnAutoDec;
    [AutoMapping("Right/AutoGroup/btnAdd", "OnClickAutoAdd")]
    UIButtonHolder _btnAutoAdd;
    /// <summary>
    /// Info1 shows the balance, Info2 the total bet (bet times 8), Info3 the last win.
    /// </summary>
    [AutoMapping("Down/lbInfo1Value")]
    UILabelNumberRunner _lbInfo1Value;
    [AutoMapping("Down/lbInfo2Value")]
    UILabelNumberRunner _lbInfo2Value;
    [AutoMapping("Down/lbInfo3Value")]
    UILabelNumberRunner _lbInfo3Value;
    [AutoMapping("Down/lbName")]
    UILabel _lbPlayerName;
    [AutoMapping("Down/lbLevel")]
    UILabel _lbPlayerLevel;
    [AutoMapping("Down/progExp")]
    UIProgressBar _progPlayerExp;
    [AutoMapping("Down/progExp/lbProgExp")]
    UILabel _lbPlayerProgExp;
    [AutoMapping("Down/PicGroup")]
    UITexture _texPic;

    [AutoMapping("Top/btnExit", "OnClickExit")]
    UIButtonHolder _btnExit;
    [AutoMapping("Top/btnSystem", "OnClickSystem")]
    UIButtonHolder _btnSystem;
    [AutoMapping("Top/Group/lbRoom")]
    UILabel _lbRoomID;

    #region implemented abstract members of WndHandler

    public override bool OnAddToOrder() {
        return true;
    }
    /// <summary>
    /// Escape closes the lucky wheel if it is open and not spinning, does nothing while it spins,
    /// and otherwise acts like the exit button; the key is always reported as handled.
    /// </summary>
    public override bool OnEscapeClick() {
        if (WndManager.Instance.IsWndVisiable((int)WndManager.WND_LUCKYWHEEL))
        {
            if (!LuckyWheelWndHandler.IsSpining)
            {
                WndManager.Instance.RequestGUIHide((int)WndManager.WND_LUCKYWHEEL);
            }
            return true;
        }
        OnClickExit(null);
        return true;
    }

    #endregion
}
