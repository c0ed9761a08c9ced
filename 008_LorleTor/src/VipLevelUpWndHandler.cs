/*
 * Announces a new VIP level held in the static VipLevelUPLevel; CheckVipLevelUp opens the window
 * when that value is nonzero. Each UI update fills in the level name and bonus, plays a sound,
 * replays the slide-in tween and starts a 5-second auto-close timer. Either the timeout, polled in
 * V_OnUIUpdateOneSec, or the close button reverses the tween and sets _tweenState to 3. The
 * tween's finish callback then hides the window and clears the level, so until then a nonzero
 * level reopens it.
 */
using UnityEngine;
using LorleTor;
using LorleTor.ModuleHandler;

public class VipLevelUpWndHandler : WndHandler
{
    [AutoMapping("back/lbInfo1")]
    UILabel _lbInfo1;
    [AutoMapping("back/lbInfo2")]
    UILabel _lbInfo2;
    [AutoMapping("back/lbInfo3")]
    UILabel _lbInfo3;
    [AutoMapping("back/lbInfo4")]
    UILabel _lbInfo4;

    [AutoMapping("back/sprCard")]
    UISprite _sprCard;

    [AutoMapping("back/btnClose", "OnClickBtnClose")]
    public UIButtonHolder _btnClose;

    [AutoMapping("back/btnShare", "OnClickBtnShare")]
    public UIButtonHolder _btnShare;

    [AutoMapping("back")]
    RDXTweenPositionEx _tween;

    private GameTimerSimple _autocloseTimer = new GameTimerSimple();

    public static int VipLevelUPLevel = 0;

    /// <summary>
    /// Set to 0 on each update, 1 while playing forward and 3 while closing; onFinish only checks
    /// whether it is 3.
    /// </summary>
    private static int _tweenState = 0;

    public VipLevelUpWndHandler()
    {
    }

    public static void CheckVipLevelUp()
    {
        if (VipLevelUPLevel != 0)
        {
            WndManager.Instance.RequestGUIShow(WndManager.WND_VIPLEVELUP);
        }

    }

    protected override void V_OnCreate()
    {
        _autocloseTimer.Init(5f, true);
        // The timer stays off until ProcessEffect arms it, so no timeout can fire before the first
        // showing.
        _autocloseTimer.Enabled = false;
        _tween.SetOnFinished(onFinish);
    }

    protected override void V_OnStaticUIUpdate()
    {
        _lbInfo1.text = GetWndString(26, 1);
        _lbInfo3.text = GetWndString(26, 3);
    }

    protected override void V_OnVisiable(bool visiable)
    {

    }

    protected override void V_OnUIUpdateOneSec()
    {
        if (_autocloseTimer.IsTimeOut())
        {
            _autocloseTimer.Enabled = false;
            _tween.PlayReverse();
            _tweenState = 3;
        }

    }
    protected override void V_OnUIUpdate()
    {
        _tweenState = 0;
        ProcessEffect();

    }

    private void ProcessEffect()
    {
        if (VipLevelUPLevel != 0)
        {
            VipLevelGameData levelGD = MainMono.ClientM.GDM.GetVipLevelData(VipLevelUPLevel);

            // If the level data is missing, the old texts and card remain, but the sound and tween
            // still play.
            if (levelGD != null)
            {
                _lbInfo2.text = string.Format(GetWndString(26, 2), levelGD.vipName);
                _lbInfo4.text = string.Format(GetWndString(26, 4), levelGD.levelUpBonusMoney);

                _sprCard.spriteName = levelGD.iconName;
            }

            SoundManager.Instance.PlaySound("LevelUp", SoundManager.EChannelType.Normal);

            _tween.ResetToBeginning();
            _tween.PlayForward();
            _tweenState = 1;

            _autocloseTimer.Enabled = true;
            _autocloseTimer.Reset();
        }
        else
        {
            WndManager.Instance.RequestGUIHide(WndManager.WND_VIPLEVELUP);
        }
    }

    private void onFinish()
    {
        if (_tweenState == 3)
        {
            WndManager.Instance.RequestGUIHide(WndManager.WND_VIPLEVELUP);
            VipLevelUPLevel = 0;
        }
        else
        {
            // A forward finish only re-anchors the close button's label.
            _btnClose.Label.ResetAndUpdateAnchors();
        }
    }

    void OnClickBtnShare(EventArgObj arg)
    {

    }

    void OnClickBtnClose(EventArgObj arg)
    {
        _tween.PlayReverse();
        _tweenState = 3;

    }

    public override bool OnAddToOrder()
    {
        return true;
    }

}
