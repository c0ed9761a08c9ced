/*
 * Drives a full-screen door overlay whose two halves slide shut or apart, plus a disconnect
 * notice. The static Show and Close only set a flag and request a show and redraw of this window;
 * the next V_OnUIUpdate consumes the flag and starts the HOTween tweens. When the right half
 * finishes sliding out, OnCloseFinish hides the window, so the hide waits for the animation.
 * Becoming visible resets the highlight alpha and hides the disconnect notice.
 */
using UnityEngine;
using LorleTor;
using Holoville.HOTween;

public class TopDoorAnimWndHandler : WndHandler
{
    public delegate void deleOnFinish();

    [AutoMapping("BackDoorAnim/Left")]
    UISprite _sprLeft;
    [AutoMapping("BackDoorAnim/Right")]
    UISprite _sprRight;

    [AutoMapping("BackSel")]
    UISprite _sprBackSel;

    /// <summary>
    /// Static so the static Show and Close can set them; each flag is cleared when its animation
    /// starts, so one call plays the animation once.
    /// </summary>
    public static bool AnimStart = false;
    public static bool AnimClose = false;
    public static bool FirstConnect = true;

    [AutoMapping("DisConnectWin")]
    private GameObject _disconnectWin;

    public TopDoorAnimWndHandler()
    {

    }

    public static void Show(deleOnFinish onFinish = null)
    {
        AnimStart = true;
        WndManager.Instance.RequestGUIShow(WndManager.WND_TOP_DOOR_ANIM);
        WndManager.Instance.MarkUIDirty(WndManager.WND_TOP_DOOR_ANIM);
    }

    public static void Close()
    {
        AnimClose = true;
        WndManager.Instance.RequestGUIShow(WndManager.WND_TOP_DOOR_ANIM);
        WndManager.Instance.MarkUIDirty(WndManager.WND_TOP_DOOR_ANIM);
    }

    protected override void V_OnCreate()
    {

    }

    protected override void V_OnStaticUIUpdate()
    {

    }

    protected override void V_OnUIUpdate()
    {
        // The disconnect notice can appear only once FirstConnect is false, and then only while
        // IsConnectToServerIgnoreEnterGame reports false.
        if (FirstConnect == false)
        {
            bool isconnet = !MainMono.Instance.IsConnectToServerIgnoreEnterGame;
            if (isconnet)
            {
                _disconnectWin.SetActive(true);
            }
            else
            {
                _disconnectWin.SetActive(false);
            }
        }
        else
        {
            _disconnectWin.SetActive(false);
        }
        if (AnimStart) 
        {
            AnimStart = false;
            // The halves first snap out to -650 and 650, then slide in 0.5 s to 15 and -15, so
            // each ends 15 units past the centre line.
            _sprLeft.transform.localPosition = new Vector3(-650,0,0);
            TweenParms paramLeft = new TweenParms();
            paramLeft.Prop("localPosition", new Vector3(15, 0, 0));
            HOTween.To(_sprLeft.transform, 0.5f, paramLeft);

            _sprRight.transform.localPosition = new Vector3(650, 0, 0);
            TweenParms paramRight = new TweenParms();
            paramRight.Prop("localPosition", new Vector3(-15, 0, 0));
            // Only the right-half tween has a completion callback; both halves take 0.5 s, so it
            // marks the end of the pair.
            paramRight.OnComplete(OnShowFinish);
            HOTween.To(_sprRight.transform, 0.5f, paramRight);

            TweenParms paramSel = new TweenParms();
            paramSel.Prop("alpha", 0.56f);
            HOTween.To(_sprBackSel, 0.2f, paramSel);
        }

        if (AnimClose)
        {
            AnimClose = false;
            TweenParms paramLeft = new TweenParms();
            // Closing does not snap first; it tweens from wherever the halves are back to -650 and
            // 650 and fades the highlight to 0.
            paramLeft.Prop("localPosition", new Vector3(-650, 0, 0));
            HOTween.To(_sprLeft.transform, 0.5f, paramLeft);
            TweenParms paramRight = new TweenParms();
            paramRight.Prop("localPosition", new Vector3(650, 0, 0));
            paramRight.OnComplete(OnCloseFinish);
            HOTween.To(_sprRight.transform, 0.5f, paramRight);

            TweenParms paramSel = new TweenParms();
            paramSel.Prop("alpha", 0);
            HOTween.To(_sprBackSel, 0.2f, paramSel);
        }
    }


    private void OnShowFinish()
    {
    }

    private void OnCloseFinish()
    {
        WndManager.Instance.RequestGUIHide(WndManager.WND_TOP_DOOR_ANIM);
    }

    protected override void V_OnVisiable(bool visiable)
    {
        _sprBackSel.alpha = 0;
        _disconnectWin.SetActive(false);
    }

}
