/*
 * Plays a one-shot win animation for one of four result kinds and reports back when it ends. A
 * caller passes the kind, the amount, an extra value and an end callback to ShowEffect. ShowEffect
 * stores them in static fields and asks the window manager to show this window. V_OnVisiable then
 * turns on the matching panel and starts that kind's coroutine on MainMono. The jackpot and
 * full-board coroutines end by turning on the close button, touch-to-exit and a five-second
 * auto-close timer that is polled once a second, while the fever coroutine calls Exit itself. Exit
 * fires the stored callback once and hides the window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LorleTor;

public class ResultEffectWndHandler : WndHandler
{
    /// <summary>
    /// Panels indexed by the EResultEffectType value they show. V_OnCreate adds them in BIG_JP,
    /// SMALL_JP, FULL_BOARD, FEVER order, so indices 0 to 3 line up with the enum, and V_OnVisiable
    /// relies on that order to pick the visible panel.
    /// </summary>
    private static List<GameObject> _baseGOs = new List<GameObject>();
    /// <summary>
    /// These statics carry one request from the static ShowEffect to the window instance. They stay
    /// set after Exit; Exit clears only the callback.
    /// </summary>
    private static EResultEffectType _currentType = EResultEffectType.None;
    private static ulong _currentMoney = 0;
    /// <summary>
    /// Per-kind selector. For FULL_BOARD it is the word index (0 to 12), and for FEVER it picks the
    /// variant (0, 1, or anything else). The jackpot kinds don't read it.
    /// </summary>
    private static int _currentExtValue = 0;
    private static EventOnEffectEnd _eventOnEffectEnd = null;

    public enum EResultEffectType
    {
        None = -1,
        BIG_JP = 0,
        SMALL_JP = 1,
        FULL_BOARD = 2,
        FEVER = 3
    }

    [AutoMapping("BigJP", null, 0)]
    private GameObject _baseGOBigJP;
    [AutoMapping("SmallJP", null, 0)]
    private GameObject _baseGOSmallJP;
    [AutoMapping("FullBoard", null, 0)]
    private GameObject _baseGOFullBoard;
    [AutoMapping("Fever", null, 0)]
    private GameObject _baseGOFever;

    [AutoMapping("BigJP/btnClose", "OnClickClose", 0)]
    private UIButtonHolder _baseBigJP_btnClose;
    [AutoMapping("BigJP/Circle", null, 0)]
    private RDXTweenPositionEx _baseBigJP_Circle;
    [AutoMapping("BigJP/money", null, 0)]
    private RDXTweenPositionEx _baseBigJP_money;
    [AutoMapping("BigJP/MoneyShining/SLeft", null, 0)]
    private RDXTweenPositionEx _baseBigJP_MoneyShiningSLeft;
    [AutoMapping("BigJP/MoneyShining/SRight", null, 0)]
    private RDXTweenPositionEx _baseBigJP_MoneyShiningSRight;
    [AutoMapping("BigJP/MoneyShining/SCenter", null, 0)]
    private RDXTweenPositionEx _baseBigJP_MoneyShiningSCenter;
    [AutoMapping("BigJP/lbMoney", null, 0)]
    private UILabelNumberRunner _baseBigJP_lbMoney;

    [AutoMapping("SmallJP/btnClose", "OnClickClose", 0)]
    private UIButtonHolder _baseSmallJP_btnClose;
    [AutoMapping("SmallJP/Circle", null, 0)]
    private RDXTweenPositionEx _baseSmallJP_Circle;
    [AutoMapping("SmallJP/money", null, 0)]
    private RDXTweenPositionEx _baseSmallJP_money;
    [AutoMapping("SmallJP/MoneyShining/SLeft", null, 0)]
    private RDXTweenPositionEx _baseSmallJP_MoneyShiningSLeft;
    [AutoMapping("SmallJP/MoneyShining/SRight", null, 0)]
    private RDXTweenPositionEx _baseSmallJP_MoneyShiningSRight;
    [AutoMapping("SmallJP/MoneyShining/SCenter", null, 0)]
    private RDXTweenPositionEx _baseSmallJP_MoneyShiningSCenter;
    [AutoMapping("SmallJP/lbMoney", null, 0)]
    private UILabelNumberRunner _baseSmallJP_lbMoney;

    [AutoMapping("FullBoard/btnClose", "OnClickClose", 0)]
    private UIButtonHolder _baseFullBoard_btnClose;
    [AutoMapping("FullBoard/Circle", null, 0)]
    private RDXTweenPositionEx _baseFullBoard_Circle;
    [AutoMapping("FullBoard/MoneyShining/SLeft", null, 0)]
    private RDXTweenPositionEx _baseFullBoard_MoneyShiningSLeft;
    [AutoMapping("FullBoard/MoneyShining/SRight", null, 0)]
    private RDXTweenPositionEx _baseFullBoard_MoneyShiningSRight;
    [AutoMapping("FullBoard/MoneyShining/SCenter", null, 0)]
    private RDXTweenPositionEx _baseFullBoard_MoneyShiningSCenter;
    [AutoMapping("FullBoard/lbMoney", null, 0)]
    private UILabelNumberRunner _baseFullBoard_lbMoney;
    /// <summary>
    /// Thirteen word objects, matching the fixed loop bound in RunResultEffect_FullBoard. Exactly
    /// one is shown when the extra value is in 0 to 12.
    /// </summary>
    [AutoMapping("FullBoard/Circle/Word/Word", null, 13)]
    private List<GameObject> _baseFullBoard_Words;

    [AutoMapping("Fever/Circle/Pic", null, 0)]
    private UISprite _baseFever_CirclePic;
    [AutoMapping("Fever/Circle", null, 0)]
    private RDXTweenPositionEx _baseFever_Circle;
    [AutoMapping("Fever/MoneyShining/SLeft", null, 0)]
    private RDXTweenPositionEx _baseFever_MoneyShiningSLeft;
    [AutoMapping("Fever/MoneyShining/SRight", null, 0)]
    private RDXTweenPositionEx _baseFever_MoneyShiningSRight;
    [AutoMapping("Fever/MoneyShining/SCenter", null, 0)]
    private RDXTweenPositionEx _baseFever_MoneyShiningSCenter;

    [AutoMapping("backTouchExit", null, 0)]
    private GuiEventForward _eventTouchExit;

    public delegate void EventOnEffectEnd();

    /// <summary>
    /// False while an animation runs. Only the jackpot and full-board coroutines set it true, and
    /// that lets clicks, the close button and the auto-close countdown act.
    /// </summary>
    private bool _canExit = false;
    /// <summary>
    /// Created with 5.0 and false in V_OnCreate and kept disabled until an animation finishes. At
    /// that point it is re-initialized and reset, so each showing gets the full five seconds from
    /// the moment closing is allowed.
    /// </summary>
    private GameTimerSimple _autoCloseTimer;
    [AutoMapping("lbAutoClose", null, 0)]
    private UILabel _lbAutoClose;

    /// <summary>
    /// Must run before the window becomes visible, since V_OnVisiable reads these fields. A second
    /// call before Exit replaces the earlier callback, so only the latest callback runs.
    /// </summary>
    public static void ShowEffect(EResultEffectType type, ulong money, int extValue, EventOnEffectEnd onEffectEnd)
    {
        _currentType = type;
        _currentMoney = money;
        _currentExtValue = extValue;
        _eventOnEffectEnd = onEffectEnd;
        WndManager.Instance.RequestGUIShow((int)WndManager.WND_RESULT_EFFECT);
    }

    private void OnClickClose(EventArgObj arg)
    {
        if (_canExit)
        {
            Exit();
        }
    }

    /// <summary>
    /// Runs the callback before hiding and nulls it afterwards. A later Exit in the same showing,
    /// from a click, the timer or the fever coroutine, therefore doesn't fire it again.
    /// </summary>
    private void Exit()
    {
        if (null != _eventOnEffectEnd)
        {
            _eventOnEffectEnd();
            _eventOnEffectEnd = null;
        }
        WndManager.Instance.RequestGUIHide((int)WndManager.WND_RESULT_EFFECT);
    }

    //////////////////////////////////////////////////////////////////////////

    protected override void V_OnCreate()
    {
        // Points the background touch forwarder at this handler, so its touches are delivered to
        // this window.
        _eventTouchExit._eventReceiverWndHandler = this;

        _baseGOs.Add(_baseGOBigJP);
        _baseGOs.Add(_baseGOSmallJP);
        _baseGOs.Add(_baseGOFullBoard);
        _baseGOs.Add(_baseGOFever);
        _autoCloseTimer = new GameTimerSimple();
        _autoCloseTimer.Init(5.0f, false);
        _autoCloseTimer.Enabled = false;
    }

    /// <summary>
    /// Any click the window receives closes it once _canExit is set. Clicks that arrive during the
    /// animation are dropped, not queued.
    /// </summary>
    protected override void V_OnClick(GameObject eventTarget)
    {
        if (_canExit)
        {
            Exit();
        }
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    /// <summary>
    /// Polled once a second. After timeout, Exit runs; otherwise the label shows the time left
    /// formatted with "0", so 3.6 seconds displays as 4.
    /// </summary>
    protected override void V_OnUIUpdateOneSec()
    {
        if (_canExit)
        {
            if (_autoCloseTimer.IsTimeOut())
            {
                Exit();
            }
            else
            {
                _lbAutoClose.text = string.Format("{0}秒後自動關閉...", _autoCloseTimer.TimeLeft().ToString("0"));
            }
        }
    }

    protected override void V_OnVisiable(bool visiable)
    {
        if (!visiable)
        {
            return;
        }

        // Shows only the panel whose index equals the type value. For example, FULL_BOARD (2)
        // activates _baseGOFullBoard and hides the other three, while None (-1) hides all of them.
        for (int goIndex = 0; goIndex < _baseGOs.Count; ++goIndex )
        {
            if (goIndex == (int)_currentType)
            {
                _baseGOs[goIndex].SetActive(true);
            }
            else
            {
                _baseGOs[goIndex].SetActive(false);
            }
        }

        // Reset before the coroutine starts, so clicks and the auto-close poll are ignored until
        // the new animation turns closing on. With None, no coroutine starts and the flag stays
        // false.
        _canExit = false;
        if (_currentType == EResultEffectType.BIG_JP)
        {
            MainMono.Instance.StartCoroutine(RunResultEffect_BigJP());
        }
        else if (_currentType == EResultEffectType.SMALL_JP)
        {
            MainMono.Instance.StartCoroutine(RunResultEffect_SmallJP());
        }
        else if (_currentType == EResultEffectType.FULL_BOARD)
        {
            MainMono.Instance.StartCoroutine(RunResultEffect_FullBoard());
        }
        else if (_currentType == EResultEffectType.FEVER)
        {
            MainMono.Instance.StartCoroutine(RunResultEffect_Fever());
        }

        // Cleared so a countdown text left from an earlier showing isn't visible during the
        // animation. V_OnUIUpdateOneSec fills it again once _canExit is true.
        _lbAutoClose.text = string.Empty;
    }

    /// <summary>
    /// Big jackpot sequence. It hides the close button, restarts the circle, money and side-shine
    /// tweens, keeps the center shine off and sets the amount label to zero, then 0.6 s later
    /// targets the win amount. Five seconds after that, the center shine starts and closing is
    /// turned on, so the earliest exit is about 5.6 s in, with auto-close 5 s later.
    /// </summary>
    private IEnumerator RunResultEffect_BigJP()
    {
        SoundManager.Instance.PlayMusic("ResultWinBigJP", 1, false);
        
        _baseBigJP_btnClose.OwnerObj.SetActive(false);

        _baseBigJP_Circle.ResetToBeginning();
        _baseBigJP_Circle.PlayForward();

        _baseBigJP_money.ResetToBeginning();
        _baseBigJP_money.PlayForward();

        _baseBigJP_MoneyShiningSLeft.ResetToBeginning();
        _baseBigJP_MoneyShiningSLeft.PlayForward();

        _baseBigJP_MoneyShiningSRight.ResetToBeginning();
        _baseBigJP_MoneyShiningSRight.PlayForward();

        _baseBigJP_MoneyShiningSCenter.gameObject.SetActive(false);

        // Starts the label at zero, so the previous showing's amount isn't left on screen during
        // the first 0.6 s.
        _baseBigJP_lbMoney.SetTargetNumber(string.Empty, 0, string.Empty, true);

        yield return new WaitForSeconds(0.6f);

        _baseBigJP_lbMoney.SetTargetNumber(string.Empty, _currentMoney, string.Empty, false);

        yield return new WaitForSeconds(5.0f);

        _baseBigJP_MoneyShiningSCenter.gameObject.SetActive(true);
        _baseBigJP_MoneyShiningSCenter.ResetToBeginning();
        _baseBigJP_MoneyShiningSCenter.PlayForward();

        _baseBigJP_btnClose.OwnerObj.SetActive(true);
        _canExit = true;
        _autoCloseTimer.Enabled = true;
        // Init and Reset happen here rather than at show time, so the five seconds count from when
        // closing becomes possible.
        _autoCloseTimer.Init(5.0f, false);
        _autoCloseTimer.Reset();
    }

    /// <summary>
    /// Same steps and timings as the big jackpot sequence, using the small-jackpot panel, tweens
    /// and music.
    /// </summary>
    private IEnumerator RunResultEffect_SmallJP()
    {
        SoundManager.Instance.PlayMusic("ResultWinSmallJP", 1, false);

        _baseSmallJP_btnClose.OwnerObj.SetActive(false);

        _baseSmallJP_Circle.ResetToBeginning();
        _baseSmallJP_Circle.PlayForward();

        _baseSmallJP_money.ResetToBeginning();
        _baseSmallJP_money.PlayForward();

        _baseSmallJP_MoneyShiningSLeft.ResetToBeginning();
        _baseSmallJP_MoneyShiningSLeft.PlayForward();

        _baseSmallJP_MoneyShiningSRight.ResetToBeginning();
        _baseSmallJP_MoneyShiningSRight.PlayForward();

        _baseSmallJP_MoneyShiningSCenter.gameObject.SetActive(false);

        _baseSmallJP_lbMoney.SetTargetNumber(string.Empty, 0, string.Empty, true);

        yield return new WaitForSeconds(0.6f);

        _baseSmallJP_lbMoney.SetTargetNumber(string.Empty, _currentMoney, string.Empty, false);

        yield return new WaitForSeconds(5.0f);

        _baseSmallJP_MoneyShiningSCenter.gameObject.SetActive(true);
        _baseSmallJP_MoneyShiningSCenter.ResetToBeginning();
        _baseSmallJP_MoneyShiningSCenter.PlayForward();

        _baseSmallJP_btnClose.OwnerObj.SetActive(true);
        _canExit = true;
        _autoCloseTimer.Enabled = true;
        _autoCloseTimer.Init(5.0f, false);
        _autoCloseTimer.Reset();
    }

    private IEnumerator RunResultEffect_FullBoard()
    {
        // The bound 13 matches the mapped word count. A _currentExtValue outside 0 to 12 leaves
        // every word hidden.
        for (int wordIndex = 0; wordIndex < 13; ++wordIndex)
        {
            if (wordIndex == _currentExtValue)
            {
                _baseFullBoard_Words[wordIndex].SetActive(true);
            }
            else
            {
                _baseFullBoard_Words[wordIndex].SetActive(false);
            }
        }

        SoundManager.Instance.PlayMusic("ResultWinAll", 1, false);

        _baseFullBoard_btnClose.OwnerObj.SetActive(false);

        _baseFullBoard_Circle.ResetToBeginning();
        _baseFullBoard_Circle.PlayForward();

        _baseFullBoard_MoneyShiningSLeft.ResetToBeginning();
        _baseFullBoard_MoneyShiningSLeft.PlayForward();

        _baseFullBoard_MoneyShiningSRight.ResetToBeginning();
        _baseFullBoard_MoneyShiningSRight.PlayForward();

        _baseFullBoard_MoneyShiningSCenter.gameObject.SetActive(false);
        _baseFullBoard_MoneyShiningSCenter.enabled = false;
        
        _baseFullBoard_lbMoney.SetTargetNumber(string.Empty, 0, string.Empty, true);
         
        yield return new WaitForSeconds(0.6f);

        _baseFullBoard_lbMoney.SetTargetNumber(string.Empty, _currentMoney, string.Empty, false);

        // Shorter wait than the jackpots, so closing is turned on about 4.6 s after the start.
        yield return new WaitForSeconds(4.0f);

        _baseFullBoard_MoneyShiningSCenter.gameObject.SetActive(true);
        _baseFullBoard_MoneyShiningSCenter.ResetToBeginning();
        _baseFullBoard_MoneyShiningSCenter.PlayForward();

        _baseFullBoard_btnClose.OwnerObj.SetActive(true);
        _canExit = true;
        _autoCloseTimer.Enabled = true;
        _autoCloseTimer.Init(5.0f, false);
        _autoCloseTimer.Reset();
    }

    /// <summary>
    /// Fever sequence. It picks the circle sprite and the music by _currentExtValue, where 0 and 1
    /// each have their own variant and any other value, negatives included, gets the third. It
    /// starts the side shines and the circle, shows the center shine after 2.5 s, and exits by
    /// itself 2.4 s later, about 4.9 s in. It never sets _canExit, so clicks and the timer can't
    /// end it early.
    /// </summary>
    private IEnumerator RunResultEffect_Fever()
    {
        if (_currentExtValue == 0)
        {
            _baseFever_CirclePic.spriteName = "w010_30";
        }
        else if (_currentExtValue == 1)
        {
            _baseFever_CirclePic.spriteName = "w010_26";
        }
        else
        {
            _baseFever_CirclePic.spriteName = "w010_28";
        }

        _baseFever_MoneyShiningSLeft.ResetToBeginning();
        _baseFever_MoneyShiningSLeft.PlayForward();

        _baseFever_MoneyShiningSRight.ResetToBeginning();
        _baseFever_MoneyShiningSRight.PlayForward();

        _baseFever_MoneyShiningSCenter.gameObject.SetActive(false);

        if (_currentExtValue == 0)
        {
            SoundManager.Instance.PlayMusic("ResultWinFever1", 1, false);
        }
        else  if (_currentExtValue == 1)
        {
            SoundManager.Instance.PlayMusic("ResultWinFever2", 1, false);
        }
        else
        {
            SoundManager.Instance.PlayMusic("ResultWinFever3", 1, false);
        }

        _baseFever_Circle.ResetToBeginning();
        _baseFever_Circle.PlayForward();

        yield return new WaitForSeconds(2.5f);

        _baseFever_MoneyShiningSCenter.gameObject.SetActive(true);
        _baseFever_MoneyShiningSCenter.ResetToBeginning();
        _baseFever_MoneyShiningSCenter.PlayForward();
        
        yield return new WaitForSeconds(2.4f);

        // Ends the effect directly, so the end callback fires without any user action.
        Exit();
    }

    protected override void V_OnUIUpdate()
    {
    }

    public void UpdateSubPanelContents()
    {
    }

    public override bool OnAddToOrder()
    {
        return true;
    }
}
