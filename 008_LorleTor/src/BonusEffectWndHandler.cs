/*
 * Plays a money-collecting effect. Show stores a depth, a source and a destination rectangle and a
 * text x position in static fields, then asks WndManager to open the window. ShowText queues the
 * strings to display. When the window becomes visible, V_OnVisiable starts light, coin and text
 * coroutines on MainMono. Each coroutine takes tween objects from a pool and adds one to _counter,
 * and CheckFinish hides the window once every effect has reported back. ShowText has to be called
 * after Show, because Show empties the text queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Holoville.HOTween;
using LorleTor;
using UnityEngine;

// 收錢的特效
public class BonusEffectWndHandler : WndHandler
{
    /// <summary>
    /// These fields are static so that Show can store the parameters before the window instance is
    /// visible. V_OnVisiable and the coroutines read them later.
    /// </summary>
    static int _depth;
    static float _fromX;
    static float _fromY;
    static int _fromWidth;
    static int _fromHeight;
    static float _toX;
    static float _toY;
    static int _toWidth;
    static int _toHeight;
    /// <summary>
    /// When this is false, V_OnVisiable skips the destination light burst and the coins. Only the
    /// source lights and the texts play.
    /// </summary>
    static bool _toEffect = true;
    static int _textX;

    [AutoMapping("/")]
    public UIPanel _panel;

    [AutoMapping("coin")]
    public GameObject _coin;

    [AutoMapping("light")]
    public RDXTweenPositionEx _light;

    [AutoMapping("money")]
    public UILabel _money;

    /// <summary>
    /// Counts the effects still running. With the destination effects on it reaches 15 + 15 + 10 +
    /// 2 = 42, and without them 15 + 2 = 17. CheckFinish counts it back down.
    /// </summary>
    int _counter;

    NGUIObjectPool<RDXTweenPositionEx> _poolCoin;
    NGUIObjectPool<RDXTweenPositionEx> _poolLight;
    NGUIObjectPool<UILabel> _poolText;
    /// <summary>
    /// RunTextEffect reads this by index. Entry 0 is shown first and entry 1 half a second later.
    /// Any entries after index 1 are never displayed.
    /// </summary>
    static List<string> _texts = new List<string>();

    static public void Show(int depth, float fromX, float fromY, int fromWidth, int fromHeight, float toX, float toY, int toWidth, int toHeight, int textX, bool toEffect = true)
    {
        _depth = depth;
        _fromX = fromX;
        _fromY = fromY;
        _fromWidth = fromWidth;
        _fromHeight = fromHeight;
        _toX = toX;
        _toY = toY;
        _toWidth = toWidth;
        _toHeight = toHeight;
        _textX = textX;
        // Clearing here means texts queued before this call are lost.
        _texts.Clear();
        _toEffect = toEffect;

        WndManager.Instance.RequestGUIShow(WndManager.WND_BONUS_EFFECT);

    }

    static public void ShowText(string text)
    {
        // Null or empty strings are skipped, so they never take up one of the two indexed slots.
        if (!string.IsNullOrEmpty(text))
            _texts.Add(text);
    }

    protected override void V_OnCreate()
    {
        // Each pool keeps its copies under _panel. Extra copies are created on demand if more than
        // the reserved number are in use at once.
        _poolLight = new NGUIObjectPool<RDXTweenPositionEx>(_panel.gameObject, _light.gameObject, 10);
        _poolCoin = new NGUIObjectPool<RDXTweenPositionEx>(_panel.gameObject, _coin, 10);
        _poolText = new NGUIObjectPool<UILabel>(_panel.gameObject, _money.gameObject, 1);
    }

    protected override void V_OnVisiable(bool visiable)
    {
        if (visiable)
        {
            _panel.depth = _depth;
            // The count starts from zero on every showing and is rebuilt by the loops below.
            _counter = 0;
            for (int i = 0; i < 3; ++i)
            {
                for (int j = 0; j < 5; ++j)
                {
                    // The count is raised before each coroutine starts. Each coroutine's first
                    // step is a wait, so all increments are done before any CheckFinish call can
                    // run.
                    _counter += 1;
                    // Source burst: three waves of five lights with base delays of 0, 0.4 and 0.8
                    // seconds. Each light rises to between 110 and 130 units above _fromY.
                    MainMono.Instance.StartCoroutine(RunLightEffect(
                        0.4f * i,
                        _fromX, _fromY, (int)_fromY + INTO_CENTER_HIGH_MIN, (int)_fromY + INTO_CENTER_HIGH_MAX));
                }
            }
            if (_toEffect)
            {
                for (int i = 0; i < 3; ++i)
                {
                    for (int j = 0; j < 5; ++j)
                    {
                        _counter += 1;
                        // Destination burst: the same three waves, each 0.4 seconds later. These
                        // lights rise to between 85 and 105 units above _toY.
                        MainMono.Instance.StartCoroutine(RunLightEffect(
                            0.4f + 0.4f * i,
                            _toX, _toY, (int)_toY + END_LIGHT_HIGH_MIN, (int)_toY + END_LIGHT_HIGH_MAX));
                    }
                }
                for (int i = 0; i < 10; ++i)
                {
                    _counter += 1;
                    MainMono.Instance.StartCoroutine(RunCoinEffect());
                }
            }
            for (int i = 0; i < 2; ++i)
            {
                _counter += 1;
                // Two text slots, index 0 and 1, matching the first two queued strings.
                MainMono.Instance.StartCoroutine(RunTextEffect(_textX, i));
            }
        }
        else
        {
        }
    }

    const int INTO_CENTER_HIGH_MIN = 110;
    const int INTO_CENTER_HIGH_MAX = 130;
    const int END_LIGHT_HIGH_MIN = 85;
    const int END_LIGHT_HIGH_MAX = 105;


    IEnumerator RunCoinEffect()
    {
        // Each coin waits a short random delay, for example RandomInt giving 3 means 0.3 seconds,
        // so the coins do not leave together.
        yield return new WaitForSeconds(WellaviaUtils.RandomInt(0, 4) / 10.0f);

        RDXTweenPositionEx coin = _poolCoin.NewObject();
        coin.ResetToBeginning();

        // Start and end points are random points in rectangles centred on the source and
        // destination. For example, a width of 100 gives an x offset from RandomInt(-50, 50).
        coin.from.x = _fromX + WellaviaUtils.RandomInt(-_fromWidth / 2, _fromWidth / 2);
        coin.from.y = _fromY + WellaviaUtils.RandomInt(-_fromHeight / 2, _fromHeight / 2);
        coin.to.x = _toX + WellaviaUtils.RandomInt(-_toWidth / 2, _toWidth / 2);
        coin.to.y = _toY + WellaviaUtils.RandomInt(-_toHeight / 2, _toHeight / 2);
        coin.ExtraYTo = coin.from.y + 50f; // 先往上跳然後再到目標位置

        coin.gameObject.SetActive(true);
        coin.PlayForward();
        // The coin goes back to the pool and counts as finished only when its tween completes.
        coin.SetOnFinished(() =>
        {
            _poolCoin.DeleteObject(coin);
            CheckFinish();
        });
    }

    IEnumerator RunLightEffect(
        float delay,
        float x, float y, int y1, int y2)
    {
        // The base wave delay is stretched by RandomInt(1, 5) / 5. A roll of 2, for example, adds
        // 0.4 seconds.
        yield return new WaitForSeconds(delay + WellaviaUtils.RandomInt(1, 5) / 5.0f);
        RDXTweenPositionEx tween = _poolLight.NewObject();
        tween.ResetToBeginning();

        // The horizontal spread always uses _fromWidth, even for the destination burst.
        // RandomInt(-w/4, w/4) * 2 gives even offsets; for example, a width of 100 and a roll of
        // 12 give +24.
        tween.from.x = x + WellaviaUtils.RandomInt(-_fromWidth / 4, _fromWidth / 4) * 2;
        tween.from.y = y + WellaviaUtils.RandomInt(-_fromHeight / 2, 0);
        // The light moves only vertically. to.y is an absolute value taken from the y1..y2 range
        // passed in.
        tween.to.x = tween.from.x;
        tween.to.y = WellaviaUtils.RandomInt(y1, y2);

        // Each light gets a random scale target (0.3 to 0.6 when RandomInt returns 3 to 6) and a
        // random duration, for example 0.7 seconds.
        tween.ExtraScaleTo.x = tween.ExtraScaleTo.y = WellaviaUtils.RandomInt(3, 6) / 10.0f;
        tween.duration = WellaviaUtils.RandomInt(5, 9) / 10.0f;
        tween.gameObject.SetActive(true);
        tween.PlayForward();
        tween.SetOnFinished(() =>
        {
            _poolLight.DeleteObject(tween);
            CheckFinish();
        });
    }

    IEnumerator RunTextEffect(float x, int index)
    {
        int counter = 0;
        string text = null;
        // Polls the queue every 0.1 seconds. After 20 polls, about 2 seconds, the loop gives up,
        // leaving text null.
        while (string.IsNullOrEmpty(text))
        {
            ++counter;
            if (counter > 20)
                break;
            yield return new WaitForSeconds(0.1f);
            if (index < _texts.Count)
                text = _texts[index];
        }

        // Without a text the slot still calls CheckFinish, so the counter still reaches zero.
        if (!string.IsNullOrEmpty(text))
        {
            // 先噴文字, 再噴第二個數值
            if (index > 0)
                yield return new WaitForSeconds(0.5f);
            UILabel money = _poolText.NewObject();
            money.text = text;
            money.gameObject.SetActive(true);
            money.gameObject.transform.localPosition = new Vector3(x, _fromY, 0);

            // Fades the label in over 0.5 seconds while it rises 40 units over 1.5 seconds.
            money.alpha = 0;
            TweenParms parms = new TweenParms();
            parms.Prop("alpha", 1);
            HOTween.To(
                money,
                0.5f,
                parms);
            // NewProp replaces the alpha property on the shared parms, so this tween animates only
            // the position.
            parms.NewProp("localPosition",
                        new Vector3(
                            x,
                            _fromY + 40,
                            0));
            HOTween.To(
                money.gameObject.transform,
                1.5f,
                parms);
            // Waits for the rise to end before the fade-out starts, so the label's total life is
            // 1.5 + 0.5 seconds.
            yield return new WaitForSeconds(1.5f);
            parms.NewProp("alpha", 0);
            // The OnComplete callback is attached only to the fade-out tween. The label goes back
            // to the pool after it has fully disappeared.
            parms.OnComplete(() =>
            {
                _poolText.DeleteObject(money);
                CheckFinish();
            });
            HOTween.To(
                money,
                0.5f,
                parms);
        }
        else
            CheckFinish();
    }

    void CheckFinish()
    {
        _counter -= 1;
        // Hides when the count reaches zero. The text queue is cleared here too, so strings left
        // unshown do not carry into the next showing.
        if (_counter <= 0)
        {
            _texts.Clear();
            WndManager.Instance.RequestGUIHide(WndManager.WND_BONUS_EFFECT);
        }
    }
}
