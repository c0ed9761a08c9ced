/*
 * Shows six fixed rate-table pages with wrapping previous and next buttons. Exactly one page is
 * active at a time, and a current/total label stays in step with CurrentPageIndex.
 */
using System.Collections.Generic;
using UnityEngine;

using LorleTor;

public class BetRateTableWndHandler : WndHandler
{
    public const int LEFT_GROUP0_PAGE_NUM = 6;
    [AutoMapping("Back/Page", null, LEFT_GROUP0_PAGE_NUM)]
    public List<UIWidget> Pages;

    [AutoMapping("btnPageClose", "OnClickLIG0Close")]
    public UIButtonHolder LIG0Close;
    [AutoMapping("btnPageDown", "OnClickLIG0PageDown")]
    public UIButtonHolder LIG0PageDown;
    [AutoMapping("btnPageUp", "OnClickLIG0PageUp")]
    public UIButtonHolder LIG0PageUp;

    [AutoMapping("lbPageIndex")]
    public UILabel LIG0lbPageIndex;
    public int CurrentPageIndex=0;

    void OnClickLIG0Close(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(WndManager.WND_BET_RATE_TABLE);
    }
    /// <summary>
    /// Wraps around: from the first page (index 0) it goes to index 5, and the label then reads
    /// 6/6.
    /// </summary>
    void OnClickLIG0PageUp(EventArgObj arg)
    {
        if(CurrentPageIndex>0)
        {
            CurrentPageIndex--;
        }
        else
        {
            CurrentPageIndex=LEFT_GROUP0_PAGE_NUM-1;
        }
        UpdateCurrentG0Page();
    }
    void OnClickLIG0PageDown(EventArgObj arg)
    {
        if(CurrentPageIndex < LEFT_GROUP0_PAGE_NUM-1 )
        {
            CurrentPageIndex++;
        }
        else
        {
            CurrentPageIndex=0;
        }
        UpdateCurrentG0Page();
    }
    /// <summary>
    /// Activates only the page at CurrentPageIndex and shows the index counted from one, so index 2
    /// shows 3/6. Pages must hold at least LEFT_GROUP0_PAGE_NUM entries.
    /// </summary>
    private void UpdateCurrentG0Page()
    {
        for (int i=0;i<LEFT_GROUP0_PAGE_NUM;i++)
        {
            if (CurrentPageIndex == i)
                Pages[i].gameObject.SetActive(true);
            else
                Pages[i].gameObject.SetActive(false);
        }
        LIG0lbPageIndex.text=(CurrentPageIndex+1)+"/"+LEFT_GROUP0_PAGE_NUM;
    }
    protected override void V_OnCreate ()
    {
    }
    protected override void V_OnStaticUIUpdate ()
    {
    }
    protected override void V_OnVisiable(bool visiable)
    {
    }
    /// <summary>
    /// Reapplies the stored index on each UI update, so the page last selected stays selected.
    /// </summary>
    protected override void V_OnUIUpdate()
    {
        UpdateCurrentG0Page();
    }
}
