// Stand-in for the Unity engine (UnityEngine): objects, the GameObject/Transform hierarchy and
// components. Not Unity: a plain stand-in that lets the project's code run without the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class Object
    {
        private string _name = "";
        internal bool destroyed;
        public virtual string name { get { return _name; } set { _name = value; } }

        // Like Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed, bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull) return aNull == bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object other) { return other is Object o ? this == o : base.Equals(other); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float delay)
        {
            if (obj == null) return;
            if (delay > 0f) { EngineLoop.Later(delay, () => Destroy(obj, 0f)); return; }
            EngineLoop.QueueDestroy(obj);
        }
        /// <summary>
        /// Does nothing here; Unity keeps the object alive across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object obj) { }
        internal virtual void DestroyNow() { destroyed = true; }

        public static Object Instantiate(Object original)
        {
            if (original is GameObject go) { var copy = go.Clone(null); copy.name = go.name + "(Clone)"; return copy; }
            if (original is Component c) { var copy = c.gameObject.Clone(null); copy.name = c.gameObject.name + "(Clone)"; return copy.GetComponent(c.GetType()); }
            return (Object)MemberwiseCopy(original);
        }
        public static Object Instantiate(Object original, Transform parent)
        {
            var copy = Instantiate(original);
            GameObject go = copy as GameObject ?? (copy as Component)?.gameObject;
            if (go != null) go.transform.SetParent(parent, false);
            return copy;
        }
        internal static object MemberwiseCopy(object o)
        {
            return typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, null);
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object FindObjectOfType(Type type)
        {
            foreach (var go in GameObject.all)
                if (go.activeInHierarchy) { var c = go.components.FirstOrDefault(x => type.IsInstanceOfType(x)); if (c != null) return c; }
            return null;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        private bool _activeSelf = true;
        // A blank prefab that stands for missing art: it makes missing children and components on demand.
        public bool isPlaceholder { get; internal set; }
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true) { foreach (var t in components) AddComponent(t); }
        internal GameObject(string name, bool withTransform)
        {
            this.name = name;
            all.Add(this);
            if (withTransform) AddComponent(typeof(Transform));
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return _activeSelf; } }
        public bool activeInHierarchy { get { return !destroyed && _activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            if (_activeSelf == value) return;
            bool wasActive = activeInHierarchy;
            _activeSelf = value;
            bool isActive = activeInHierarchy;
            if (wasActive != isActive) transform.NotifyActive(isActive);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour mb) mb.Attach();
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            var c = components.FirstOrDefault(x => type.IsInstanceOfType(x) && !x.destroyed);
            // On a placeholder, a missing component of a concrete type is added and returned,
            // where Unity's GetComponent gives null and adds nothing.
            if (c == null && isPlaceholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract) c = AddComponent(type);
            return c;
        }
        public Component GetComponent(string typeName) { return components.FirstOrDefault(x => x.GetType().Name == typeName && !x.destroyed); }
        public T[] GetComponents<T>() { return components.Where(x => x is T && !x.destroyed).Cast<T>().ToArray(); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            list.AddRange(go.components.Where(x => x is T && !x.destroyed).Cast<T>());
            foreach (var child in go.transform.children.ToArray()) Collect(child.gameObject, includeInactive, list);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        // Calls the named method, whatever its access, on every component of this object.
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (var c in components.ToArray())
            {
                if (c.destroyed || (c is Behaviour b && !b.enabled)) continue;
                received |= Call(c, methodName, value);
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        internal static bool Call(object target, string methodName, object value)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != methodName) continue;
                    var ps = m.GetParameters();
                    if (ps.Length > 1) continue;
                    object result = m.Invoke(target, ps.Length == 0 ? null : new[] { value ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) });
                    if (result is IEnumerator routine && target is MonoBehaviour mb) mb.StartCoroutine(routine);
                    return true;
                }
            }
            return false;
        }

        // Like Unity: only objects active in the hierarchy are found, and nothing is made on demand.
        public static GameObject Find(string name)
        {
            if (name.StartsWith("/")) name = name.Substring(1);
            string[] parts = name.Split('/');
            foreach (var go in all.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy || go.name != parts[0] || go.transform.parent != null) continue;
                Transform t = go.transform;
                foreach (var part in parts.Skip(1)) if (t != null) t = t.children.FirstOrDefault(c => c.name == part && c.gameObject.activeSelf);
                if (t != null) return t.gameObject;
            }
            if (parts.Length == 1)
                foreach (var go in all) if (!go.destroyed && go.activeInHierarchy && go.name == name) return go;
            return null;
        }

        internal GameObject Clone(Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            var copy = CloneTree(this, parent, map);
            foreach (var pair in map)
                if (pair.Value is Component c && !(c is Transform)) Remap(c, map);
            foreach (var pair in map)
                if (pair.Value is MonoBehaviour mb) mb.Attach();
            return copy;
        }
        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, true) { isPlaceholder = src.isPlaceholder, tag = src.tag, layer = src.layer, _activeSelf = src._activeSelf };
            map[src] = go;
            var t = go.transform; var st = src.transform;
            t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
            map[st] = t;
            if (parent != null) t.SetParent(parent, false);
            foreach (var c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                // Every field is copied, private and non-serialized ones included, whereas Unity's
                // Instantiate carries over only serialized fields. A field that is neither an
                // Object nor a list, such as a dictionary, stays shared with the original.
                var cc = (Component)MemberwiseCopy(c);
                cc.gameObject = go;
                cc.destroyed = false;
                if (cc is MonoBehaviour mb) mb.ResetRuntimeState();
                go.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in st.children) CloneTree(child.gameObject, t, map);
            return go;
        }
        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (var type = c.GetType(); type != typeof(Component) && type != null; type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var v = f.GetValue(c);
                    if (v is Object o && map.TryGetValue(o, out var nv))
                        f.SetValue(c, nv);
                    else if (v is IList list)
                    {
                        // Each clone has its own lists and arrays, as Unity's Instantiate copies them.
                        var copy = list is Array array ? (IList)array.Clone() : (IList)Activator.CreateInstance(list.GetType(), list);
                        for (int i = 0; i < copy.Count; i++)
                            if (copy[i] is Object e && map.TryGetValue(e, out var ne)) copy[i] = ne;
                        f.SetValue(c, copy);
                    }
                }
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            foreach (var child in transform.children.ToArray()) child.gameObject.DestroyNow();
            bool wasActive = activeInHierarchy;
            foreach (var c in components.ToArray()) if (c is MonoBehaviour mb) mb.Detach(wasActive);
            foreach (var c in components) c.destroyed = true;
            transform.SetParent(null, false);
            destroyed = true;
            all.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
        public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { gameObject.SendMessage(methodName, value, options); }
        internal override void DestroyNow()
        {
            // Destroying a Transform destroys its whole GameObject here; Unity refuses to destroy
            // a Transform and logs an error instead.
            if (this is Transform) { gameObject.DestroyNow(); return; }
            if (destroyed) return;
            if (this is MonoBehaviour mb) mb.Detach(gameObject.activeInHierarchy);
            destroyed = true;
            gameObject.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;
        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (this is MonoBehaviour mb && gameObject.activeInHierarchy) mb.EnabledChanged(value);
            }
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform _parent;
        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get { return _parent; } set { SetParent(value); } }
        public void SetParent(Transform p) { SetParent(p, true); }
        /// <summary>
        /// worldPositionStays is ignored: local position, rotation and scale are kept. So the world
        /// position moves with the new parent even when true is passed, which it would not do in
        /// Unity.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (_parent == p) return;
            bool wasActive = gameObject.activeInHierarchy;
            _parent?.children.Remove(this);
            _parent = p;
            p?.children.Add(this);
            if (p != null && p.gameObject.isPlaceholder) gameObject.isPlaceholder = true;
            bool isActive = gameObject.activeInHierarchy;
            if (wasActive != isActive) NotifyActive(isActive);
        }
        public Transform root { get { return _parent == null ? this : _parent.root; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

        // Finds a descendant by a "a/b/c" path; inside a placeholder a missing child is made on demand.
        public Transform Find(string path)
        {
            if (path == null) return null;
            if (path == "") return this;
            Transform t = this;
            foreach (var part in path.Split('/'))
            {
                var next = t.children.FirstOrDefault(c => c.name == part);
                if (next == null && t.gameObject.isPlaceholder)
                {
                    next = new GameObject(part) { isPlaceholder = true }.transform;
                    next.SetParent(t, false);
                }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public Vector3 position
        {
            // World position here only adds the parent's position and scales by the parent's lossy
            // scale; the parent's rotation is left out, though Unity includes it. Example: a
            // parent at (1,0,0) with scale (2,2,2) and a local (1,0,0) gives (3,0,0), whatever the
            // parent's rotation.
            get { return _parent == null ? localPosition : _parent.position + Vector3.Scale(_parent.lossyScale, localPosition); }
            set { localPosition = _parent == null ? value : Vector3.Scale(value - _parent.position, _parent.lossyScale.Inverse()); }
        }
        /// <summary>
        /// Also ignores rotation, so it only inverts position's math. With the object at (3,0,0)
        /// and lossy scale (2,2,2), the point (5,0,0) gives (1,0,0).
        /// </summary>
        public Vector3 InverseTransformPoint(Vector3 p) { return Vector3.Scale(p - position, lossyScale.Inverse()); }
        public Vector3 lossyScale { get { return _parent == null ? localScale : Vector3.Scale(_parent.lossyScale, localScale); } }

        internal void NotifyActive(bool active)
        {
            if (!gameObject.activeSelf) return;
            foreach (var c in gameObject.components.ToArray()) if (c is MonoBehaviour mb) mb.ActiveChanged(active);
            foreach (var child in children.ToArray()) child.NotifyActive(active);
        }
    }
}
