/*
 * Implements a GM debug window: a selector list of named sub-panels, where picking one shows only
 * that panel and a back button returns to the list. Sub0 pages through an 8001-row list of odds
 * indexes and sends a get-odds-pattern request for the row clicked. Sub1 shows seven static world
 * fill rates as percentages and sends edited values back as fractions. Sub2 sends a fast-spin
 * count. V_OnCreate must register every sub-panel before sizing the selector list and calling
 * ShowSubPanel(-1), because both read _subPanelInfos. The static ShowGMPanel lets other code
 * toggle the window without an instance.
 */
using System.Collections.Generic;
using UnityEngine;
using LorleTor;

public class GMWndHandler : WndHandler
{
   
          /// <summary>
          /// Row layout for the odds list; each row's button reaches OnClickGMPanelGetOdds, which
          /// turns the row's EventIndex into an odds index.
          /// </summary>
          public class CGMPanelOddsListComp
  {
            [AutoMapping("btnGetOdds", "OnClickGMPanelGetOdds")]
            public UIButtonHolder btnOdds;
  };

          /// <summary>
          /// Row layout for the sub-panel selector list; each row's button reaches
          /// OnClickGMSubPanelSel.
          /// </summary>
          public class CGMPanelSubListComp
  {
      [AutoMapping("btnSelPanel", "OnClickGMSubPanelSel")]
      public UIButtonHolder btnSelPanel;
  };
    
  public class CGMPanelCompSub0
  {
      [AutoMapping("/")]
      public GameObject OwnerGO;

      [AutoMapping("btnAdd", "OnClickGMOddsAdd")]
      public UIButtonHolder btnAdd;

      [AutoMapping("btnAdd2", "OnClickGMOddsAdd2")]
      public UIButtonHolder btnAdd2;

      [AutoMapping("btnDec", "OnClickGMOddsDec")]
      public UIButtonHolder btnDec;

      [AutoMapping("btnDec2", "OnClickGMOddsDec2")]
      public UIButtonHolder btnDec2;

      /// <summary>
      /// V_OnCreate sets this list to 8001 items, so rows are labelled 0 to 8000.
      /// </summary>
      [AutoMapping("OddsListPanel/OddsList")]
      public UIWellaviaDynamicList OddsList;
    
    }


    /// <summary>
    /// Pairs an input field with its title label; Sub1 uses seven of these and Sub2 one.
    /// </summary>
    public class CGMPanelSub1InputHolder
    {
        [AutoMapping("/")]
        public UIInput InputComp;

        [AutoMapping("Title")]
        public UILabel lbTitle;
    }
  public class CGMPanelCompSub1
  {
      [AutoMapping("/")]
      public GameObject OwnerGO;

      /// <summary>
      /// Must stay at seven: OnClickGMSub1SendUpdate, UpdateSubPanelContents and V_OnStaticUIUpdate
      /// all index entries 0 to 6 directly.
      /// </summary>
      private const int WORLD_FILL_RATE_NUM = 7;
      [AutoMapping("edtRate",WORLD_FILL_RATE_NUM)]
      public List<CGMPanelSub1InputHolder> edtWorldFillRates;

      [AutoMapping("btnSend", "OnClickGMSub1SendUpdate")]
      public UIButtonHolder btnSendUpdate;
  }

  /// <summary>
  /// Sub3 to Sub5 reuse this layout, but OnClickGMSub2Go only reads the count from Sub2's input.
  /// </summary>
  public class CGMPanelCompSub2
  {
      [AutoMapping("/")]
      public GameObject OwnerGO;

      [AutoMapping("btnGo", "OnClickGMSub2Go")]
      public UIButtonHolder btnSendGo;

      [AutoMapping("edtNum0")]
      public CGMPanelSub1InputHolder edtFastSpinNum;
  }

  public class CGMPanelComp
  {

    [AutoMapping("/")]
    public UIPanel Panel;

    [AutoMapping("SubListPanel")]
    public UIPanel SubListPanel;

    [AutoMapping("SubListPanel/SubList")]
    public UIWellaviaDynamicList SubList;

    [AutoMapping("Sub0")]
    public CGMPanelCompSub0 Sub0;

    [AutoMapping("Sub1")]
    public CGMPanelCompSub1 Sub1;

    [AutoMapping("Sub2")]
    public CGMPanelCompSub2 Sub2;

    [AutoMapping("Sub3")]
    public CGMPanelCompSub2 Sub3;

    [AutoMapping("Sub4")]
    public CGMPanelCompSub2 Sub4;

    [AutoMapping("Sub5")]
    public CGMPanelCompSub2 Sub5;

  };

  [AutoMapping("btnGoBack", "OnClickGoBack")]
  private UIButtonHolder _btnGoBack;

  [AutoMapping("/")]
  private CGMPanelComp _GMPanel;
    
    
  /// <summary>
  /// Static so the parameterless ShowGMPanel can flip visibility without an instance.
  /// </summary>
  private static bool _show = false;
  /// <summary>
  /// Rates are kept as fractions and shown multiplied by 100; this class only reads them.
  /// </summary>
  public static float GMWorldFillRate = 0.0f;
  public static float GMWorldFillRateBigJP = 0.0f;
  public static float GMWorldFillRateSmallJP = 0.0f;
  public static float GMWorldFillRateByBet = 0.0f;
  public static float GMWorldFillRateFever = 0.0f;
  public static float GMWorldFillRateMachine = 0.0f;
  public static float GMWorldFillRatePersonal = 0.0f;

  /// <summary>
  /// -1 means the selector list is showing and no sub-panel is active.
  /// </summary>
  private int _curSubIndex = -1;
  public static void ShowGMPanel()
  {
    ShowGMPanel(!_show);
  }
  public static void ShowGMPanel(bool show)
  {
    _show = show;
    if (_show)
    {
      WndManager.Instance.RequestGUIShow((int)WndManager.WND_GM);
    }
    else
    {
      WndManager.Instance.RequestGUIHide((int)WndManager.WND_GM);
    }
  }

  void OnClickGMOddsAdd(EventArgObj arg)
  {
      // Moves the scroll position by the length of 100 items, e.g. an item size of 40 shifts it by
      // 4000; the Add2/Dec handlers below use +500, -100 and -500 the same way.
      _GMPanel.Sub0.OddsList.SetCurrentPos(_GMPanel.Sub0.OddsList.GetCurrentPos() + 100f * _GMPanel.Sub0.OddsList.ListItemSize);
  }
  void OnClickGMOddsAdd2(EventArgObj arg)
  {
      _GMPanel.Sub0.OddsList.SetCurrentPos(_GMPanel.Sub0.OddsList.GetCurrentPos() + 500f * _GMPanel.Sub0.OddsList.ListItemSize);
  }
  void OnClickGMOddsDec(EventArgObj arg)
  {
      _GMPanel.Sub0.OddsList.SetCurrentPos(_GMPanel.Sub0.OddsList.GetCurrentPos() - 100f * _GMPanel.Sub0.OddsList.ListItemSize);
  }
  void OnClickGMOddsDec2(EventArgObj arg)
  {
      _GMPanel.Sub0.OddsList.SetCurrentPos(_GMPanel.Sub0.OddsList.GetCurrentPos() - 500f * _GMPanel.Sub0.OddsList.ListItemSize);
  }

  void OnClickGoBack(EventArgObj arg)
  {
      // Index -1 hides every sub-panel and shows the selector list again.
      ShowSubPanel(-1);
  }

  void OnClickGMPanelGetOdds(EventArgObj arg)
  {
      protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG data_sending = new protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG();
      // Adds the list's StartIndex to the clicked row's EventIndex, so with StartIndex 300 and
      // EventIndex 2 the request asks for odds 302, matching the label UpdateGMGetOddsListItem
      // gave that row.
      data_sending.Odds = _GMPanel.Sub0.OddsList.StartIndex + arg.EventIndex;
      MainMono.ClientM.Send((int)protocolMap.Cmd.CMD_GM_REQ_GET_ODDS_PATTERN, data_sending, false);
  }

  void OnClickGMSub2Go(EventArgObj arg)
  {

      protocolMap.CMD_GM_FAST_SPIN_ARG data_sending = new protocolMap.CMD_GM_FAST_SPIN_ARG();
      data_sending.num = _GMPanel.Sub2.edtFastSpinNum.InputComp.value.ToInt();

      MainMono.ClientM.Send((int)protocolMap.Cmd.CMD_GM_FAST_SPIN, data_sending, false);
  }

  void OnClickGMSub1SendUpdate(EventArgObj arg)
  {
      protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG data_sending = new protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG();
      // Inputs are percentages, so typing 12.5 sends 0.125; the order of fields matches the titles
      // set in V_OnStaticUIUpdate.
      data_sending.rate = _GMPanel.Sub1.edtWorldFillRates[0].InputComp.value.ToFloat() / 100f;
      data_sending.rateBigJP = _GMPanel.Sub1.edtWorldFillRates[1].InputComp.value.ToFloat() / 100f;
      data_sending.rateSmallJP = _GMPanel.Sub1.edtWorldFillRates[2].InputComp.value.ToFloat() / 100f;
      data_sending.rateByBet = _GMPanel.Sub1.edtWorldFillRates[3].InputComp.value.ToFloat() / 100f;
      data_sending.rateFever = _GMPanel.Sub1.edtWorldFillRates[4].InputComp.value.ToFloat() / 100f;
      data_sending.rateMachine = _GMPanel.Sub1.edtWorldFillRates[5].InputComp.value.ToFloat() / 100f;
      data_sending.ratePersonal = _GMPanel.Sub1.edtWorldFillRates[6].InputComp.value.ToFloat() / 100f;

      MainMono.ClientM.Send((int)protocolMap.Cmd.CMD_GM_SET_WORLD_FILL_RATE, data_sending, false);
  }

  void OnClickGMSubPanelSel(EventArgObj arg)
    {
        // Same offset rule as the odds list: the absolute row index is also the index into
        // _subPanelInfos.
        ShowSubPanel(arg.EventIndex + _GMPanel.SubList.StartIndex);


    }
    
   
  private class CSubPanelInfo
  {
      public string Name;
      public GameObject Comps;
  }
  /// <summary>
  /// The order of AddSubPanel calls defines each sub-panel's index, used by ShowSubPanel, the
  /// selector rows and UpdateSubPanelContents.
  /// </summary>
  private List<CSubPanelInfo> _subPanelInfos = new List<CSubPanelInfo>();
  protected override void V_OnCreate()
  {
      _GMPanel.SubList.Init(typeof(CGMPanelSubListComp), this, UpdateGMSubListItem);
      _GMPanel.Sub0.OddsList.Init(typeof(CGMPanelOddsListComp), this, UpdateGMGetOddsListItem);
      // Sized before any sub-panel is shown so the first refresh draws all rows.
      _GMPanel.Sub0.OddsList.DynamicItemNum = 8001;
      AddSubPanel("測試盤面資料", _GMPanel.Sub0.OwnerGO);
      AddSubPanel("設定灌水倍率", _GMPanel.Sub1.OwnerGO);
      AddSubPanel("Spin測試", _GMPanel.Sub2.OwnerGO);
      AddSubPanel("其他", _GMPanel.Sub3.OwnerGO);
      AddSubPanel("其他", _GMPanel.Sub4.OwnerGO);
      AddSubPanel("其他", _GMPanel.Sub5.OwnerGO);
      // Set only after every AddSubPanel call so each selector row has a matching entry for
      // UpdateGMSubListItem.
      _GMPanel.SubList.DynamicItemNum = _subPanelInfos.Count;
      ShowSubPanel(-1);
  }

  void AddSubPanel(string name,GameObject comps)
  {
    CSubPanelInfo info = new CSubPanelInfo();
    info.Name = name;
    info.Comps = comps;
    _subPanelInfos.Add(info);
  }

  /// <summary>
  /// Activates only the panel whose index matches; an index of -1 or beyond the list leaves every
  /// panel inactive. Only -1 brings back the selector list and hides the back button, and the dirty
  /// mark makes V_OnUIUpdate refill the newly shown panel.
  /// </summary>
  void ShowSubPanel(int index)
  {
      _curSubIndex = index;

      for (int i = 0; i < _subPanelInfos.Count; i++)
      {
          if (_curSubIndex == i)
          {
              _subPanelInfos[i].Comps.SetActive(true);
          }
          else
          {
              _subPanelInfos[i].Comps.SetActive(false);
          }
      }
      if (_curSubIndex == -1)
      {
          _GMPanel.SubListPanel.gameObject.SetActive(true);
          _btnGoBack.OwnerObj.SetActive(false);
      }
      else
      {
          _GMPanel.SubListPanel.gameObject.SetActive(false);
          _btnGoBack.OwnerObj.SetActive(true);
      }
      WndManager.Instance.MarkUIDirty((int)WndManager.WND_GM);
  }

    void UpdateGMSubListItem(int index, GameObject itemGO, object itemDataObj)
  {
      CGMPanelSubListComp itemComp = itemDataObj as CGMPanelSubListComp;
      // Safe to index directly only while SubList.DynamicItemNum equals _subPanelInfos.Count.
      itemComp.btnSelPanel.Label.text = _subPanelInfos[index].Name;
  }

    void UpdateGMGetOddsListItem(int index, GameObject itemGO, object itemDataObj)
    {
        CGMPanelOddsListComp itemComp = itemDataObj as CGMPanelOddsListComp;
        itemComp.btnOdds.Label.text = index.ToString();
    }
  protected override void V_OnStaticUIUpdate()
  {
      // Title order must match the rate fields read in OnClickGMSub1SendUpdate.
      _GMPanel.Sub1.edtWorldFillRates[0].lbTitle.text = "All";
      _GMPanel.Sub1.edtWorldFillRates[1].lbTitle.text = "大JP";
      _GMPanel.Sub1.edtWorldFillRates[2].lbTitle.text = "小JP";
      _GMPanel.Sub1.edtWorldFillRates[3].lbTitle.text = "分BET";
      _GMPanel.Sub1.edtWorldFillRates[4].lbTitle.text = "Fever";
      _GMPanel.Sub1.edtWorldFillRates[5].lbTitle.text = "機台彩金";
      _GMPanel.Sub1.edtWorldFillRates[6].lbTitle.text = "個人彩金";

  }

  protected override void V_OnVisiable(bool visiable)
  {

  }

  protected override void V_OnUIUpdate()
  {

      UpdateSubPanelContents();
  }

  /// <summary>
  /// Only Sub1 has content to refresh; each stored fraction is shown with one decimal, so 0.1234
  /// becomes "12.3".
  /// </summary>
  public void UpdateSubPanelContents()
  {
      if (_curSubIndex == 0)
      {

      }
      else if (_curSubIndex == 1)
      {
          
          _GMPanel.Sub1.edtWorldFillRates[0].InputComp.value = (GMWorldFillRate * 100f).ToString("0.0");
          _GMPanel.Sub1.edtWorldFillRates[1].InputComp.value = (GMWorldFillRateBigJP * 100f).ToString("0.0");
          _GMPanel.Sub1.edtWorldFillRates[2].InputComp.value = (GMWorldFillRateSmallJP * 100f).ToString("0.0");
          _GMPanel.Sub1.edtWorldFillRates[3].InputComp.value = (GMWorldFillRateByBet * 100f).ToString("0.0");
          _GMPanel.Sub1.edtWorldFillRates[4].InputComp.value = (GMWorldFillRateFever * 100f).ToString("0.0");
          _GMPanel.Sub1.edtWorldFillRates[5].InputComp.value = (GMWorldFillRateMachine * 100f).ToString("0.0");
          _GMPanel.Sub1.edtWorldFillRates[6].InputComp.value = (GMWorldFillRatePersonal * 100f).ToString("0.0");

      }
      else if (_curSubIndex == 2)
      {

      }
  }

}
