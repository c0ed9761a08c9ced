/*
 * Shows a level-up popup when LevelUPLevel is nonzero. CheckLevelUp asks for window 19 and marks
 * it dirty, and each UI update then fills the popup from level data. It shows the bonus and any
 * max-bet change for the reached level and the next one, plays a sound, slides the panel in and
 * starts a 5-second auto-close timer. Both the timer and the close button play the tween in
 * reverse and set _tweenState to 3. onFinish then hides the window and clears LevelUPLevel, which
 * lets it reopen only after a new level is set.
 */
using LorleTor;

public class LevelUpWndHandler : WndHandler
{
    /// <summary>
    /// A value of 0 means no pending level-up; this class only resets it to 0 after the closing
    /// tween ends.
    /// </summary>
    public static int LevelUPLevel = 0;
    /// <summary>
    /// Set to 1 after the opening tween starts and 3 when closing. onFinish hides the window only
    /// in state 3.
    /// </summary>
    private static int _tweenState = 0;

    [AutoMapping("back/lbInfo1")]
    private UILabel _lbInfo1;
    [AutoMapping("back/lbInfo2")]
    private UILabel _lbInfo2;
    [AutoMapping("back/lbInfo2b")]
    private UILabel _lbInfo2b;
    [AutoMapping("back/lbInfo3")]
    private UILabel _lbInfo3;
    [AutoMapping("back/lbInfo4")]
    private UILabel _lbInfo4;
    [AutoMapping("back/lbInfo5")]
    private UILabel _lbInfo5;
    [AutoMapping("back/LevelTopGroup/lbLevel")]
    private UILabel _lbLevel;
    [AutoMapping("back/btnClose", "OnClickBtnClose")]
    public UIButtonHolder _btnClose;
    [AutoMapping("back/btnShare", "OnClickBtnShare")]
    public UIButtonHolder _btnShare;

    [AutoMapping("back")]
    private RDXTweenPositionEx _tween;
    private GameTimerSimple _autocloseTimer = new GameTimerSimple();

    public static void CheckLevelUp()
    {
        if (LevelUpWndHandler.LevelUPLevel != 0) {
            WndManager.Instance.RequestGUIShow(19);
            WndManager.Instance.MarkUIDirty(19);
        }
    }

    #region overrides

    protected override void V_OnCreate()
    {
        // The timer stays disabled until ProcessEffect starts it. It is checked only in the
        // one-second update, so the auto-close can come up to a second late.
        _autocloseTimer.Init(5.0f, true);
        _autocloseTimer.Enabled = false;
        _tween.SetOnFinished(this.onFinish);
    }

    protected override void V_OnStaticUIUpdate()
    {
        _lbInfo1.text = WndHandler.GetWndString(19, 1);
        _lbInfo3.text = WndHandler.GetWndString(19, 2);
    }

    protected override void V_OnVisiable(bool visiable)
    {
    }

    protected override void V_OnUIUpdateOneSec()
    {
        if (_autocloseTimer.IsTimeOut()) {
            _autocloseTimer.Enabled = false;
            _tween.PlayReverse();
            _tweenState = 3;
        }
    }

    protected override void V_OnUIUpdate()
    {
        // Resets the state before ProcessEffect, so a close tween left unfinished by a new update
        // no longer hides the window.
        _tweenState = 0;
        this.ProcessEffect();
    }

    #endregion

    private void ProcessEffect()
    {
        if (LevelUpWndHandler.LevelUPLevel != 0) {
            this._lbLevel.text = LevelUPLevel.ToString();
            LevelGameData ldPre = null;
            LevelGameData ld = MainMono.ClientM.GDM.GetLevelData(LevelUPLevel);
            LevelGameData ldNext = null;

            // The previous level is looked up only above 0. Without it, the max-bet line for the
            // reached level stays hidden.
            if (LevelUPLevel > 0) {
                ldPre = MainMono.ClientM.GDM.GetLevelData(LevelUPLevel - 1);
            }
            if (ld != null) {
                this._lbInfo1.gameObject.SetActive(true);
                this._lbInfo2.gameObject.SetActive(true);
                this._lbInfo2.text = string.Format(WndHandler.GetWndString(19, 3), ld.levelUpBonusMoney);
                // The max-bet line appears only when the max bet index changes from the previous
                // level. GetBetMoney turns that index into the amount shown.
                if (ldPre != null && ld.maxBetIndex != ldPre.maxBetIndex) {
                    int level = ld.maxBetIndex;
                    int maxBet = Proj1Define.GetBetMoney(ref level, 0, true);
                    this._lbInfo2b.gameObject.SetActive(true);
                    this._lbInfo2b.text = string.Format(WndHandler.GetWndString(19, 4), maxBet);
                } else {
                    this._lbInfo2b.gameObject.SetActive(false);
                }
            } else {
                this._lbInfo1.gameObject.SetActive(false);
                this._lbInfo2.gameObject.SetActive(false);
            }
            // The next level is looked up only below 300, so at level 300 the whole next-level
            // block is hidden.
            if (LevelUPLevel < 300) {
                ldNext = MainMono.ClientM.GDM.GetLevelData(LevelUPLevel + 1);
            }
            if (ldNext != null) {
                this._lbInfo3.gameObject.SetActive(true);
                this._lbInfo4.gameObject.SetActive(true);
                this._lbInfo4.text = string.Format(WndHandler.GetWndString(19, 3), ldNext.levelUpBonusMoney);
                if (ld != null && ld.maxBetIndex != ldNext.maxBetIndex) {
                    int level = ldNext.maxBetIndex;
                    int maxBet = Proj1Define.GetBetMoney(ref level, 0, true);
                    this._lbInfo5.gameObject.SetActive(true);
                    this._lbInfo5.text = string.Format(WndHandler.GetWndString(19, 4), maxBet);
                } else {
                    this._lbInfo5.gameObject.SetActive(false);
                }
            } else {
                this._lbInfo3.gameObject.SetActive(false);
                this._lbInfo4.gameObject.SetActive(false);
                this._lbInfo5.gameObject.SetActive(false);
            }
            SoundManager.Instance.PlaySound("LevelUp", SoundManager.EChannelType.Normal);
            // Resetting before playing makes a repeated level-up slide in from the start instead
            // of from wherever the tween stopped.
            this._tween.ResetToBeginning();
            this._tween.PlayForward();
            _tweenState = 1;

            this._autocloseTimer.Enabled = true;
            this._autocloseTimer.Reset();
        } else {
            WndManager.Instance.RequestGUIHide(19);
        }
    }

    /// <summary>
    /// When the opening tween finishes, the close button label is re-anchored at its final
    /// position; when the closing tween finishes, the window is hidden.
    /// </summary>
    private void onFinish()
    {
        if (_tweenState == 3) {
            WndManager.Instance.RequestGUIHide(19);
            LevelUPLevel = 0;
        } else {
            this._btnClose.Label.ResetAndUpdateAnchors();
        }
    }

    private void OnClickBtnShare(EventArgObj arg) {
    }

    private void OnClickBtnClose(EventArgObj arg)
    {
        _tween.PlayReverse();
        _tweenState = 3;
    }

    #region implement abstract functions

    public override bool OnAddToOrder()
    {
        return true;
    }

    #endregion
}
