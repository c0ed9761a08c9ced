/*
 * Runs the daily-bonus window, where the player picks gift boxes laid out in a circle. Static
 * fields hold the bonus data (days, remaining picks, rewards, multiplier), and Reset sets them
 * back to their defaults. V_OnUIUpdate marks the streak days. If OpenIndex is -1 it redraws every
 * gift from Rewards; otherwise it animates the opening of that gift. Clicking a gift plays a star
 * burst, disables the button and sends a request to the server. When no picks are left, OpenGift
 * reveals the other gifts and switches to a totals panel. Rising-light loops run while DataValid
 * is true, and OnClickFinish ends them and returns their tweens to the pool.
 */
using Holoville.HOTween;
using Holoville.HOTween.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using LorleTor;
using UnityEngine;


public class DailyBonusWndHandler : WndHandler
{
    /// <summary>
    /// Rising-light coroutines keep spawning while this is true. OnClickFinish and Reset set it to
    /// false to stop them.
    /// </summary>
    public static bool DataValid = false;
    /// <summary>
    /// Decides whether the _backSel object is shown when the window becomes visible.
    /// </summary>
    public static bool BlockBack = true;
    public static int ContinueDays = 0;
    public static int BonusNum = 0;
    public static int BonusNumLeft = 0;
    public static float Factor = 0;
    public static int DailyBonus = 0;
    public static int FanBonus = 0;
    public static int VipBonus = 0;
    /// <summary>
    /// One value per gift. A nonzero value marks that gift as opened in SetGiftOpen.
    /// </summary>
    public static int[] Rewards;
    /// <summary>
    /// -1 means no gift is being opened. Any other value is the index of the gift that V_OnUIUpdate
    /// animates.
    /// </summary>
    public static int OpenIndex = -1;

    [AutoMapping("win/lbTitle")]
    private UILabel _lbTitle;
    [AutoMapping("win/btnFinish", "OnClickFinish")]
    private UIButtonHolder _btnFinish;
    [AutoMapping("win/lbStatus")]
    private UILabel _lbStatus;

    [AutoMapping("win/back/days")]
    private TabDaysGroup _tabDaysGroup;
    public class TabDaysGroup 
    {
        [AutoMapping("/")]
        public GameObject Obj;
        /// <summary>
        /// Expects seven day entries. The static pass labels them Day1 onward by adding the entry
        /// index.
        /// </summary>
        [AutoMapping("day", null, 7)]
        public List<DayGroup> Days;


        public class DayGroup
        {
            [AutoMapping("/")]
            public UISprite Spr;
            [AutoMapping("check")]
            public UISprite Check;
            [AutoMapping("lbInfo")]
            public UILabel lbInfo;
            [AutoMapping("lbText")]
            public UILabel lbText;
            [AutoMapping("lbInfo2")]
            public UILabel lbInfo2;
        }
    }

    [AutoMapping("win/info")]
    private TabInfoGroup _tabInfoGroup;
    class TabInfoGroup
    {
        [AutoMapping("/")]
        public GameObject Obj;
        [AutoMapping("lbText1")]
        public UILabel lbText1;
        [AutoMapping("lbText2")]
        public UILabel lbText2;
        [AutoMapping("lbText3")]
        public UILabel lbText3;
        [AutoMapping("lbText4")]
        public UILabel lbText4;
        [AutoMapping("lbText5")]
        public UILabel lbText5;
        [AutoMapping("lbText6")]
        public UILabel lbText6;
        [AutoMapping("lbText7")]
        public UILabel lbText7;
        [AutoMapping("lbText8")]
        public UILabel lbText8;
        [AutoMapping("lbToday")]
        public UILabelNumberRunner lbToday;
        [AutoMapping("lbFan")]
        public UILabelNumberRunner lbFan;
        [AutoMapping("lbVip")]
        public UILabelNumberRunner lbVip;
        [AutoMapping("lbTotal")]
        public UILabelNumberRunner lbTotal;
        [AutoMapping("btnFan", "OnClickFan")]
        public UIButtonHolder btnFan;
        [AutoMapping("btnShare", "OnClickShare")]
        public UIButtonHolder btnShare;
    }

    /// <summary>
    /// Nine gift entries. Their list index is the index used in Rewards, in OpenIndex and in the
    /// message sent by OnClickGift.
    /// </summary>
    [AutoMapping("win/back/circle/gift", null, 9)]
    public List<GiftGroup> btnGifts;
    public class GiftGroup 
    {
        [AutoMapping("/", "OnClickGift")]
        public UIButton btnGift;
        [AutoMapping("money")]
        public UILabel lbMoney;
        [AutoMapping("edge")]
        public UISprite sprEdge;
        [AutoMapping("circle")]
        public UISprite sprCircle;
        [AutoMapping("light", null, 3)]
        public List<UISprite> sprLights;
    }

    [AutoMapping("win/back/circle")]
    public GameObject _circle;

    [AutoMapping("win/back/circle/light")]
    public GameObject _light;

    [AutoMapping("win/back/circle/star")]
    public GameObject _star;

    [AutoMapping("BackSel")]
    public GameObject _backSel;

    
    NGUIObjectPool<RDXTweenPositionEx> _lightPool;
    NGUIObjectPool<RDXTweenPositionEx> _starPool;
    /// <summary>
    /// Holds the light tweens that are still running, so OnClickFinish can stop and return them.
    /// Finished tweens remove themselves from the list.
    /// </summary>
    LinkedList<RDXTweenPositionEx> _tweenList = new LinkedList<RDXTweenPositionEx>();

    const string MoneyFormat = "{0:n0}";
    const string GIFT_OPENING = "w011_05";
    const string GIFT_NOT_OPEN = "w011_04";
    const int LIGHT_PER_GEN = 4;

    /// <summary>
    /// Puts every static field back to its default, including DataValid = false, which stops any
    /// running light loops.
    /// </summary>
    public static void Reset()
    {
        DataValid = false;
        BlockBack = true;
        ContinueDays = 0;
        BonusNum = 0;
        BonusNumLeft = 0;
        Factor = 0;
        DailyBonus = 0;
        FanBonus = 0;
        VipBonus = 0;
        OpenIndex = -1;
        Rewards = null;
    }

    protected override void V_OnCreate()
    {
        // Both pools create their copies under _circle, so gift positions and effect positions
        // share the same local space.
        _lightPool = new NGUIObjectPool<RDXTweenPositionEx>(_circle, _light, 10);
        _starPool = new NGUIObjectPool<RDXTweenPositionEx>(_circle, _star, 15);

        _tabInfoGroup.lbToday.CustomNumberFormat = MoneyFormat;
        _tabInfoGroup.lbFan.CustomNumberFormat = MoneyFormat;
        _tabInfoGroup.lbVip.CustomNumberFormat = MoneyFormat;
        _tabInfoGroup.lbTotal.CustomNumberFormat = MoneyFormat;
    }

    protected override void V_OnStaticUIUpdate()
    {
        _lbTitle.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.Title);
        _btnFinish.Label.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.BtnFinish);
        int i = 0;
        foreach (var group in _tabDaysGroup.Days)
        {
            group.lbText.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.Info);
            // Relies on the Day labels being consecutive values starting at Day1. Entry i gets
            // Day1 + i.
            group.lbInfo.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.Day1 + i);
            // Some day entries have no lbInfo2, so the null check lets the same loop work for all
            // seven.
            if (group.lbInfo2 != null)
                group.lbInfo2.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.IncreaseText);

            ++i;
        }

        _tabInfoGroup.lbText1.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.InfoTotal);
        _tabInfoGroup.lbText2.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.InfoFan);
        _tabInfoGroup.lbText3.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.InfoVip);
        _tabInfoGroup.lbText4.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.EndText);
        _tabInfoGroup.lbText5.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.Bl1);
        _tabInfoGroup.lbText6.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.Bl1);
        _tabInfoGroup.lbText7.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.Bl1);
        _tabInfoGroup.lbText8.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.Bl1);
        _tabInfoGroup.btnFan.Label.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.BtnFan);
        _tabInfoGroup.btnShare.Label.text = GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.BtnShare);
    }

    protected override void V_OnUIUpdate()
    {
        // When there is no server connection, the window hides itself before reading any bonus
        // data.
        bool isConnected = MainMono.Instance.IsConnectToServer;
        if (!isConnected)       // 避免連線出問題 永遠打開著
        {
            WndManager.Instance.RequestGUIHide(WndType);
            return;
        }

        _lbStatus.text = string.Format(GetWndString((int)WndManager.WND_DAILY_BONUS, (int)LabelReflectionType.Status), BonusNum, BonusNumLeft);

        int day = 0;
        foreach (var group in _tabDaysGroup.Days)
        {
            bool check;
            // Days inside the streak are ticked, except the latest one while picks remain. For
            // example, with ContinueDays = 3 and BonusNumLeft = 1, days 0 and 1 are ticked and day
            // 2 is not; with BonusNumLeft = 0 all three are ticked.
            if (day < ContinueDays)
            {
                if (day + 1 != ContinueDays || BonusNumLeft == 0)
                    check = true;
                else
                    check = false;
                group.Spr.color = Color.white;
            }
            else
            {
                group.Spr.color = Color.gray;
                check = false;
            }

            if (group.Check != null)
                group.Check.gameObject.SetActive(check);

            if (group.lbInfo2 != null)
                group.lbInfo2.gameObject.SetActive(check);
            // A ticked day shows lbInfo2 and the check mark, and hides lbInfo. An unticked day
            // does the reverse.
            group.lbInfo.gameObject.SetActive(!check);

            ++day;
        }

        if (OpenIndex != -1)
        {
            // final is true when this was the last pick, which makes OpenGift reveal the other
            // gifts and the totals panel.
            MainMono.Instance.StartCoroutine(OpenGift(OpenIndex, BonusNumLeft == 0));
            // Lights start 0.5 seconds later, at the same time as the gift's circle starts fading
            // out.
            MainMono.Instance.StartCoroutine(OpenGiftLight(OpenIndex, 0.5f));
        }
        else
        {
            // With no pending opening, the day panel is shown, Finish stays disabled and every
            // gift is redrawn from Rewards.
            _tabDaysGroup.Obj.SetActive(true);
            _tabInfoGroup.Obj.SetActive(false);
            _btnFinish.Btn.isEnabled = false;
            int giftIndex = 0;
            foreach (GiftGroup gift in btnGifts)
            {
                SetGiftOpen(gift, giftIndex);
                ++giftIndex;
            }
        }
    }

    protected override void V_OnVisiable(bool visiable)
    {
        if (visiable)
        {
            _backSel.SetActive(BlockBack);
            AnalyticsManager.LogScreen("DailyBonus");
        }
    }

    IEnumerator OpenGift(int index, bool final)
    {
        // Waits 0.5 seconds, then fades out the circle that OnClickGift faded in, over 0.2
        // seconds.
        yield return new WaitForSeconds(0.5f);

        TweenParms parms = new TweenParms();
        parms.Prop("alpha", 0);
        HOTween.To(
            btnGifts[index].sprCircle,
            0.2f,
            parms);
        yield return new WaitForSeconds(0.2f);

        btnGifts[index].lbMoney.gameObject.SetActive(true);
        // Builds the reward text. A Factor of 1 shows only the amount, for example "500". A whole
        // Factor gives "500X2", and a fractional one gives "500X1.5". The same rule is repeated in
        // the final loop and in SetGiftOpen.
        if (Factor == 1)
            btnGifts[index].lbMoney.text = Rewards[index].ToString();
        else if (Factor - (int)Factor == 0)
            btnGifts[index].lbMoney.text = string.Format("{0}X{1:f0}", Rewards[index], Factor);
        else
            btnGifts[index].lbMoney.text = string.Format("{0}X{1:f1}", Rewards[index], Factor);
        // The amount grows from a tenth of its size to full size over 0.2 seconds.
        btnGifts[index].lbMoney.gameObject.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        parms.NewProp("localScale", Vector3.one);
        HOTween.To(
            btnGifts[index].lbMoney.gameObject.transform,
            0.2f,
            parms);

        btnGifts[index].sprEdge.gameObject.SetActive(true);
        SoundManager.Instance.PlaySound("DailyBonus", SoundManager.EChannelType.Normal);
        btnGifts[index].btnGift.normalSprite = GIFT_OPENING;
        foreach (var spr in btnGifts[index].sprLights)
            spr.gameObject.SetActive(true);

        if (final)
        {
            // After one more second, every gift whose amount is not yet visible is revealed with
            // its Rewards value and disabled.
            yield return new WaitForSeconds(1);
            int ii = 0;
            foreach (GiftGroup gift in btnGifts)
            {
                if (!gift.lbMoney.isVisible)
                {
                    gift.lbMoney.gameObject.SetActive(true);
                    if (Factor == 1)
                        gift.lbMoney.text = Rewards[ii].ToString();
                    else if (Factor - (int)Factor == 0)
                        gift.lbMoney.text = string.Format("{0}X{1:f0}", Rewards[ii], Factor);
                    else
                        gift.lbMoney.text = string.Format("{0}X{1:f1}", Rewards[ii], Factor);
                    gift.btnGift.normalSprite = GIFT_OPENING;
                    gift.btnGift.disabledColor = Color.grey;
                    gift.btnGift.isEnabled = false;
                }
                ii += 1;
            }

            // Switches from the day panel to the totals panel and enables Finish. The total
            // counter runs to DailyBonus + FanBonus + VipBonus.
            _tabInfoGroup.Obj.SetActive(true);
            _tabDaysGroup.Obj.SetActive(false);
            _btnFinish.Btn.isEnabled = true;
            _tabInfoGroup.lbToday.SetTargetNumber(string.Empty, DailyBonus, string.Empty, false);
            _tabInfoGroup.lbFan.SetTargetNumber(string.Empty, FanBonus, string.Empty, false);
            _tabInfoGroup.lbVip.SetTargetNumber(string.Empty, VipBonus, string.Empty, false);
            _tabInfoGroup.lbTotal.SetTargetNumber(string.Empty, DailyBonus + FanBonus + VipBonus, string.Empty, false);
        }
    }

    void SetGiftOpen(GiftGroup gift, int idx)
    {
        // A reward of zero is treated as an unopened gift. It stays clickable, and its amount,
        // edge and lights are hidden.
        bool opened = Rewards[idx] == 0 ? false : true;
        gift.btnGift.normalSprite = opened ? GIFT_OPENING : GIFT_NOT_OPEN;
        gift.btnGift.isEnabled = !opened;
        gift.btnGift.disabledColor = opened ? Color.grey : Color.white;
        gift.lbMoney.gameObject.SetActive(opened);
        gift.sprEdge.gameObject.SetActive(opened);
        // The click circle is always hidden here. Only OnClickGift shows it again.
        gift.sprCircle.gameObject.SetActive(false);
        foreach (var spr in gift.sprLights)
            spr.gameObject.SetActive(opened);
        if (opened)
        {
            if (Factor == 1)
                gift.lbMoney.text = Rewards[idx].ToString();
            else if (Factor - (int)Factor == 0)
                gift.lbMoney.text = string.Format("{0}X{1:f0}", Rewards[idx], Factor);
            else
                gift.lbMoney.text = string.Format("{0}X{1:f1}", Rewards[idx], Factor);
            // Every gift already opened starts its own endless light loop with no delay.
            MainMono.Instance.StartCoroutine(OpenGiftLight(idx, 0));
        }
    }

    IEnumerator OpenGiftLight(int index, float delay)
    {
        if (delay > 0)
            yield return new WaitForSeconds(delay);

        float x = btnGifts[index].btnGift.transform.localPosition.x;
        float y = btnGifts[index].btnGift.transform.localPosition.y;
        // Spawns LIGHT_PER_GEN (4) lights every 0.5 seconds, until DataValid becomes false.
        while (DataValid)
        {
            for (int i = 0; i < LIGHT_PER_GEN; ++i)
            {
                MainMono.Instance.StartCoroutine(OpenGiftLightSingle(x, y));
            }
            yield return new WaitForSeconds(0.5f);
        }
    }

    IEnumerator OpenGiftLightSingle(float x, float y)
    {
        yield return new WaitForSeconds(WellaviaUtils.RandomInt(0, 2) / 10.0f);

        // Checked again after the random delay, so no new light is taken from the pool once Finish
        // has been clicked.
        if (!DataValid)
            yield break;

        RDXTweenPositionEx tween = _lightPool.NewObject();
        _tweenList.AddLast(tween);
        tween.ResetToBeginning();

        // The x offset is an even number from RandomInt(-17, 17) * 2, for example a roll of 5
        // gives +10. The light then rises straight up to between 35 and 45 units above the gift.
        tween.from.x = x + WellaviaUtils.RandomInt(-17, 17) * 2;
        tween.from.y = y + WellaviaUtils.RandomInt(-2, 10) * 2;
        tween.to.x = tween.from.x;
        tween.to.y = y + WellaviaUtils.RandomInt(35, 45);

        tween.ExtraScaleTo.x = tween.ExtraScaleTo.y = WellaviaUtils.RandomInt(2, 3) / 10.0f;
        // The duration is a whole number of seconds from RandomInt(1, 3).
        tween.duration = WellaviaUtils.RandomInt(1, 3);
        tween.gameObject.SetActive(true);
        tween.PlayForward();
        tween.SetOnFinished(() =>
        {
            _tweenList.Remove(tween);
            _lightPool.DeleteObject(tween);
        });
    }

    IEnumerator OpenGiftStarSingle(float fromX, float fromY, float toX, float toY, float scale, float rotate, float dur)
    {
        yield return new WaitForSeconds(WellaviaUtils.RandomInt(0, 1) / 10.0f);

        // Star tweens are not added to _tweenList. Each one returns itself to _starPool when its
        // tween finishes.
        RDXTweenPositionEx tween = _starPool.NewObject();
        tween.ResetToBeginning();

        tween.from.x = fromX;
        tween.from.y = fromY;
        tween.to.x = toX;
        tween.to.y = toY;
        tween.ExtraYTo = 20;

        tween.ExtraScaleTo.x = tween.ExtraScaleTo.y = scale;
        tween.ExtraRotTo.z = rotate;
        tween.duration = dur;
        tween.gameObject.SetActive(true);
        tween.PlayForward();
        tween.SetOnFinished(() =>
        {
            _starPool.DeleteObject(tween);
        });
    }

    void OnClickFinish(EventArgObj arg)
    {
        // The window is hidden and the light loops are stopped together. Each running light is
        // disabled and returned to the pool before the list is emptied.
        WndManager.Instance.RequestGUIHide(WndManager.WND_DAILY_BONUS);
        DataValid = false;
        foreach (var tween in _tweenList)
        {
            tween.enabled = false;
            _lightPool.DeleteObject(tween);
        }
        _tweenList.Clear();
    }


    void OnClickGift(EventArgObj arg)
    {
        // Clicks are ignored when no picks remain.
        if (BonusNumLeft > 0)
        {
            int i = arg.EventIndex;
            SoundManager.Instance.PlaySound("DailyBonusOpen", SoundManager.EChannelType.Normal);
            btnGifts[i].sprCircle.gameObject.SetActive(true);
            btnGifts[i].sprCircle.alpha = 0;
            TweenParms parms = new TweenParms();
            parms.Prop("alpha", 1);
            HOTween.To(
                btnGifts[i].sprCircle,
                0.2f,
                parms);

            float x = btnGifts[i].btnGift.gameObject.transform.localPosition.x;
            float y = btnGifts[i].btnGift.gameObject.transform.localPosition.y;

            // Five stars fly from fixed offsets around the gift toward fixed targets. Each gets a
            // random scale, a random rotation in tens of degrees (negative rotations for the
            // right-hand stars and the one heading down-right) and a random duration.
            MainMono.Instance.StartCoroutine(
                OpenGiftStarSingle(
                x,
                y + 24,
                x + 39,
                y + 64,
                WellaviaUtils.RandomInt(6, 10) / 10.0f,
                -WellaviaUtils.RandomInt(10, 12) * 10,
                WellaviaUtils.RandomInt(3, 6) / 10.0f));
            MainMono.Instance.StartCoroutine(
                OpenGiftStarSingle(
                x + 2,
                y + 10,
                x - 57,
                y - 27,
                WellaviaUtils.RandomInt(6, 10) / 10.0f,
                WellaviaUtils.RandomInt(14, 16) * 10,
                WellaviaUtils.RandomInt(3, 6) / 10.0f));
            MainMono.Instance.StartCoroutine(
                OpenGiftStarSingle(
                x + 6,
                y + 18,
                x + 65,
                y - 5,
                WellaviaUtils.RandomInt(6, 10) / 10.0f,
                -WellaviaUtils.RandomInt(12, 14) * 10,
                WellaviaUtils.RandomInt(3, 6) / 10.0f));
            MainMono.Instance.StartCoroutine(
                OpenGiftStarSingle(
                x,
                y,
                x + 41,
                y - 48,
                WellaviaUtils.RandomInt(6, 10) / 10.0f,
                -WellaviaUtils.RandomInt(14, 16) * 10,
                WellaviaUtils.RandomInt(5, 6) / 10.0f));
            MainMono.Instance.StartCoroutine(
                OpenGiftStarSingle(
                x,
                y,
                x - 52,
                y + 41,
                WellaviaUtils.RandomInt(6, 10) / 10.0f,
                WellaviaUtils.RandomInt(12, 14) * 10,
                WellaviaUtils.RandomInt(5, 6) / 10.0f));
            // The button is disabled before the request is sent, so the same gift cannot be
            // requested twice while waiting for the reply.
            btnGifts[i].btnGift.isEnabled = false;

            protocolMap.CMD_GET_DAILY_BONUS_ARG cmd = new protocolMap.CMD_GET_DAILY_BONUS_ARG();
            // The request carries only the gift's list index.
            cmd.Index = i;
            MainMono.ClientM.Send(1010, cmd, false);
        }
    }

    void OnClickFan(EventArgObj arg)
    {
        MainMono.Instance.OpenFanPage();
    }

    void OnClickShare(EventArgObj arg)
    {
    }
}
