/*
 * Implements a window for choosing how many hours to keep a table, from 0 to 24, then sending that
 * choice to the server. Each UI update reads the player's VIP data and shows the paid hours, free
 * bonus time, expiry time and cost; a one-second tick marks the window dirty so the expiry stays
 * based on the current clock. OK sends the hours and hides the window; cancel and Escape just hide
 * it.
 */
using System;
using LorleTor;
using UnityEngine;

public class KeepWndHandler : WndHandler
{
  [AutoMapping("win/btnDec", "OnClickDec")]
  public UIButtonHolder btnDec;

  [AutoMapping("win/btnAdd", "OnClickAdd")]
  public UIButtonHolder btnAdd;

  [AutoMapping("win/btnOk", "OnClickOk")]
  public UIButtonHolder btnTopUp;

  [AutoMapping("win/btnNo", "OnClickClose")]
  public UIButtonHolder btnClose;

  [AutoMapping("win/title/lbTitle")]
  public UILabel lbTitle;
  [AutoMapping("win/lbTip")]
  public UILabel lbTip;

  [AutoMapping("win/sprVipIcon")]
  public UISprite sprVipIcon;

  [AutoMapping("win/lbInfo1Title")]
  public UILabel lbInfo1Title;
  [AutoMapping("win/lbInfo1Value")]
  public UILabel lbInfo1Value;

  [AutoMapping("win/lbInfo2Title")]
  public UILabel lbInfo2Title;
  [AutoMapping("win/lbInfo2Value1")]
  public UILabel lbInfo2Value1;
  [AutoMapping("win/lbInfo2Value2")]
  public UILabel lbInfo2Value2;

  [AutoMapping("win/lbInfo3Title")]
  public UILabel lbInfo3Title;
  [AutoMapping("win/lbInfo3Value")]
  public UILabel lbInfo3Value;

  [AutoMapping("win/lbInfo4Title")]
  public UILabel lbInfo4Title;
  [AutoMapping("win/lbInfo4Value")]
  public UILabel lbInfo4Value;

  /// <summary>
  /// Kept within 0 to 24 by OnClickDec and OnClickAdd; the value survives hiding and reopening.
  /// </summary>
  private int _keepHour = 0;
  protected override void V_OnCreate()
  {

  }

  protected override void V_OnStaticUIUpdate()
  {
    btnTopUp.Label.text = "包檯";
    btnClose.Label.text = "取消";

    lbTitle.text = "包檯保留";
    lbInfo1Title.text = "計費包檯時間";
    lbInfo2Title.text = "免費保留時間";
    lbInfo3Title.text = "包檯到期時間";
    lbInfo4Title.text = "共計收費";

    lbTip.text = "*包檯取回後，包檯自動結束*";
  }

  protected override void V_OnUIUpdateOneSec()
  {
      // Forces V_OnUIUpdate every second so the expiry follows DateTime.Now.
      WndManager.Instance.MarkUIDirty(WndType);
  }

  protected override void V_OnUIUpdate()
  {
      VipLevelGameData vipData = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);
      if (vipData != null)
      {
        var times = DateTime.Now;
        // Paid hours plus bonus minutes: 2 hours with a 30-minute bonus moves the expiry 150
        // minutes ahead.
        times = times.AddMinutes((_keepHour * 60) + vipData.keepTimeBonus);

        lbInfo1Value.text = _keepHour + "小時";
        // Bonuses of up to 30 minutes show in minutes; larger ones round up to hours, so 90
        // becomes 2.
        if (vipData.keepTimeBonus <= 30)
        {
          lbInfo2Value1.text = vipData.keepTimeBonus + "分鐘";
        }
        else
        {
          lbInfo2Value1.text = (vipData.keepTimeBonus/60f).CeilToInt() + "小時";
        }
        lbInfo2Value2.text = vipData.vipName;
        // Cost is 3000 per hour, so 3 hours shows 9000.
        lbInfo4Value.text = (_keepHour*3000) + "遊戲幣";

        lbInfo3Value.text = string.Format("{0:yyyy-MM-dd HH:mm}", times);

        sprVipIcon.spriteName = vipData.iconName;
      }
  }

  protected override void V_OnVisiable(bool visiable)
  {

  }

  private void OnClickDec(EventArgObj arg)
  {
    _keepHour--;
    if (_keepHour < 0)
    {
      _keepHour = 0;
    }

    WndManager.Instance.MarkUIDirty(WndType);
  }

  private void OnClickAdd(EventArgObj arg)
  {
    _keepHour++;
    if (_keepHour > 24)
    {
      _keepHour = 24;
    }

    WndManager.Instance.MarkUIDirty(WndType);
  }

  private void OnClickOk(EventArgObj arg)
  {
    var data_sending = new protocolMap.CMD_REQ_KEEP_ARG();
    data_sending.Hours = _keepHour;

    MainMono.ClientM.Send((int)protocolMap.Cmd.CMD_REQ_KEEP, data_sending, false);
    // The window closes right after sending, without waiting for a reply.
    WndManager.Instance.RequestGUIHide(WndType);
  }

  private void OnClickClose(EventArgObj arg)
  {
    WndManager.Instance.RequestGUIHide(WndType);
  }

  // Logic uses this
  public override bool OnAddToOrder()
  {
    return true;
  }

  // Escape closes this UI
  public override bool OnEscapeClick()
  {
    OnClickClose(null);
    return true;
  }
}
