// Stand-in for HOTween, Holoville's tween engine, written from the app's calls: HOTween.To moves
// the named float or Vector3 fields and properties of a target over real time, after a delay and
// with its ease, then calls the completion callback.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Holoville.HOTween.Core
{
    public static class TweenDelegate
    {
        public delegate void TweenCallback();
    }
}

namespace Holoville.HOTween
{
    using Holoville.HOTween.Core;

    /// <summary>
    /// This stub has only these four eases; HOTween's EaseType also has sine, cubic, elastic,
    /// bounce and other curves.
    /// </summary>
    public enum EaseType { Linear, EaseInQuad, EaseOutQuad, EaseInOutQuad }

    public class TweenParms
    {
        internal readonly List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();
        internal TweenDelegate.TweenCallback onComplete;
        internal float delay;
        internal EaseType ease = EaseType.EaseOutQuad;

        public TweenParms Prop(string name, object endValue) { props.Add(new KeyValuePair<string, object>(name, endValue)); return this; }
        public TweenParms NewProp(string name, object endValue) { props.Clear(); return Prop(name, endValue); }
        public TweenParms OnComplete(TweenDelegate.TweenCallback callback) { onComplete = callback; return this; }
        public TweenParms Delay(float seconds) { delay = seconds; return this; }
        public TweenParms Ease(EaseType easeType) { ease = easeType; return this; }
    }

    public class Tweener
    {
        internal object target;
        internal float duration, elapsed = -1f;
        internal TweenParms parms;
        internal readonly List<Action<float>> setters = new List<Action<float>>();
        public bool isComplete { get; internal set; }
    }

    public static class HOTween
    {
        private static readonly List<Tweener> tweens = new List<Tweener>();
        private static GameObject driver;

        class Driver : MonoBehaviour
        {
            void Update() { Step(Time.deltaTime); }
        }

        public static Tweener To(object target, float duration, TweenParms parms)
        {
            var t = new Tweener { target = target, duration = duration, parms = parms };
            foreach (var p in parms.props)
            {
                var member = Member(target.GetType(), p.Key);
                if (member == null) throw new ArgumentException("HOTween: " + target.GetType().Name + " has no " + p.Key);
                object start = Get(member, target);
                // Only Vector3 and numeric members are tweened in this stub, and any other value
                // fails in Convert.ToSingle; HOTween also tweens colours, quaternions, rects and
                // strings.
                if (start is Vector3 v0)
                {
                    var v1 = (Vector3)p.Value;
                    t.setters.Add(f => Set(member, target, Vector3.Lerp(v0, v1, f)));
                }
                else
                {
                    float f0 = Convert.ToSingle(start), f1 = Convert.ToSingle(p.Value);
                    t.setters.Add(f => Set(member, target, Convert.ChangeType(f0 + (f1 - f0) * f, Get(member, target).GetType())));
                }
            }
            tweens.Add(t);
            if (driver == null) { driver = new GameObject("HOTween"); driver.AddComponent<Driver>(); }
            return t;
        }

        internal static void Step(float dt)
        {
            foreach (var t in tweens.ToArray())
            {
                if (t.target is UnityEngine.Object o && o == null) { tweens.Remove(t); continue; }
                t.elapsed = t.elapsed < 0f ? 0f : t.elapsed + dt;
                float run = t.elapsed - t.parms.delay;
                if (run < 0f) continue;
                float f = t.duration > 0f ? Mathf.Clamp01(run / t.duration) : 1f;
                float e = t.parms.ease == EaseType.Linear ? f : t.parms.ease == EaseType.EaseInQuad ? f * f : t.parms.ease == EaseType.EaseOutQuad ? f * (2 - f) : (f < 0.5f ? 2 * f * f : -1 + (4 - 2 * f) * f);
                foreach (var s in t.setters) s(e);
                if (f >= 1f)
                {
                    tweens.Remove(t);
                    t.isComplete = true;
                    if (t.parms.onComplete != null) t.parms.onComplete();
                }
            }
        }

        static MemberInfo Member(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return (MemberInfo)type.GetProperty(name, flags) ?? type.GetField(name, flags);
        }
        static object Get(MemberInfo m, object target) { return m is PropertyInfo p ? p.GetValue(target) : ((FieldInfo)m).GetValue(target); }
        static void Set(MemberInfo m, object target, object value) { if (m is PropertyInfo p) p.SetValue(target, value); else ((FieldInfo)m).SetValue(target, value); }
    }
}
