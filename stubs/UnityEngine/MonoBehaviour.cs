// Stand-in for the Unity engine (UnityEngine): MonoBehaviour's lifecycle, coroutines and the frame
// loop. Not Unity: a plain stand-in that lets the project's code run without the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal float waitUntil;
        internal Coroutine waitFor;
        internal bool done;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }

        // Runs the routine until it yields something that makes it wait.
        internal void Step()
        {
            if (done) return;
            if (waitFor != null) { if (!waitFor.done) return; waitFor = null; }
            if (Time.time < waitUntil) return;
            while (stack.Count > 0)
            {
                var top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); done = true; return; }
                if (!more) { stack.Pop(); continue; }
                var current = top.Current;
                if (current is WaitForSeconds w) { waitUntil = Time.time + w.seconds; return; }
                if (current is Coroutine c) { if (!c.done) { waitFor = c; return; } continue; }
                if (current is IEnumerator inner) { stack.Push(inner); continue; }
                return; // null, WaitForEndOfFrame and anything else: the next frame
            }
            done = true;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
        internal List<Coroutine> coroutines = new List<Coroutine>();
        internal bool awoken, started;
        public bool useGUILayout = true;

        internal void ResetRuntimeState()
        {
            coroutines = new List<Coroutine>();
            awoken = started = false;
        }

        internal void Attach()
        {
            live.Add(this);
            if (gameObject.activeInHierarchy) { Awake_(); if (enabled) Message("OnEnable"); }
        }
        internal void Detach(bool wasActive)
        {
            if (wasActive && awoken && enabled) Message("OnDisable");
            if (awoken) Message("OnDestroy");
            coroutines.Clear();
            live.Remove(this);
        }
        void Awake_() { if (!awoken) { awoken = true; Message("Awake"); } }
        internal void ActiveChanged(bool active)
        {
            if (active) { Awake_(); if (enabled) Message("OnEnable"); }
            else { if (awoken && enabled) Message("OnDisable"); coroutines.Clear(); }
        }
        internal void EnabledChanged(bool value) { Message(value ? "OnEnable" : "OnDisable"); }
        internal void Message(string method)
        {
            try { GameObject.Call(this, method, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        internal void Frame()
        {
            if (destroyed || !enabled || !gameObject.activeInHierarchy) return;
            if (!started) { started = true; Message("Start"); if (destroyed) return; }
            // Only Start and Update are sent; Unity also sends FixedUpdate, LateUpdate and OnGUI
            // every frame.
            Message("Update");
        }
        internal void LateFrame()
        {
            if (destroyed || !gameObject.activeInHierarchy) return;
            foreach (var c in coroutines.ToArray()) c.Step();
            coroutines.RemoveAll(c => c.done);
        }

        /// <summary>
        /// Starts even when the GameObject is inactive and runs the first step at once, unlike
        /// Unity, which refuses with an error on an inactive GameObject.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine(this, routine);
            coroutines.Add(c);
            c.Step();
            return c;
        }
    }

    // The frame loop that Unity runs: the start calls RunFrame once a frame.
    public static class EngineLoop
    {
        private static readonly List<Object> destroyQueue = new List<Object>();
        private static readonly List<KeyValuePair<float, Action>> later = new List<KeyValuePair<float, Action>>();

        internal static void QueueDestroy(Object obj) { if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj); }
        internal static void Later(float delay, Action action) { later.Add(new KeyValuePair<float, Action>(Time.time + delay, action)); }

        public static void RunFrame()
        {
            Time.NextFrame();
            foreach (var mb in MonoBehaviour.live.ToArray()) mb.Frame();
            foreach (var mb in MonoBehaviour.live.ToArray()) mb.LateFrame();
            foreach (var item in later.ToArray()) if (Time.time >= item.Key) { later.Remove(item); item.Value(); }
            var queue = destroyQueue.ToArray();
            destroyQueue.Clear();
            foreach (var obj in queue) obj.DestroyNow();
        }

        // The app goes to the background (true) or comes back (false): Unity sends every active
        // MonoBehaviour OnApplicationPause.
        public static void ApplicationPause(bool paused)
        {
            foreach (var mb in MonoBehaviour.live.ToArray())
                if (!mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy)
                    try { GameObject.Call(mb, "OnApplicationPause", paused); }
                    catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        // Runs frames until the condition holds or the application quits, which sends every
        // MonoBehaviour OnApplicationQuit.
        public static void Run(Func<bool> until = null, int frameMilliseconds = 16)
        {
            while (!Application.quitting && (until == null || !until()))
            {
                RunFrame();
                System.Threading.Thread.Sleep(frameMilliseconds);
            }
            if (Application.quitting)
                foreach (var mb in MonoBehaviour.live.ToArray()) mb.Message("OnApplicationQuit");
        }
    }
}
