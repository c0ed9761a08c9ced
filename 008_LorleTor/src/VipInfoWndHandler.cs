/*
 * Shows the player's VIP progress and a perk table for a window of six VIP levels. V_OnCreate
 * binds the dynamic list to UpdateVipInfo with one row per VipInfoTitle entry. Each V_OnUIUpdate
 * reads the current and next level data and picks the first visible level with
 * GetGuiVipLevelViewFrom. It then moves the CurrVipGO marker onto the player's column, fills the
 * progress bar and column headers, and refreshes the list, which calls UpdateVipInfo once per row
 * with the same window start. The top-up button swaps this window for the purchase window.
 */
using System.Collections.Generic;
using UnityEngine;
using LorleTor;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class VipInfoWndHandler : WndHandler
{
    public class CGroupUIData
    {
        [AutoMapping("/")]
        public GameObject GroupGO;

        [AutoMapping("sprVipIcon")]
        public UISprite SprVipIcon;

        [AutoMapping("lbInfo1")]
        public UILabel lbInfo1;
    }

    /// <summary>
    /// lbInfos holds the row title at index 0 and one text cell per column at 1 to 6; lbMoneys and
    /// sprIcons hold one money cell per column at 0 to 5.
    /// </summary>
    public class CListItemComp
    {
        [AutoMapping("lbInfo", 7)]
        public List<UILabel> lbInfos;
        [AutoMapping("lbMoney", 6)]
        public List<UILabel> lbMoneys;
        [AutoMapping("sprIcon", 6)]
        public List<UISprite> sprIcons;
    }

    [AutoMapping("btnTopUp", "OnClickTopUp")]
    public UIButtonHolder btnTopUp;
    [AutoMapping("btnClose", "OnClickClose")]
    public UIButtonHolder btnClose;

    [AutoMapping("lbVipValue")]
    public UILabel lbVipValue;
    [AutoMapping("win/progVipValue")]
    UIProgressBar _progVipPoints;
    [AutoMapping("win/VipIcon1")]
    UISprite _sprVipIcon1;
    [AutoMapping("win/VipIcon2")]
    UISprite _sprVipIcon2;

    [AutoMapping("win/groupCurrBoard")]
    GameObject CurrVipGO;

    [AutoMapping("win/groupTitle")]
    CGroupUIData groupTitle;

    private const int GUI_VIP_LEVEL_MAX_NUM = 6;

    [AutoMapping("win/group", GUI_VIP_LEVEL_MAX_NUM)]
    List<CGroupUIData> groups;

    [AutoMapping("VipListPanel/VipList")]
    private UIWellaviaDynamicList _vipInfoList;

    /// <summary>
    /// These are text ids for GetWndString, one per row, and their order must match the cases of
    /// GetVipInfo, where row 2 is the money row.
    /// </summary>
    private static readonly int[] VipInfoTitle = new int[] { 2, 4, 7, 8, 3, 6, 5 };

    public VipInfoWndHandler()
    {
    }

    protected override void V_OnCreate()
    {

        _vipInfoList.Init(typeof(CListItemComp), this, UpdateVipInfo);
        _vipInfoList.DynamicItemNum = VipInfoTitle.Length;

    }

    protected override void V_OnStaticUIUpdate()
    {
        btnTopUp.Label.text = "儲值";
        btnClose.Label.text = "關閉";
        groupTitle.lbInfo1.text = "VIP優惠";
    }

    protected override void V_OnUIUpdate()
    {
        VipLevelGameData curr = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel);
        VipLevelGameData next = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel + 1);

        int guiVipLevelViewFrom = GetGuiVipLevelViewFrom();

        // With VipLevel 8 the start is 4 and the offset is 4; with VipLevel 0 the start is 1, so
        // the offset of -1 is clamped to the first column.
        int vipViewOffset = (GlobalPlayData.Instance.MainPlayerData.VipLevel - guiVipLevelViewFrom).Limit(0, GUI_VIP_LEVEL_MAX_NUM - 1);

        // The offset is clamped to at most GUI_VIP_LEVEL_MAX_NUM - 1, which is the last group
        // index.
        CurrVipGO.transform.localPosition = groups[vipViewOffset].GroupGO.transform.localPosition;

        if (curr != null)
        {
            // At the top level there is no next level, so both icons show the current level, the
            // bar is empty and the label reads Max.
            if (next == null)
            {
                _sprVipIcon1.spriteName = curr.iconName;
                _sprVipIcon2.spriteName = curr.iconName;
                _progVipPoints.value = 0;
                lbVipValue.text = "Max";
            }
            else
            {
                _sprVipIcon1.spriteName = curr.iconName;

                _progVipPoints.value = GlobalPlayData.Instance.MainPlayerData.VipPoint.GetPercent(
                 GlobalPlayData.Instance.MainPlayerData.VipPointBottom, GlobalPlayData.Instance.MainPlayerData.VipPointTop, true);

                if (next != null)
                {
                    _sprVipIcon2.spriteName = next.iconName;

                    // Shows the points earned within the current level over that level's span:
                    // VipPoint 1500 with bottom 1000 and top 3000 shows 500/2000.
                    lbVipValue.text = string.Format("{0}/{1}",
                        GlobalPlayData.Instance.MainPlayerData.VipPoint - GlobalPlayData.Instance.MainPlayerData.VipPointBottom,
                        GlobalPlayData.Instance.MainPlayerData.VipPointTop - GlobalPlayData.Instance.MainPlayerData.VipPointBottom);
                }
                else
                {
                    _sprVipIcon2.spriteName = string.Empty;
                    lbVipValue.text = "0/0";
                }
            }


        }
        else
        {
            _sprVipIcon1.spriteName = string.Empty;
            _sprVipIcon2.spriteName = string.Empty;
            _progVipPoints.value = 0;
            lbVipValue.text = "0/0";
        }


        for (int idx = 0; idx < GUI_VIP_LEVEL_MAX_NUM; idx++)
        {
            // A column whose level has no data keeps its previous icon and name.
            curr = MainMono.ClientM.GDM.GetVipLevelData(idx + guiVipLevelViewFrom);

            if (curr != null)
            {
                groups[idx].SprVipIcon.spriteName = curr.iconName;
                groups[idx].lbInfo1.text = curr.vipName;
            }
        }

        _vipInfoList.RefreshItem(false);
    }



    private void OnShowFinish()
    {

    }

    protected override void V_OnVisiable(bool visiable)
    {
        if (visiable)
        {
        }
    }

    void OnClickTopUp(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(this.WndType);
        WndManager.Instance.RequestGUIShow(WndManager.WND_IAP);
    }

    void OnClickClose(EventArgObj arg)
    {
        WndManager.Instance.RequestGUIHide(this.WndType);
    }

    public override bool OnAddToOrder()
    {
        return true;
    }

    public override bool OnEscapeClick()
    {
        OnClickClose(null);
        return true;
    }

    /// <summary>
    /// Integer division truncates toward zero, so 1,500,000 gives 1M, 2,999 gives 2K and 999 stays
    /// 999.
    /// </summary>
    private string GetMoneyShortString(long money)
    {
        if (money / 1000000000 != 0)
        {
            return string.Format("{0}{1}", money / 1000000000, "B");
        }
        else if (money / 1000000 != 0)
        {
            return string.Format("{0}{1}", money / 1000000, "M");
        }
        else if (money / 1000 != 0)
        {
            return string.Format("{0}{1}", money / 1000, "K");
        }
        else
        {
            return string.Format("{0}", money);
        }
    }

    /// <summary>
    /// index is the list row. Fractional bonuses print as percents, so 0.05 becomes 5%. The two
    /// time values are divided by 60 before the Hr suffix, so 90 becomes 1.5.
    /// </summary>
    private string GetVipInfo(int index, VipLevelGameData levelGD)
    {
        switch (index)
        {
            case 0:
                return string.Format("{0}%", levelGD.topUpBonus * 100);
            case 1:
                return string.Format("{0}%", levelGD.expBonus * 100);
            case 2:
                return GetMoneyShortString(levelGD.levelUpBonusMoney);
            case 3:
                return string.Format("{0}%", levelGD.leaderboardBonus * 100);
            case 4:
                return string.Format("{0} Hr", (levelGD.onlineBonus / 60f).ToFloat1NoneZeroStr());
            case 5:
                return string.Format("x{0}", levelGD.dailyBonus);
            case 6:
                return string.Format("{0} Hr", (levelGD.keepTimeBonus / 60f).ToFloat1NoneZeroStr());
            default:
                return string.Empty;
        }
    }

    void UpdateVipInfo(int index, GameObject itemGO, object itemDataObj)
    {
        CListItemComp itemComp = itemDataObj as CListItemComp;

        itemComp.lbInfos[0].text = GetWndString(20, VipInfoTitle[index]);

        // The money row hides the plain text cells and shows each column's money label and icon
        // instead.
        bool isMoneyInfo = index == 2;

        int guiVipLevelViewFrom = GetGuiVipLevelViewFrom();

        for (int idx = 0; idx < GUI_VIP_LEVEL_MAX_NUM; idx++)
        {
            VipLevelGameData levelGD = MainMono.ClientM.GDM.GetVipLevelData(guiVipLevelViewFrom + idx);

            // A column with no level data keeps whatever visibility and text it had before.
            if (levelGD != null)
            {
                itemComp.lbInfos[idx + 1].gameObject.SetActive(!isMoneyInfo);
                itemComp.lbMoneys[idx].gameObject.SetActive(isMoneyInfo);
                itemComp.sprIcons[idx].gameObject.SetActive(isMoneyInfo);

                if (!isMoneyInfo)
                {
                    itemComp.lbInfos[idx + 1].text = GetVipInfo(index, levelGD);
                }
                else
                {
                    itemComp.lbMoneys[idx].text = GetVipInfo(index, levelGD);
                }
            }

        }
    }

    /// <summary>
    /// Returns the first of six visible levels, so that the window ends at the player's next level
    /// (capped at 12) and never starts below 1. VipLevel 8 gives 9-6+1 = 4, showing levels 4 to 9;
    /// VipLevel 2 gives 1; VipLevel 20 gives 12-6+1 = 7.
    /// </summary>
    private int GetGuiVipLevelViewFrom()
    {

        int guiVipLevelViewFrom = GlobalPlayData.Instance.MainPlayerData.VipLevel + 1;
        if (guiVipLevelViewFrom > 12)
        {
            guiVipLevelViewFrom = 12;
        }

        guiVipLevelViewFrom = guiVipLevelViewFrom - GUI_VIP_LEVEL_MAX_NUM + 1;

        return guiVipLevelViewFrom < 1 ? 1 : guiVipLevelViewFrom;
    }
}
