// Stand-in for NGUI, the Unity UI kit, written from the app's calls: widgets keep their values
// (text, sprite, size, colour, alpha), inputs and toggles fire their change delegates, buttons
// take NGUI's clicks as SendMessage("OnClick"). Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();
    private readonly Callback callback;
    public EventDelegate(Callback callback) { this.callback = callback; }
    public void Execute() { if (callback != null) callback(); }

    public static void Add(List<EventDelegate> list, Callback callback) { Add(list, new EventDelegate(callback)); }
    public static void Add(List<EventDelegate> list, EventDelegate del) { if (list != null && !list.Exists(d => d.callback == del.callback)) list.Add(del); }
    public static bool Remove(List<EventDelegate> list, Callback callback) { return list != null && list.RemoveAll(d => d.callback == callback) > 0; }
    public static void Execute(List<EventDelegate> list) { if (list != null) foreach (var d in list.ToArray()) d.Execute(); }
}

public class UIRoot : MonoBehaviour
{
    /// <summary>
    /// Fixed at 1 in this stub; NGUI's root works this out from the screen height and its scaling
    /// style.
    /// </summary>
    public float pixelSizeAdjustment = 1f;
}

public class UIWidget : MonoBehaviour
{
    public enum AnchorUpdate { OnEnable, OnUpdate, OnStart }
    public class AnchorPoint
    {
        public Transform target;
        public float relative;
    }

    public int width = 100;
    public int height = 100;
    public int depth;
    public Color color = Color.white;
    public AnchorPoint leftAnchor = new AnchorPoint(), rightAnchor = new AnchorPoint(), bottomAnchor = new AnchorPoint(), topAnchor = new AnchorPoint();
    public AnchorUpdate updateAnchors = AnchorUpdate.OnUpdate;
    public float alpha { get { return color.a; } set { color.a = value; } }
    public bool isVisible { get { return alpha > 0.001f && gameObject.activeInHierarchy; } }
    /// <summary>
    /// Centred on the world position, with width and height taken as world units; NGUI's corners
    /// follow the widget's pivot and the transform's scale and rotation.
    /// </summary>
    public Vector3[] worldCorners
    {
        get
        {
            Vector3 p = transform.position;
            float w = width / 2f, h = height / 2f;
            return new[] { new Vector3(p.x - w, p.y - h), new Vector3(p.x - w, p.y + h), new Vector3(p.x + w, p.y + h), new Vector3(p.x + w, p.y - h) };
        }
    }
    public virtual void MarkAsChanged() { }
    /// <summary>
    /// Empty in this stub; NGUI's call refreshes the anchor targets and repositions the widget from
    /// them.
    /// </summary>
    public void ResetAndUpdateAnchors() { }
    public void Update() { }
}

public class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }
    public enum Crispness { Never, OnDesktop, Always }
    private string _text = "";
    // Like NGUI's, never null.
    public string text { get { return _text; } set { _text = value ?? ""; } }
    public FontStyle fontStyle = FontStyle.Normal;
    public Font trueTypeFont;
    public UIFont bitmapFont;
    public int fontSize = 16;
    public bool applyGradient;
    public Color gradientTop = Color.white, gradientBottom = Color.white;
    public Effect effectStyle = Effect.None;
    public Color effectColor = Color.black;
    public Vector2 effectDistance = Vector2.one;
    public Crispness keepCrispWhenShrunk = Crispness.OnDesktop;
}

public class UIFont : MonoBehaviour { }

public class UISprite : UIWidget
{
    public string spriteName = "";
    public float fillAmount = 1f;
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
    public void MakePixelPerfect()
    {
        if (mainTexture != null) { width = mainTexture.width; height = mainTexture.height; }
    }
}

public class UIDrawCall
{
    public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
}

public class UIPanel : MonoBehaviour
{
    public float alpha = 1f;
    public int depth;
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    public Vector4 baseClipRegion = new Vector4(0, 0, 300, 200);
    public Vector2 clipOffset = Vector2.zero;
    // Anchors are not laid out here, so there is nothing to redo.
    public void Invalidate(bool includeChildren) { }
    public UIRoot root { get { var t = transform; while (t != null) { var r = t.gameObject.GetComponent<UIRoot>(); if (r != null) return r; t = t.parent; } return null; } }
}

public class UIScrollView : MonoBehaviour { }

public class UIStretch : MonoBehaviour
{
    public void Start() { }
}

public class UIButtonColor : MonoBehaviour
{
    public enum State { Normal, Hover, Pressed, Disabled }
    public State state = State.Normal;
    public Color disabledColor = Color.grey;
    /// <summary>
    /// Only records the state; NGUI's also moves the widget's colour to that state's colour.
    /// </summary>
    public void SetState(State state, bool immediate) { this.state = state; }
}

public class UIButton : UIButtonColor
{
    public bool isEnabled = true;
    public string normalSprite = "";
    public string pressedSprite = "";
    public List<EventDelegate> onClick = new List<EventDelegate>();
    void OnClick() { if (isEnabled) EventDelegate.Execute(onClick); }
}

public class UIPlaySound : MonoBehaviour
{
    public AudioClip audioClip;
}

public class UIProgressBar : MonoBehaviour
{
    private float _value = 1f;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public float value
    {
        get { return _value; }
        set { float v = Mathf.Clamp01(value); if (v != _value) { _value = v; EventDelegate.Execute(onChange); } }
    }
}

public class UISlider : UIProgressBar { }

public class UIToggle : MonoBehaviour
{
    private bool _value;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public bool value
    {
        get { return _value; }
        set { if (value != _value) { _value = value; EventDelegate.Execute(onChange); } }
    }
    void OnClick() { value = !value; }
}

public class UIInput : MonoBehaviour
{
    private string _value = "";
    public string defaultText = "";
    public Color activeTextColor = Color.white;
    public bool isSelected;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public string value
    {
        get { return _value; }
        set { string v = value ?? ""; if (v != _value) { _value = v; EventDelegate.Execute(onChange); } }
    }
    // The input draws its own text; there is no separate label to refresh.
    public void UpdateLabel() { }
}

public static class NGUITools
{
    /// <summary>
    /// Keeps the prefab's local position, rotation, scale and layer; NGUI's AddChild resets the
    /// transform and takes the parent's layer.
    /// </summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        var go = (GameObject)UnityEngine.Object.Instantiate(prefab);
        go.name = prefab.name;
        if (parent != null) go.transform.SetParent(parent.transform, false);
        return go;
    }
    public static bool GetActive(Behaviour mb) { return mb != null && mb.enabled && mb.gameObject.activeInHierarchy; }
    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }
}

public static class NGUIText
{
    // Removes NGUI's markup: [rrggbb] colours, [-], [b] and the like.
    public static string StripSymbols(string text)
    {
        return text == null ? null : Regex.Replace(text, @"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bisu]|/?sub|/?sup|/?url(=[^\]]*)?)\]", "");
    }
}
