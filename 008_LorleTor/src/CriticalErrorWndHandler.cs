/*
 * Shows a critical-error dialog. ShowCriticalError stores the message in a static field, reports
 * it to analytics and asks WndManager to open the window. V_OnUIUpdate then copies that message
 * into the detail label. The detail button switches between the title and the detail text.
 * Continue closes the dialog and Quit ends the application.
 */
using LorleTor;
using UnityEngine;


public class CriticalErrorWndHandler : WndHandler
{
    [AutoMapping("back/win/btnDetail", "OnClickShowDetail")]
    private UIButtonHolder _btnDetail;
    [AutoMapping("back/win/btnQuit", "OnClickQuit")]
    private UIButtonHolder _btnClose;
    [AutoMapping("back/win/btnContinue", "OnClickContinue")]
    private UIButtonHolder _btnContinue;
    [AutoMapping("back/win/DetailView")]
    private UIScrollView _scrollView;
    [AutoMapping("back/win/DetailView/lbDetail")]
    private UILabel _lbDetail;
    [AutoMapping("back/win/lbTitle")]
    private UILabel _lbTitle;
    /// <summary>
    /// Static so that ShowCriticalError can set it before the window is shown. It is only copied
    /// into _lbDetail on the next UI update.
    /// </summary>
    public static string DetailMsg;
    private bool _showDetail;

    public static void ShowCriticalError(string msg)
    {
        DetailMsg = msg;
        AnalyticsManager.LogException(msg);
        WndManager.Instance.RequestGUIShow(WndManager.WND_CRITICAL_ERROR);
    }

    /// <summary>
    /// The detail label and the title label are never active at the same time. Showing one hides
    /// the other.
    /// </summary>
    void ShowDetail(bool show)
    {
        _showDetail = show;
        if (_showDetail)
        {
            _lbDetail.gameObject.SetActive(true);
            _lbTitle.gameObject.SetActive(false);
        }
        else
        {
            _lbDetail.gameObject.SetActive(false);
            _lbTitle.gameObject.SetActive(true);
        }
    }

    void OnClickShowDetail(EventArgObj arg)
    {
        ShowDetail(!_showDetail);
    }

    void OnClickContinue(EventArgObj arg)
    {
        // Closing only hides this window; the stored DetailMsg is left as it is.
        RequestGUIHide(WndType);
    }

    void OnClickQuit(EventArgObj arg)
    {
        Application.Quit();
    }

    protected override void V_OnCreate()
    {
        // Every new instance starts with the title visible and the detail hidden.
        ShowDetail(false);
    }

    protected override void V_OnStaticUIUpdate()
    {
        _lbTitle.text = GetWndString((int)WndManager.WND_CRITICAL_ERROR, (int)LabelReflectionType.AlertTitle);
        _btnClose.Label.text = GetWndString((int)WndManager.WND_CRITICAL_ERROR, (int)LabelReflectionType.BtnClose);
        _btnDetail.Label.text = GetWndString((int)WndManager.WND_CRITICAL_ERROR, (int)LabelReflectionType.BtnDetail);
        _btnContinue.Label.text = GetWndString((int)WndManager.WND_CRITICAL_ERROR, (int)LabelReflectionType.BtnContinue);
    }

    protected override void V_OnUIUpdate()
    {
        _lbDetail.text = DetailMsg;
    }

    protected override void V_OnVisiable(bool visiable)
    {
    }
}
