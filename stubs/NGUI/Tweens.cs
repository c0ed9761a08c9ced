// Stand-in for NGUI's tweens: each moves its value over real time while enabled, then calls its
// finish delegates.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public float delay;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    private float factor;
    private bool forward = true;
    private float started = -1f;

    /// <summary>
    /// Plays once along a straight line and follows Time.deltaTime; NGUI's tweener can also loop or
    /// ping-pong, applies its animation curve and by default ignores the time scale.
    /// </summary>
    void Update()
    {
        if (started < 0f) started = Time.time;
        if (Time.time < started + delay) return;
        float step = duration > 0f ? Time.deltaTime / duration : 1f;
        factor = Mathf.Clamp01(factor + (forward ? step : -step));
        OnUpdate(factor);
        if ((forward && factor >= 1f) || (!forward && factor <= 0f))
        {
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }

    protected abstract void OnUpdate(float factor);

    public void SetOnFinished(EventDelegate.Callback del) { onFinished.Clear(); EventDelegate.Add(onFinished, del); }
    public void ResetToBeginning() { factor = forward ? 0f : 1f; started = -1f; OnUpdate(factor); }
    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }
    public void Play(bool forward) { this.forward = forward; started = -1f; enabled = true; }
    public virtual void SetStartToCurrentValue() { }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    public Vector3 value { get { return transform.localPosition; } set { transform.localPosition = value; } }
    protected override void OnUpdate(float f) { value = Vector3.Lerp(from, to, f); }
    public override void SetStartToCurrentValue() { from = value; }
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
