/*
 * Runs a lucky wheel window. The player picks one of four item slots and spends it to ask the
 * server for a spin, then the wheel animates to the drop the server chose and the winnings are
 * shown. Static fields hold the event definition, item counts, the selection and spin state, and
 * the window reads them on each UI update. A spin moves from DoSpin (sends command 1022), to
 * GotResult becoming true, to V_OnUIUpdate starting StartRoll, to the wheel's OnReachTarget
 * callback OnRollEnd, which unlocks the buttons again.
 */
using System.Collections;
using System.Collections.Generic;
using protocolMap;
using LorleTor;
using UnityEngine;

public class LuckyWheelWndHandler : WndHandler
{
    public static int ServerEventDefineID_GUI = 0;
    public static EventSpinDropDefine.CEventSpinDropDefine ServerEventDefine = new EventSpinDropDefine.CEventSpinDropDefine();

    static List<EventSpinDropDefine.CEventDropItemData> _itemDatas = null;

    /// <summary>
    /// Restores every static value to its default, so the next read of ItemDatas rebuilds four
    /// entries with a count of zero.
    /// </summary>
    public static void ResetData()
    {
        ServerEventDefineID_GUI = 0;
        ServerEventDefine = new EventSpinDropDefine.CEventSpinDropDefine();
        _itemDatas = null;
    }

    /// <summary>
    /// The GUI id wins when it is positive. For example, GUI 0 with definition ID 5 gives 5. A
    /// result of 0 or less makes V_OnUIUpdate hide the window.
    /// </summary>
    public static int ServerEventDefineID_ANY
    {
        get
        {
            if (ServerEventDefineID_GUI > 0) return ServerEventDefineID_GUI;
            return ServerEventDefine.ID;
        }
    }

    /// <summary>
    /// Built lazily with exactly four entries, one per slot, matching the four indices used
    /// throughout the window.
    /// </summary>
    public static List<EventSpinDropDefine.CEventDropItemData> ItemDatas
    {
        get
        {
            if (_itemDatas == null)
            {
                _itemDatas = new List<EventSpinDropDefine.CEventDropItemData>();
                for (int i = 0; i < 4; i++)
                {
                    EventSpinDropDefine.CEventDropItemData itemData = new EventSpinDropDefine.CEventDropItemData();
                    itemData.Num = 0;
                    _itemDatas.Add(itemData);
                }
            }

            return _itemDatas;
        }
    }

    public class CItemGroup
    {
        [AutoMapping("Label")]
        public UILabel lbName;

        [AutoMapping("Num")]
        public UILabel lbNum;

        [AutoMapping("/", "OnClickSelItem")]
        public UIButtonHolder btnSel;
    }
    /// <summary>
    /// Four slot groups, indexed the same way as ServerEventDefine.Items and ItemDatas.
    /// </summary>
    [AutoMapping("win/btnItem", null, 4)]
    List<CItemGroup> _itemGroups;

    [AutoMapping("win/btnGo", "OnClickGo")]
    UIButtonHolder _btnGo;

    [AutoMapping("win/btnClose", "OnClickClose")]
    UIButtonHolder _btnClose;

    [AutoMapping("win/LuckyWheel")]
    UIWellaviaLuckyWheel _luckyWheel;

    public class CLuckyWheelDropGroup
    {
        [AutoMapping("Text")]
        public UILabel lbName;
    }
    /// <summary>
    /// Eight reward labels on the wheel, filled from the selected item's Drops.
    /// </summary>
    [AutoMapping("win/LuckyWheel/Reward", null, 8)]
    List<CLuckyWheelDropGroup> _luckyWheelDrops;


    void OnClickItem(EventArgObj arg)
    {

    }

    void OnClickClose(EventArgObj arg)
    {
        RequestGUIHide(WndType);
    }

    void OnClickSelItem(EventArgObj arg)
    {
        CurrSelItem = arg.EventIndex;
        WndManager.Instance.MarkUIDirty(28);

    }

    void OnClickGo(EventArgObj arg)
    {
        DoSpin();
    }

    Task _startSpinTask = null;
    /// <summary>
    /// Returns silently while a spin runs, for a selection outside Between(0, 3), for an unnamed
    /// slot, or for a slot whose count is zero or less.
    /// </summary>
    void DoSpin()
    {
        if (IsSpining) return;

        if (CurrSelItem.Between(0, 3) == false) return;
        if (string.IsNullOrEmpty(ServerEventDefine.Items[CurrSelItem].Name)) return;
        if (_itemDatas[CurrSelItem] == null) return;
        if (_itemDatas[CurrSelItem].Num <= 0) return;
        
        // Cleared before sending, so a leftover result cannot start the roll before this request's
        // answer arrives.
        GotResult = false;
        IsSpining = true;
        // Go and Close stay disabled until OnRollEnd turns them back on.
        _btnGo.Btn.isEnabled = false;
        _btnClose.Btn.isEnabled = false;
        CMD_LUCKY_WHEEL_SPIN_ARG param = new CMD_LUCKY_WHEEL_SPIN_ARG();
        param.ItemIndex = CurrSelItem;
        MainMono.ClientM.Send(1022, param, false);
        WndManager.Instance.MarkUIDirty(WndType);
    }

    protected override void V_OnCreate()
    {
        // OnRollEnd is the only shown place that clears IsSpining and re-enables Go and Close, so
        // this subscription must exist before any spin.
        _luckyWheel.OnReachTarget += OnRollEnd;
    }

    protected override void V_OnStaticUIUpdate()
    {

    }

    protected override void V_OnVisiable(bool visiable)
    {
        // Showing or hiding the window clears the spinning flag, so a spin cut short by hiding
        // does not keep Go disabled when the window is reopened.
        IsSpining = false;
        ResultFakeMoneyMask = false;
    }

    /// <summary>
    /// Locks the controls, raises the frame rate, moves the selection to the result slot, and
    /// disables every named slot. After 0.1 seconds it runs the wheel, but only when
    /// ResultDropIndex is not negative.
    /// </summary>
    IEnumerator StartRoll()
    {
        _btnGo.Btn.isEnabled = false;
        _btnClose.Btn.isEnabled = false;

        ALVARIOFps.FpsType = ALVARIOFps.EFPS_TYPE.BOOST;

        CurrSelItem = ResultItemIndex;
        for (int i = 0; i < 4; i++)
        {
            if (string.IsNullOrEmpty(ServerEventDefine.Items[i].Name) == false)
                _itemGroups[i].btnSel.Btn.isEnabled = false;
        }
        
        yield return new WaitForSeconds(0.1f);
        if (ResultDropIndex >= 0)
        {
            _luckyWheel.TargetIndex = ResultDropIndex;
            _luckyWheel.StartRun();
            WndManager.Instance.MarkUIDirty(WndType);
        }
    }

    /// <summary>
    /// Puts the frame rate back to normal, shows the win effect, text and sound, then unlocks the
    /// window and marks it and window 1 for redraw.
    /// </summary>
    void OnRollEnd()
    {
        ALVARIOFps.FpsType = ALVARIOFps.EFPS_TYPE.NORMAL;
        BonusEffectWndHandler.Show(65, 11.0f, 0.0f, 80, 40, 0.0f, 55.0f, 120, 40, 10, true);
        BonusEffectWndHandler.ShowText("+" + ResultWinMoney);
        SoundManager.Instance.PlaySound("ResultWin", SoundManager.EChannelType.Normal);
        ResultFakeMoneyMask = false;

        IsSpining = false;
        _btnGo.Btn.isEnabled = true;
        _btnClose.Btn.isEnabled = true;
        WndManager.Instance.MarkUIDirty(WndType);
        WndManager.Instance.MarkUIDirty(1);
    }

    public static int ResultItemIndex = 0;
    public static int ResultDropIndex = 0;
    public static ulong ResultWinMoney = 0;

    public static int CurrSelItem = 0;
    public static bool ResultFakeMoneyMask = false;
    public static bool IsSpining = false;
    public static bool GotResult = false;

    /// <summary>
    /// Sprite names for a slot button; the selected slot gets the pressed sprite.
    /// </summary>
    const string BtnStatNormal = "btn0009_2n";
    const string BtnStatPressed = "btn0009_d";
    protected override void V_OnUIUpdate()
    {
        // Handled once per result. The coroutine runs on MainMono.Instance rather than on this
        // handler.
        if (GotResult)
        {
            GotResult = false;
            MainMono.Instance.StartCoroutine(StartRoll());
        }

        if (ServerEventDefineID_ANY > 0)
        {
            lbTitle.text = ServerEventDefine.Name;
            lbInfoTitle.text = ServerEventDefine.GuiDefine.InfoTitle;
            lbInfo.text = ServerEventDefine.GuiDefine.Info;

            // If the selected slot has no name, the selection falls back to 0. The loop below then
            // sets it to -1 if slot 0 is empty too.
            if (CurrSelItem >= 0 && string.IsNullOrEmpty(ServerEventDefine.Items[CurrSelItem].Name) == false)
                _itemGroups[CurrSelItem].btnSel.Btn.SetState(UIButtonColor.State.Pressed, true);
            else
                CurrSelItem = 0;

            for (int i = 0; i < 4; i++)
            {
                if (string.IsNullOrEmpty(ServerEventDefine.Items[i].Name) == false)
                {
                    _itemGroups[i].lbName.text = ServerEventDefine.Items[i].Name;
                    _itemGroups[i].lbNum.text = ItemDatas[i].Num.ToString();

                    _itemGroups[i].btnSel.OwnerObj.SetActive(true);
                    // Slot buttons stay locked while the wheel spins.
                    if (IsSpining)
                        _itemGroups[i].btnSel.Btn.isEnabled = false;
                    else
                        _itemGroups[i].btnSel.Btn.isEnabled = true;

                    if (CurrSelItem == i)
                        _itemGroups[i].btnSel.Btn.normalSprite = BtnStatPressed;
                    else
                        _itemGroups[i].btnSel.Btn.normalSprite = BtnStatNormal;
                }
                else
                {
                    // A selection on an empty slot becomes -1, which disables Go below.
                    if (CurrSelItem == i)
                        CurrSelItem = -1;
                    _itemGroups[i].btnSel.OwnerObj.SetActive(false);
                }
            }

            if (CurrSelItem >= 0)
            {
                // To reach here the selected slot must be named, so the loop above has already
                // read ItemDatas and the backing list exists. Go is enabled only when that slot
                // has a positive count and no spin is running.
                if (_itemDatas[CurrSelItem].Num > 0 && IsSpining == false)
                    _btnGo.Btn.isEnabled = true;
                else
                    _btnGo.Btn.isEnabled = false;

                // Reads Drops[0] through Drops[7] of the selected item, one per wheel label.
                for (int i = 0; i < 8; i++)
                {
                    _luckyWheelDrops[i].lbName.text = ServerEventDefine.Items[CurrSelItem].Drops[i].Name;
                }
            }
            else
                _btnGo.Btn.isEnabled = false;
        }
        else
            RequestGUIHide(WndType);
    }

    [AutoMapping("win/lbTitle")]
    UILabel lbTitle;

    [AutoMapping("win/lbInfoTitle")]
    UILabel lbInfoTitle;

    [AutoMapping("win/lbInfo")]
    UILabel lbInfo;
}
