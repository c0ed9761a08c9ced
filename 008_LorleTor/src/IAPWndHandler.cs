/*
 * Implements the in-app purchase shop window. The static UpdateIAP takes product ids and a banner
 * name, asks the store for product data, and its callback rebuilds the shared IAPValidItems list
 * in id order before marking the window dirty. Opening the window asks the server for the IAP list
 * unless the last successful fetch was under 30 seconds ago. Each UI update swaps the banner
 * texture when its URL changes, shows the second buy button by level and topup permission, and
 * resizes the item list, whose row callback fills prices and auto-selects a default row. Buying
 * checks topup permission and connection, then runs the store purchase behind a wait window.
 */
using System;
using System.Collections.Generic;
using LorleTor;
using Holoville.HOTween;
using UnityEngine;

public class IAPWndHandler : WndHandler
{
  [AutoMapping("btnVip", "OnClickVip")]
  private UIButtonHolder _btnVip;

  [AutoMapping("lbVp", "")]
  public UILabel lbVp;

  [AutoMapping("IAPListPanel/IAPList", "")]
  public UIWellaviaDynamicList IAPList;

  [AutoMapping("lbPoint")]
  public UILabel lbPoint;

  [AutoMapping("lbCash")]
  public UILabel lbCash;

  [AutoMapping("btnBuy", "OnClickBuy")]
  private UIButtonHolder _btnBuy;

  [AutoMapping("btnBuy2", "OnClickBuy2")]
  private UIButtonHolder _btnBuy2;

  [AutoMapping("Return/btnReturn", "OnClickClose")]
  private UIButtonHolder _btnReturn;

  [AutoMapping("texBanner")]
  private UITexture _textureBG;

  /// <summary>
  /// Used as the otp query value in OnClickBuy2; this class never assigns it.
  /// </summary>
  public static string E11758_OPT = string.Empty;
  /// <summary>
  /// Static and filled only by UpdateIAP's callback, so it can be ready before the window instance
  /// exists; all row and selection indexes point into it.
  /// </summary>
  private static List<IAPItem> IAPValidItems = new List<IAPItem>();

  private static string[] _items = new string[0];
  /// <summary>
  /// Index of the selected item in IAPValidItems, -1 before any choice.
  /// </summary>
  private int _secectItem = -1;
  private static string _bannerUrl = null;  

  /// <summary>
  /// Row that UpdateIAPList auto-selects; V_OnUIUpdate resets it to 0 when the selection is
  /// invalid.
  /// </summary>
  private int _defaultItem = 0;
  /// <summary>
  /// Starts far negative so the first opening always passes the throttle: any timeSinceLevelLoad
  /// minus -1000 exceeds 30.
  /// </summary>
  private static float _lastReqIAP = -1000.0f;
  private const float _minReqIAP = 30f;

  private ImageLoader _imageLoader = new ImageLoader();
  /// <summary>
  /// URL of the banner texture now shown, or empty when the original texture is shown.
  /// </summary>
  private string _curUrl = null;
  /// <summary>
  /// Texture captured at creation so a downloaded banner can be swapped back out.
  /// </summary>
  private Texture _orgin;

  public static void UpdateIAP(string[] items, string banner)
  {
      _items = items;
      _bannerUrl = GlobalWndData.GetStaticContentUrl(banner);

      MainMono.ClientIAP.RequestProductData(_items,

    productList =>
    {
        // The count, or "null", goes into both the local log and any server report below.
        string log = "Product list received: " + (productList != null ? productList.Count.ToString() : "null");

        WellaviaDebug.Log(log);
        // Any count other than six is reported to the server as a client log; the list below is
        // still built from whatever arrived.
        if (productList == null || productList.Count != 6)
        {
            var data_sending = new protocolCoreMap.CMD_CLIENT_LOG_ARG();
            data_sending.message = log;
            MainMono.ClientM.Send((int)protocolCoreMap.Cmd.CMD_CLIENT_LOG, data_sending, true);
        }

        // Only a non-empty result replaces the items and stamps _lastReqIAP, so a failed fetch
        // keeps old items and lets the next opening request again.
        if (productList != null && productList.Count > 0)
        {
            IAPValidItems.Clear();
            _lastReqIAP = Time.timeSinceLevelLoad;
            foreach (var itemId in _items)
            {
                // Ids the store cannot resolve are skipped, so the list can be shorter than
                // _items.
                var item = MainMono.ClientIAP.GetItem(itemId) as IAPItem;
                if (item != null)
                {
                    IAPValidItems.Add(item);
                }
            }
        }
        else
        {
            MsgBoxWndHandler.MsgBox(WndManager.GetWndString((int)WndManager.CommStringIndex.IAP), 
                GetWndString((int)WndManager.WND_IAP,(int)WndManager.WndStringEnum.IAAAPINITFAILED),
                WndManager.GetWndString((int)WndManager.CommStringIndex.YES));
        }

        // Refresh IAP list
        WndManager.Instance.MarkUIDirty((int)WndManager.WND_IAP);
    });
  }

  protected override void V_OnCreate()
  {
      IAPList.Init(typeof(CListItemComp), this, UpdateIAPList);
      IAPList.DynamicItemNum = 0;
      _orgin = _textureBG.mainTexture;
  }

  protected override void V_OnStaticUIUpdate()
  {

      // VIP
      _btnVip.Label.text = GetWndString((int)WndManager.WND_VIP_INFO, (int)WndManager.WndStringEnum.IAVIP);
      _btnBuy.Label.text = GetWndString((int)WndManager.WND_IAP, (int)WndManager.WndStringEnum.IABUY);
      _btnBuy2.Label.text = GetWndString((int)WndManager.WND_IAP, (int)WndManager.WndStringEnum.IABUY2);

      _btnReturn.Label.text = GetWndString((int)WndManager.WND_SETTINGS, (int)WndManager.WndStringEnum.ReturnGameBtnText);

  }

  protected override void V_OnUIUpdate()
  {
      // An out-of-range or unset selection falls back to the first row.
      if (_secectItem < 0 || _secectItem >= IAPValidItems.Count)
      {
          _defaultItem = 0;
      }
      else
      {
          _defaultItem = _secectItem;
      }

      if (!string.IsNullOrEmpty(_bannerUrl))
      {
          // Reloads only when the wanted URL differs from the one already shown.
          if (_curUrl != _bannerUrl)
          {
              _imageLoader.Stop();
              // A previously downloaded texture is destroyed before the original is restored, so
              // replaced banners do not pile up.
              if (_textureBG.mainTexture != _orgin)
              {
                  if (_textureBG.mainTexture != null)
                  {
                      GameObject.Destroy(_textureBG.mainTexture);
                  }
                  _textureBG.mainTexture = _orgin;
                  _curUrl = string.Empty;
              }

              // _curUrl changes only when a texture arrives, so a failed load leaves the URLs
              // different and the next UI update tries again.
              _imageLoader.Load(_bannerUrl, 0, (url, tex) =>
              {
                  if (tex != null)
                  {
                      _curUrl = url;
                      _textureBG.mainTexture = tex;
                  }
              });
          }
      }
      else
      {
          _textureBG.mainTexture = _orgin;
          _curUrl = string.Empty;
      }

      //check vip level
      int limitVIP = GlobalWndData.Is1758Play() ? 10 : 25;

      // The second buy button needs the player Level to reach the limit and topup not to be
      // denied.
      if ((GlobalPlayData.Instance.MainPlayerData.Level >= limitVIP) && !GlobalPlayData.Instance.MainAccountData.DenyTopup)
      {
          _btnBuy2.OwnerObj.SetActive(true);
      }
      else
      {
          _btnBuy2.OwnerObj.SetActive(false);
      }

      IAPList.DynamicItemNum = IAPValidItems.Count;
      // Row contents are refilled through UpdateIAPList after the count is reset.
      IAPList.RefreshItem(false);
  }

  protected override void V_OnVisiable(bool visiable)
  {
      WellaviaDebug.Log("IAPWndHandler.V_OnVisiable");
      // Throttles requests: with the last fetch at 100 s, opening at 120 s gives 20, not over 30,
      // so nothing is sent.
      if (visiable && ((Time.timeSinceLevelLoad - _lastReqIAP) > _minReqIAP))
      {
          // Request IAP
          var data_sending = new protocolMap.CMD_REQ_IAP_ARG();
          data_sending.Type = protocolMap.IAPType.NORMAL;
          MainMono.ClientM.Send((int)protocolMap.Cmd.CMD_REQ_IAP, data_sending, true);
      }

      if (visiable)
      {


      }
  }

  private void OnClickClose(EventArgObj arg)
  {
      WellaviaDebug.Log("IAPWndHandler.OnClickClose: ");
      // Stops any banner download before hiding.
      _imageLoader.Stop();
      RequestGUIHide(WndType);
  }

  private void OnClickVip(EventArgObj arg)
  {
      WellaviaDebug.Log("IAPWndHandler.OnClickVip: ");
      RequestGUIHide(WndType);
      RequestGUIShow((int)WndManager.WND_VIP_INFO);
  }

  private void OnClickBuy2(EventArgObj arg)
  {
      string url;
      if (GlobalWndData.Is1758Play())
      {          
          // The second buy button opens an external top-up page; which query value is sent depends
          // on Is1758Play.
          url = RDXAPIDefine.Define("RDX_TOPUP_PATH") + "?otp=" + E11758_OPT +"&userip=";
      }
      else
      {
          url = RDXAPIDefine.Define("RDX_TOPUP_PATH") + "?access_token=" + GlobalPlayData.Instance.MainAccountData.AccessToken;
      }

      Application.OpenURL(url);
  }

  private void OnClickBuy(EventArgObj arg)
  {
      WellaviaDebug.Log("IAPWndHandler.OnClickBuy: ");

      // Check topup deny
      if (GlobalPlayData.Instance.MainAccountData.DenyTopup)
      {
          MsgBoxWndHandler.MsgBox(WndManager.GetWndString((int)WndManager.CommStringIndex.NOTIFICATION), 
              WndManager.GetWndString((int)WndManager.WND_IAP,(int) WndManager.WndStringEnum.DENYTOPUP),
              WndManager.GetWndString((int)WndManager.CommStringIndex.YES));
          return;
      }

      // Check connect to server
      if (!MainMono.Instance.IsConnectToServer)
      {
          MsgBoxWndHandler.MsgBox(WndManager.GetWndString((int)WndManager.CommStringIndex.NOTIFICATION),
              WndManager.GetWndString((int)WndManager.WND_IAP, (int)WndManager.WndStringEnum.NOTCONNECTTOSERVER),
              WndManager.GetWndString((int)WndManager.CommStringIndex.YES));
          return;
      }

      // Purchases need a valid selection; otherwise the click does nothing after the checks.
      if ((_secectItem >= 0) && (_secectItem < IAPValidItems.Count))
      {
          // The button stays disabled until the purchase callback runs.
          EnableBuy(false);
          WaitWndHandler.Show(true,string.Empty,20000,null);
          MainMono.ClientIAP.PurchaseConsumableProduct(IAPValidItems[_secectItem].Id, (didSucceed, error) =>
          {
              WellaviaDebug.Log("purchasing product " + IAPValidItems[_secectItem].Id + " result: " + didSucceed);

              EnableBuy(true);
              if (!didSucceed)
              {
                  WellaviaDebug.Log("purchase error: " + error);

                  // A failure with an empty error text closes the wait window without a message
                  // box.
                  if (!string.IsNullOrEmpty(error))
                  {
                      string msg = string.Format(WndManager.GetWndString((int)WndManager.WND_IAP, (int)WndManager.WndStringEnum.PURCHASEERROR), error);
                      MsgBoxWndHandler.MsgBox(WndManager.GetWndString((int)WndManager.CommStringIndex.IAP),
                          msg,
                          WndManager.GetWndString((int)WndManager.CommStringIndex.YES));
                  }
                  WaitWndHandler.Show(false, string.Empty,0,null);
              }
              else
              {
                  //  Waiting server update items until buy success
                  WaitWndHandler.Show(true, string.Empty,30000,null);                
              }
          });
      }
  }

  void EnableBuy(bool enable)
  {
      _btnBuy.Btn.isEnabled = enable;
  }

  void UpdateIAPList(int index, GameObject itemGO, object itemDataObj)
  {
      // Rows past the current item count are left untouched.
      if (index >= IAPValidItems.Count) return;

      var itemComp = itemDataObj as CListItemComp;
      var item = IAPValidItems[index];
      var vipData = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);

      itemComp.lbInfo0.text = string.Format("{0:n0}", item.Amount);
      itemComp.lbInfo1.text = string.Format("{0}%", item.Free);
      // topUpBonus is a fraction, so 0.05 is shown as "5%".
      itemComp.lbInfo2.text = string.Format("{0}%", vipData.topUpBonus * 100f);
      itemComp.lbInfo3.text = string.Format("{0:n0}", item.GetTotal(vipData.topUpBonus));
      itemComp.lbInfo4.text = item.GetFormattedPrice();


      itemComp.sprSale.gameObject.SetActive(item.Sale);
      itemComp.sprVip.spriteName = vipData.iconName;

      // Resets the button's press scale and offset when that component is present.
      UIButtonControl buttonComp = itemComp.btnCheck.Btn.GetComponent<UIButtonControl>();
      if (buttonComp != null)
      {
          buttonComp.pressed = Vector3.one;
          buttonComp.offsetPressed = Vector3.zero;
      }

      // Runs on every refresh, but SelectItem only acts when the index differs from the current
      // selection, so labels are not rewritten each time.
      if (_defaultItem == index)
      {
          UIToggle toggleComp = itemComp.btnCheck.Btn.GetComponent<UIToggle>();
          if (toggleComp != null)
          {
              toggleComp.value = true;
          }

          SelectItem(index, false);
      }
  }

  /// <summary>
  /// Updates the summary labels only for a new index below the item count.
  /// </summary>
  void SelectItem(int index, bool anim)
  {
      if ((_secectItem != index) && (index < IAPValidItems.Count))
      {
          _secectItem = index;

          var item = IAPValidItems[index];
          var vipData = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);

          lbVp.text = string.Format("+{0} VP", item.Vp);
          lbPoint.text = string.Format("{0:n0}", item.GetTotal(vipData.topUpBonus));
          lbCash.text = item.GetFormattedPrice();

          if (anim)
          {
              // Starts the VP label at double size and tweens it back to normal over 0.3 seconds.
              lbVp.transform.localScale = new Vector3(2.0f, 2.0f, 2.0f);
              TweenParms tweenParms = new TweenParms();
              tweenParms.Prop("localScale", Vector3.one);
              HOTween.To(lbVp.transform, 0.3f, tweenParms);
          }
          else
          {
              lbVp.transform.localScale = Vector3.one;
          }
      }
  }

  void OnClickItem(EventArgObj arg)
  {
      SelectItem(arg.EventIndex, true);
  }

  private class CListItemComp
  {
      [AutoMapping("lbInfo0")]
      public UILabel lbInfo0;

      [AutoMapping("lbInfo1")]
      public UILabel lbInfo1;

      [AutoMapping("lbInfo2")]
      public UILabel lbInfo2;

      [AutoMapping("lbInfo3")]
      public UILabel lbInfo3;

      [AutoMapping("lbInfo4")]
      public UILabel lbInfo4;

      [AutoMapping("sale")]
      public UISprite sprSale;

      [AutoMapping("vip")]
      public UISprite sprVip;

      [AutoMapping("btnCheck", "OnClickItem")]
      public UIButtonHolder btnCheck;
  }

  public override bool OnAddToOrder()
  {
      return true;
  }

  // Escape closes this UI
  public override bool OnEscapeClick()
  {
      // Escape takes the same path as the return button, including stopping the banner load.
      OnClickClose(null);
      return true;
  }

}
