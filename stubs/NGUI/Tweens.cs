// Stand-in for NGUI's tweens: each moves its value over real time while enabled, then calls its
// finish delegates.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }
    public float duration = 1f;
    public float delay;
    public Style style = Style.Once;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    private float factor;
    private bool forward = true;
    private float started = -1f;

    public float tweenFactor { get { return factor; } set { factor = Mathf.Clamp01(value); Sample(factor); } }

    void Update()
    {
        if (started < 0f) started = Time.time;
        if (Time.time < started + delay) return;
        float step = duration > 0f ? Time.deltaTime / duration : 1f;
        factor = Mathf.Clamp01(factor + (forward ? step : -step));
        Sample(factor);
        if ((forward && factor >= 1f) || (!forward && factor <= 0f))
        {
            if (style == Style.Loop) factor = forward ? 0f : 1f;
            else if (style == Style.PingPong) forward = !forward;
            else { enabled = false; EventDelegate.Execute(onFinished); }
        }
    }

    protected abstract void OnUpdate(float factor);
    void Sample(float f) { OnUpdate(f); }

    public void SetOnFinished(EventDelegate.Callback del) { onFinished.Clear(); EventDelegate.Add(onFinished, del); }
    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }
    public void ResetToBeginning() { factor = forward ? 0f : 1f; started = -1f; Sample(factor); }
    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }
    public void Play(bool forward) { this.forward = forward; started = -1f; enabled = true; }
    public virtual void SetStartToCurrentValue() { }
    public virtual void SetEndToCurrentValue() { }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    public bool worldSpace;
    public Vector3 value { get { return transform.localPosition; } set { transform.localPosition = value; } }
    protected override void OnUpdate(float f) { value = Vector3.Lerp(from, to, f); }
    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;
    public Vector3 value { get { return transform.localScale; } set { transform.localScale = value; } }
    protected override void OnUpdate(float f) { value = Vector3.Lerp(from, to, f); }
    public override void SetStartToCurrentValue() { from = value; }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;
    protected override void OnUpdate(float f) { transform.localRotation = Quaternion.Euler(Vector3.Lerp(from, to, f)); }
}

public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    public float value
    {
        get { var w = GetComponent<UIWidget>(); if (w != null) return w.alpha; var p = GetComponent<UIPanel>(); return p != null ? p.alpha : 1f; }
        set { var w = GetComponent<UIWidget>(); if (w != null) w.alpha = value; var p = GetComponent<UIPanel>(); if (p != null) p.alpha = value; }
    }
    protected override void OnUpdate(float f) { value = Mathf.Lerp(from, to, f); }
}
