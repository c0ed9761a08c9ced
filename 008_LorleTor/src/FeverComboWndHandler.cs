/*
 * Plays a short "fever combo" banner showing a combo count and then hides itself. ShowCombo stores
 * the count in a static field and requests the window. When the window becomes visible with a
 * count above zero, the ProcessCombo coroutine runs on MainMono.Instance. It animates bars, a word
 * sprite, a light flash and the number group in with HOTween, holds for 1.5 s, animates them out
 * and hides the window 1 s later.
 */
using Holoville.HOTween;
using LorleTor;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FeverComboWndHandler : WndHandler
{
    [AutoMapping("Back/NumGroup")]
    private UIWidget _sprNumGroup;
    [AutoMapping("Back/NumBarGroup")]
    private UIWidget _numBarGroup;
    [AutoMapping("Back/NumGroup/lbNum")]
    private UILabel _lbNum;
    [AutoMapping("Back/FeverWord")]
    private UISprite _sprFeverWord;

    [AutoMapping("Back/Bar1")]
    private UISprite _sprBar1;
    [AutoMapping("Back/Bar2")]
    private UISprite _sprBar2;
    [AutoMapping("Back/Light")]
    private UISprite _sprLight;

    /// <summary>
    /// Static, so the value set by ShowCombo is available when the window becomes visible; it is
    /// never reset here, so showing the window again without ShowCombo replays the last count.
    /// </summary>
    private static int _comboNum = 0;
    public FeverComboWndHandler()
        : base()
    {

    }

    public static void ShowCombo(int combo)
    {
        _comboNum = combo;
        WndManager.Instance.RequestGUIShow((int)WndManager.WND_FEVER_COMBO);
    }

    protected override void V_OnCreate()
    {
        
    }

    protected override void V_OnStaticUIUpdate()
    {
        
    }

    protected override void V_OnVisiable(bool visiable)
    {
        // A count of zero or less leaves the window visible with no animation and no automatic
        // hide.
        if (visiable && _comboNum > 0)
        {
            _lbNum.text = _comboNum.ToString();
            MainMono.Instance.StartCoroutine(ProcessCombo());
        }
    }

    protected override void V_OnUIUpdate()
    {
        
    }

    /// <summary>
    /// Each element is given its starting alpha, position or scale before its tween is created, so
    /// the animation always starts from the same state however the previous run ended.
    /// </summary>
    IEnumerator ProcessCombo()
    {
        float inTime = 0.3f;

        //把"Bar1"移動到Center 並顯示
        _sprBar1.alpha = 0f;
        // Bar1 starts 430 units to the right of centre and later leaves to -430 on the left, so it
        // sweeps right to left; Bar2 uses the mirrored path.
        _sprBar1.transform.localPosition = new Vector3(430f,86f,0f);
        TweenParms parms = new TweenParms();
        parms.Prop("alpha", 1);
        HOTween.To(_sprBar1, inTime, parms);
        parms = new TweenParms();
        parms.Prop("localPosition", new Vector3(0f,86f,0f));
        HOTween.To(_sprBar1.transform, inTime, parms);
        //把"Bar2"移動到Center 並顯示
        _sprBar2.alpha = 0;
        _sprBar2.transform.localPosition = new Vector3(-430f, -11f, 0f);
        parms = new TweenParms();
        parms.Prop("alpha", 1);
        HOTween.To(_sprBar2, inTime, parms);
        parms = new TweenParms();
        parms.Prop("localPosition", new Vector3(-25f, -11f, 0f));
        HOTween.To(_sprBar2.transform, inTime, parms);
        //FeverWord 由 X5.5 縮小到 X1 並顯示
        _sprFeverWord.alpha = 0;
        // Only the X axis is stretched, so the word starts as a 5.5-times-wide strip and narrows
        // to normal width.
        _sprFeverWord.transform.localScale = new Vector3(5.5f,1f,1f);
        parms = new TweenParms();
        parms.Prop("alpha", 1);
        HOTween.To(_sprFeverWord, inTime, parms);
        parms = new TweenParms();
        parms.Prop("localScale", new Vector3(1f, 1f, 1f));
        HOTween.To(_sprFeverWord.transform, inTime, parms);
        //Light 閃一下
        _sprLight.alpha = 1f;
        parms = new TweenParms();
        parms.Prop("alpha", 0);
        HOTween.To(_sprLight, inTime*1.6f, parms);
        _sprLight.alpha = 0;
        parms = new TweenParms();
        parms.Prop("alpha", 1);
        parms.Delay(0.2f);
        HOTween.To(_numBarGroup, 0.4f, parms);
        //連擊數字出現
        _sprNumGroup.alpha = 0;
        parms = new TweenParms();
        parms.Prop("alpha", 1);
        // The 0.2 s delay shows the number group just after the bars and the word have started
        // their entrance.
        parms.Delay(0.2f);
        HOTween.To(_sprNumGroup, 0.4f, parms);
        //NumGroup 由 X 4.5 & Y2.5 縮小到1並顯示
        _sprNumGroup.transform.localScale = new Vector3(4.5f,2.5f,1f);
        parms = new TweenParms();
        parms.Delay(0.2f);
        parms.Prop("localScale", new Vector3(1f,1f,1f));
        HOTween.To(_sprNumGroup.transform, 0.2f, parms);

        // Visible time before the exit animation begins, counted from when the entrance tweens
        // were started.
        yield return new WaitForSeconds(1.5f);
        //ALL 淡出
        parms = new TweenParms();
        parms.Prop("alpha", 0);
        HOTween.To(_sprBar1,0.5f,parms);
        parms = new TweenParms();
        parms.Prop("localPosition", new Vector3(-430f, 86f, 0f));
        HOTween.To(_sprBar1.transform, 0.5f, parms);

        parms = new TweenParms();
        parms.Prop("alpha", 0);
        HOTween.To(_sprBar2, 0.5f, parms);
        parms = new TweenParms();
        parms.Prop("localPosition", new Vector3(430f, -11f, 0f));
        HOTween.To(_sprBar2.transform, 0.5f, parms);

        parms = new TweenParms();
        parms.Prop("alpha", 0);
        HOTween.To(_sprFeverWord, 0.8f, parms);

        parms = new TweenParms();
        parms.Prop("alpha", 0);
        HOTween.To(_numBarGroup, 0.4f, parms);
        parms = new TweenParms();
        parms.Prop("alpha", 0);
        HOTween.To(_sprNumGroup, 0.4f, parms);
        // The wait is longer than the longest exit tween (0.8 s on the word), so every fade
        // finishes before the window hides.
        yield return new WaitForSeconds(1f);
        RequestGUIHide(WndType);
    }

    void onFinish()
    {
    }

}
