/*
 * GM-only debug window that lists water-position entries from the static WaterPosData. Each row
 * shows a name, current versus open position and a percentage with a progress bar. Two buttons ask
 * the server to reload the data, both using the bet amount for the current bet index and player
 * level. V_OnUIUpdate sizes the dynamic list to the entry count and refreshes it.
 * UpdateWaterPosListItem then fills each visible row.
 */
using System;
using protocolMap;
using LorleTor;
using UnityEngine;

public class GMWaterPosInfoWndHandler : WndHandler
{
    [AutoMapping("lbWPBet")]
    public UILabel WPBet;

    [AutoMapping("btnReload", "OnClickWPReload")]
    public UIButtonHolder WPbtnReload;
    [AutoMapping("btnFullReload", "OnClickWPFullReload")]
    public UIButtonHolder WPbtnFullReload;

    [AutoMapping("WaterPosListPanel/WaterPosList")]
    public UIWellaviaDynamicList WPList;

    /// <summary>
    /// Static; when null, the window shows "no data" and an empty list.
    /// </summary>
    public static PRT_WATERPOS_DATA_ARG WaterPosData;

    /// <summary>
    /// Row component type whose fields are bound by AutoMapping to each list item's child widgets.
    /// </summary>
    public class CLeftInfoGroup2ListItemComp
    {
        [AutoMapping("lbName")]
        public UILabel lbName;
        [AutoMapping("lbProg")]
        public UILabel lbProg;
        [AutoMapping("lbPer")]
        public UILabel lbPer;
        [AutoMapping("progBack")]
        public UISprite ProgBack;
        [AutoMapping("progFront")]
        public UISprite ProgFront;
    }

    public GMWaterPosInfoWndHandler()
        : base()
    {
    }


    /// <summary>
    /// Sends the same request as OnClickWPReload but with ReloadLevel 1. Nothing is sent unless the
    /// main player is a GM.
    /// </summary>
    void OnClickWPFullReload(LorleTor.EventArgObj arg)
    {
        if (GlobalPlayData.Instance.MainPlayerData.IsGM)
        {
            CMD_REQ_WATERPOS_RELOAD_ARG cmd = new CMD_REQ_WATERPOS_RELOAD_ARG();
            // The bet index is passed by ref, so this call can change the shared
            // TestWndHandler.CurrentBetIndex.
            int betMoney = Proj1Define.GetBetMoney(ref TestWndHandler.CurrentBetIndex,
                (int)GlobalPlayData.Instance.MainPlayerData.Level, true);
            cmd.BetMoney = betMoney;
            cmd.ReloadLevel = 1; 
            MainMono.ClientM.Send((int)protocolMap.Cmd.CMD_REQ_WATERPOS_RELOAD, cmd);
        }
    }

    void OnClickWPReload(LorleTor.EventArgObj arg)
    {
        if (GlobalPlayData.Instance.MainPlayerData.IsGM)
        {
            CMD_REQ_WATERPOS_RELOAD_ARG cmd = new CMD_REQ_WATERPOS_RELOAD_ARG();
            int betMoney = Proj1Define.GetBetMoney(ref TestWndHandler.CurrentBetIndex,
                (int)GlobalPlayData.Instance.MainPlayerData.Level, true);
            cmd.BetMoney = betMoney;
            cmd.ReloadLevel = 0;
            MainMono.ClientM.Send((int)protocolMap.Cmd.CMD_REQ_WATERPOS_RELOAD, cmd);
        }
    }

    protected override void V_OnCreate()
    {
        WPList.Init(typeof(CLeftInfoGroup2ListItemComp),
            this,
            UpdateWaterPosListItem);
        // The list starts empty until V_OnUIUpdate sets the count from WaterPosData.
        WPList.DynamicItemNum = 0;
    }

    /// <summary>
    /// Rows at or beyond the entry count are left unchanged. For example, CurPos 3.0 and OpenPos
    /// 4.0 give "3.0/4.0", a ratio of 0.75, "75%" and a bar fill of 0.75.
    /// </summary>
    private void UpdateWaterPosListItem(int index, GameObject itemGO, System.Object itemDataObj)
    {
        CLeftInfoGroup2ListItemComp comp = itemDataObj as CLeftInfoGroup2ListItemComp;
        if (index < WaterPosData.WaterPosDatas.Count)
        {
            comp.lbName.text = WaterPosData.WaterPosDatas[index].Name;
            comp.lbProg.text = WaterPosData.WaterPosDatas[index].CurPos.ToString("0.0") + "/" + WaterPosData.WaterPosDatas[index].OpenPos.ToString("0.0");
            float per = 0;
            // When OpenPos is 0 or negative the ratio stays 0, so the row shows "0%" and an empty
            // bar.
            if (WaterPosData.WaterPosDatas[index].OpenPos > 0)
            {
                per = (float)(WaterPosData.WaterPosDatas[index].CurPos/ WaterPosData.WaterPosDatas[index].OpenPos);
            }
            comp.lbPer.text = (per*100).ToString("0") + "%";
            comp.ProgFront.fillAmount = per;
        }
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    protected override void V_OnVisiable(bool visiable)
    {
        
    }

    protected override void V_OnUIUpdate()
    {
        if (WaterPosData != null)
        {
            WPBet.text = WaterPosData.Bet.ToString();
            WPList.DynamicItemNum = WaterPosData.WaterPosDatas.Count;
            WPList.RefreshItem(false);
        }
        else
        {
            WPBet.text = "no data";
            WPList.DynamicItemNum =0;
            WPList.RefreshItem(false);
        }
    }
}
