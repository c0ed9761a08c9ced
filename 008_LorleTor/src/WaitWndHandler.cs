/*
 * A wait overlay driven by static state. Show(true, ...) stores the text, a timeout in
 * milliseconds and a callback, stamps the start time and requests the window; Show(false) only
 * requests a hide. A timeout of 0 turns off the expiry check.
 */
using System;
using UnityEngine;
using LorleTor;

public class WaitWndHandler : WndHandler
{
    [AutoMapping("lbText")]
    public UILabel _lbText;

    static int _timeout = 0;
    static DateTime _time;
    static Action<int> _callback = null;
    static string _text = null;

    public WaitWndHandler()
    {

    }

    public static void Show(bool show, string text = "", int timeout = 0, Action<int> callback = null)
    {
        if (show)
        {
            _timeout = timeout;
            _time = RDXDateTime.Now;
            _callback = callback;
            _text = text;
            WndManager.Instance.RequestGUIShow(WndManager.WND_WAIT);
        }
        else 
        {
            WndManager.Instance.RequestGUIHide(WndManager.WND_WAIT);
        }

    }

    protected override void V_OnCreate()
    {

    }

    protected override void V_OnStaticUIUpdate()
    {

    }

    protected override void V_OnVisiable(bool visiable)
    {

    }

    protected override void V_OnUIUpdateOneSec()
    {
        if (_timeout > 0)
        {
            var span = RDXDateTime.Now - _time;
            double gap = span.TotalMilliseconds;
            // The callback receives the measured elapsed time, not the timeout, so with a 3000 ms
            // timeout it may get 3010.
            if (gap > _timeout)
            {
                // Clear the timeout so the callback fires at most once per Show. The hide comes
                // first, so a Show from the callback keeps its new overlay and timeout.
                _timeout = 0;
                RequestGUIHide(WndManager.WND_WAIT);

                if (_callback != null)
                {
                    _callback((int)gap);
                }
            }
        }
    }

    protected override void V_OnUIUpdate()
    {
        // Copies the text stored by the most recent Show.
        _lbText.text = _text;
    }

    public override bool OnAddToOrder()
    {
        return true;
    }
}
