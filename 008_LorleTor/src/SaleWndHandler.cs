/*
 * Shows a timed sale window with a banner image, a countdown and three buy buttons, all fed from
 * static sale data. UpdateSuperSale, UpdateEventSale and UpdateNoSale copy the player's sale
 * fields into statics, request store product data and mark the window dirty. The next V_OnUIUpdate
 * then reloads the banner if its URL changed and refreshes the count label, the countdown and the
 * button states. A buy goes through the store purchase call behind a wait overlay. The window
 * closes itself when time runs out, when the close button is pressed, or when the deferred
 * AutoClose flag is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;
using protocolCoreMap;

/// <summary>
/// Deferred close request. Setting Enable marks the window dirty, so its next UI update calls
/// Update, which hides the window once and returns true. The flag is consumed, so a second Update
/// returns false. With a window id of -1 the window-manager calls are skipped, but Update still
/// reports the request.
/// </summary>
public class CloseWnd
{
    private bool _enable = false;
    private int _wnd = -1;
    public CloseWnd(int wnd){ _wnd = wnd; }
    /// <summary>
    /// Marks the window dirty even when set to false, so clearing the request still triggers one UI
    /// update.
    /// </summary>
    public bool Enable { set { _enable = value; if (_wnd != -1) WndManager.Instance.MarkUIDirty(_wnd); } }
    public bool Update()
    {
        if (_enable)
        {
            _enable = false;
            if (_wnd != -1) WndManager.Instance.RequestGUIHide(_wnd);
            return true;
        }
        return false;
    }
}

public class SaleWndHandler : WndHandler
{
    public class CButtonHolder
    {
        [AutoMapping("/", "OnClickBuy", 0)]
        public UIButtonHolder btn;
    };

    [AutoMapping("win", null, 0)]
    private GameObject _objWin;
    [AutoMapping("win/btnClose", "OnClickClose", 0)]
    private UIButtonHolder _btnClose;
    [AutoMapping("win/lbText", null, 0)]
    private UILabel lbText;
    [AutoMapping("win/lbTime", null, 0)]
    private UILabel lbTime;
    [AutoMapping("win/lbNum", null, 0)]
    private UILabel lbNum;
    /// <summary>
    /// EnableBuyButtons pairs button i with ProductIds[i], and OnClickBuy indexes ProductIds by the
    /// click's EventIndex.
    /// </summary>
    [AutoMapping("win/btnItem", null, 3)]
    private List<CButtonHolder> btnBuys;
    [AutoMapping("win/Loading", null, 0)]
    private GameObject _loading;
    [AutoMapping("win/Texture", null, 0)]
    private UITexture _textureBG;
    [AutoMapping("BackSel", null, 0)]
    private GameObject _backSel;

    private ImageLoader _imageLoader = new ImageLoader();
    /// <summary>
    /// URL of the banner currently displayed. It is set only after a successful load, so a failed
    /// load is retried on the next UI update.
    /// </summary>
    private string _curUrl;

    public static CloseWnd AutoClose = new CloseWnd((int)WndManager.WND_SALE);
    public static bool DataValid = false;
    public static bool BlockBack = true;
    /// <summary>
    /// Set by both sale updates and consumed by V_OnUIUpdate, so button states are recomputed once
    /// per new data set rather than on every dirty update.
    /// </summary>
    private static bool UpdateDisableIds = false;

    private static DateTime RemainTime;
    private static string BannerUrl;
    private static int BannerX;
    private static int BannerY;
    private static int SaleNum;
    private static string[] ProductIds;
    private static string[] DisableIds;

    /// <summary>
    /// Super sale: a single sale, with SaleNum 1, so the count label is hidden. Items already
    /// bought go into DisableIds, which disables their buttons.
    /// </summary>
    public static void UpdateSuperSale()
    {
        RemainTime = GlobalPlayData.Instance.MainPlayerData.TimeSuperSale;
        BannerUrl = GlobalWndData.GetStaticContentUrl(GlobalPlayData.Instance.MainPlayerData.SuperSaleBanner);
        BannerX = GlobalPlayData.Instance.MainPlayerData.SuperSaleBannerX;
        BannerY = GlobalPlayData.Instance.MainPlayerData.SuperSaleBannerY;
        SaleNum = 1;
        ProductIds = GlobalPlayData.Instance.MainPlayerData.SuperSaleItems.ToArray();
        DisableIds = GlobalPlayData.Instance.MainPlayerData.SuperSaleBoughtItems.ToArray();
        UpdateDisableIds = true;
        // The callback logs the count. A list that is null, or that doesn't have exactly three
        // items to match the three buttons, is also sent to the server as a client log.
        MainMono.ClientIAP.RequestProductData(ProductIds, delegate(List<IAPItemBase> productList)
        {
            string msg = "Super sale list received: " + ((productList != null) ? productList.Count.ToString() : "null");
            WellaviaDebug.Log(msg);

            //***利用log來判斷assets 檔案是否有被串改
            if (productList == null || productList.Count != 3)
            {
                CMD_CLIENT_LOG_ARG arg = new CMD_CLIENT_LOG_ARG();
                arg.message = msg;
                MainMono.ClientM.Send((int)protocolCoreMap.Cmd.CMD_CLIENT_LOG, arg, true);
            }
        });

        WndManager.Instance.MarkUIDirty((int)WndManager.WND_SALE);
    }

    /// <summary>
    /// Event sale: SaleNum comes from player data, and DisableIds is cleared, so
    /// EnableBuyButtons(true) enables every button.
    /// </summary>
    public static void UpdateEventSale()
    {
        DataValid = true;
        RemainTime = GlobalPlayData.Instance.MainPlayerData.TimeEventSale;
        BannerUrl = GlobalWndData.GetStaticContentUrl(GlobalPlayData.Instance.MainPlayerData.EventSaleBanner);
        BannerX = GlobalPlayData.Instance.MainPlayerData.EventSaleBannerX;
        BannerY = GlobalPlayData.Instance.MainPlayerData.EventSaleBannerY;
        SaleNum = GlobalPlayData.Instance.MainPlayerData.EventSaleNum;
        ProductIds = GlobalPlayData.Instance.MainPlayerData.EventSaleItems.ToArray();
        DisableIds = null;
        UpdateDisableIds = true;
        MainMono.ClientIAP.RequestProductData(ProductIds, delegate(List<IAPItemBase> productList)
        {
            string msg = "Event sale list received: " + ((productList != null) ? productList.Count.ToString() : "null");
            WellaviaDebug.Log(msg);

            //***利用log來判斷assets 檔案是否有被串改
            if (productList == null || productList.Count != 3)
            {
                CMD_CLIENT_LOG_ARG arg = new CMD_CLIENT_LOG_ARG();
                arg.message = msg;
                MainMono.ClientM.Send((int)protocolCoreMap.Cmd.CMD_CLIENT_LOG, arg, true); 
            }
        });

        WndManager.Instance.MarkUIDirty((int)WndManager.WND_SALE);
    }

    /// <summary>
    /// Clears the sale without hiding the window. BannerUrl, ProductIds and DisableIds keep their
    /// old values.
    /// </summary>
    public static void UpdateNoSale()
    {
        DataValid = false;
        RemainTime = DateTime.MinValue;
        SaleNum = 0;
        WndManager.Instance.MarkUIDirty((int)WndManager.WND_SALE);
    }

    protected override void V_OnCreate()
    {
    }

    protected override void V_OnStaticUIUpdate()
    {
        foreach (CButtonHolder info in btnBuys)
            info.btn.Label.text = GetWndString((int)WndManager.WND_SALE, 1);
        lbText.text = GetWndString((int)WndManager.WND_SALE, 3);
        _btnClose.Label.text = GetWndString((int)WndManager.WND_MSGBOX, 27);
    }

    protected override void V_OnUIUpdate()
    {
        // Reloads only when a banner URL exists and differs from the one shown. The old texture is
        // destroyed first and _curUrl is emptied, so no banner shows until the new one arrives.
        if (!String.IsNullOrEmpty(BannerUrl) && _curUrl != BannerUrl)
        {
            _objWin.SetActive(false);
            _imageLoader.Stop();
            _loading.SetActive(true);
            if (_textureBG.mainTexture != null)
            {
                //***清掉原本圖片
                UnityEngine.GameObject.Destroy(_textureBG.mainTexture);
                _textureBG.mainTexture = null;
                _curUrl = string.Empty;
            }
            // On success the texture is placed at BannerX, BannerY and sized to its pixels, while
            // the window panel stays hidden. On failure the panel comes back, the loading
            // indicator stays on and _curUrl stays unset.
            _imageLoader.Load(BannerUrl, 0.1f, delegate(string url, Texture2D tex)
            {
                if (tex != null)
                {
                    _loading.SetActive(false);
                    _curUrl = url;
                    _textureBG.mainTexture = tex;
                    _textureBG.transform.localPosition = new Vector3(BannerX, BannerY, 0);
                    _textureBG.MakePixelPerfect();
                }
                else
                {
                    _objWin.SetActive(true);
                }
            });
        }

        // The count label appears only for more than one sale. For example, SaleNum 3 fills string
        // 2 of the window's table with 3, while 0 or 1 hides the label.
        if (SaleNum > 1)
        {
            lbNum.gameObject.SetActive(true);
            lbNum.text = String.Format(GetWndString((int)WndManager.WND_SALE, 2), SaleNum);
        }
        else
        {
            lbNum.gameObject.SetActive(false);
        }

        UpdateSaleRemainTime();
        // Handles a pending AutoClose request. Update has already asked for the hide, so this step
        // stops the image load and clears DataValid.
        if (AutoClose.Update())
        {
            _imageLoader.Stop();
            DataValid = false;
        }
        if (UpdateDisableIds)
        {
            EnableBuyButtons(true);
            UpdateDisableIds = false;
        }
    }

    protected override void V_OnUIUpdateOneSec()
    {
        UpdateSaleRemainTime();
    }

    protected override void V_OnVisiable(bool visiable)
    {
        WellaviaDebug.Log("SaleWndHandler.V_OnVisiable");
        if (visiable)
        {
            _backSel.SetActive(BlockBack);
        }
    }

    private void OnClickClose(EventArgObj arg)
    {
        Close();
    }

    /// <summary>
    /// An offline click shows only a message box. An out-of-range index or an empty product id does
    /// nothing.
    /// </summary>
    private void OnClickBuy(EventArgObj arg)
    {
        if (!MainMono.Instance.IsConnectToServer)
        {
            MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 4),
                WndManager.GetWndString(22, 2), /*「確定」*/WndManager.GetWndString(0, 0),
                null, null, null);
            return;
        }

        if (arg.EventIndex >= 0 && arg.EventIndex < ProductIds.Length)
        {
            if (String.IsNullOrEmpty(ProductIds[arg.EventIndex]))
            {
                return;
            }
            // The buttons are disabled and a wait overlay is shown with 20000 until the store
            // calls back. The callback then re-enables the buttons through the bought-item filter.
            EnableBuyButtons(false);
            WaitWndHandler.Show(true, string.Empty, 20000);
            MainMono.ClientIAP.PurchaseConsumableProduct(ProductIds[arg.EventIndex], delegate(bool didSucceed, string error)
            {
                // Runs on both outcomes. A failure with no error text shows no message box, but it
                // still removes the wait overlay.
                EnableBuyButtons(true);
                // error block
                if (!didSucceed)
                {
                    if (!String.IsNullOrEmpty(error))
                    {
                        string content = String.Format(WndManager.GetWndString(22, 7), error);
                        MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3),
                            content,
                            WndManager.GetWndString(0, 0)/*「確定」*/, null, null, null);
                    }
                    WaitWndHandler.Show(false);
                }
                else
                {
                    // this should be triggered by server
                    WaitWndHandler.Show(true, string.Empty, 30000);
                }
            });
        }
    }

    /// <summary>
    /// Button i is enabled only when enable is true and, if DisableIds exists, i is within
    /// ProductIds and ProductIds[i] isn't listed in it. For example, ProductIds {a, b, c} with
    /// DisableIds {b} enables buttons 0 and 2, and button 1 shows string 4 instead of string 1.
    /// With DisableIds null, every button simply follows enable.
    /// </summary>
    private void EnableBuyButtons(bool enable)
    {
        int i = 0;
        foreach (CButtonHolder info in btnBuys)
        {
            bool enableOne = enable;
            if (enable && DisableIds != null)
            {
                if (i < ProductIds.Length)
                {
                    string id = ProductIds[i];
                    foreach (string d in DisableIds)
                    {
                        if (id == d)
                        {
                            enableOne = false;
                            break;
                        }
                    }
                }
                else
                {
                    enableOne = false;
                }
            }
            info.btn.Btn.isEnabled = enableOne;
            info.btn.Label.text = enableOne ? GetWndString((int)WndManager.WND_SALE, 1) : GetWndString((int)WndManager.WND_SALE, 4);
            ++i;
        }
    }

    private void UpdateSaleRemainTime()
    {
        // Rounds the remaining seconds up before splitting them. For example, 3725 gives 1:02:05,
        // and 125 has no hours, so it shows 02:05. Zero or less closes the window, which is why
        // this runs on both the UI update and the once-a-second update.
        int remainSec = RemainTime.LeftSec().CeilToInt();
        if (remainSec > 0)
        {
            int hour = remainSec / 3600;
            int min = (remainSec % 3600) / 60;
            int sec = remainSec % 60;
            if (hour == 0)
            {
                lbTime.text = String.Format("{0:d2}:{1:d2}", min, sec);
            }
            else
            {
                lbTime.text = String.Format("{0}:{1:d2}:{2:d2}", hour, min, sec);
            }
        }
        else
        {
            Close();
        }
    }

    /// <summary>
    /// Common close path for the close button and the expired countdown. It stops any banner
    /// download and clears DataValid before hiding.
    /// </summary>
    private void Close()
    {
        _imageLoader.Stop();
        DataValid = false;
        RequestGUIHide((int)WndManager.WND_SALE);
    }
}
