// Stand-in for the Unity engine (UnityEngine): the rest of what the app calls: screen, input,
// camera, colours, textures, sound, animation, the debug GUI, WWW over HttpClient and the Android
// bridge. Not Unity: a plain stand-in that lets the project's code run without the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero { get { return new Vector2(0, 0); } }
        public static Vector2 one { get { return new Vector2(1, 1); } }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public float xMax { get { return x + width; } }
        public float yMax { get { return y + height; } }
        public static bool operator ==(Rect a, Rect b) { return a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height; }
        public static bool operator !=(Rect a, Rect b) { return !(a == b); }
        public override bool Equals(object o) { return o is Rect r && this == r; }
        public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() ^ width.GetHashCode() ^ height.GetHashCode(); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white { get { return new Color(1, 1, 1); } }
        public static Color black { get { return new Color(0, 0, 0); } }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color yellow { get { return new Color(1, 0.92f, 0.016f); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
        public static Color grey { get { return gray; } }
        public static Color clear { get { return new Color(0, 0, 0, 0); } }
        public static bool operator ==(Color a, Color b) { return a.r == b.r && a.g == b.g && a.b == b.b && a.a == b.a; }
        public static bool operator !=(Color a, Color b) { return !(a == b); }
        public override bool Equals(object o) { return o is Color c && this == c; }
        public override int GetHashCode() { return r.GetHashCode() ^ g.GetHashCode() ^ b.GetHashCode() ^ a.GetHashCode(); }
    }

    public struct Matrix4x4
    {
        private float[] m;
        /// <summary>
        /// A default Matrix4x4 reads as the identity here, unlike Unity, where a
        /// default-constructed matrix is all zeros.
        /// </summary>
        float this[int r, int c] { get { return m == null ? (r == c ? 1 : 0) : m[r * 4 + c]; } set { if (m == null) m = Identity(); m[r * 4 + c] = value; } }
        static float[] Identity() { var a = new float[16]; a[0] = a[5] = a[10] = a[15] = 1; return a; }
        public static Matrix4x4 identity { get { return new Matrix4x4 { m = Identity() }; } }
        // Translation, then rotation (ignored: only identity is passed), then scale.
        public static Matrix4x4 TRS(Vector3 pos, Quaternion rot, Vector3 scale)
        {
            var r = identity;
            r[0, 0] = scale.x; r[1, 1] = scale.y; r[2, 2] = scale.z;
            r[0, 3] = pos.x; r[1, 3] = pos.y; r[2, 3] = pos.z;
            return r;
        }
        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            var r = identity;
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    float s = 0;
                    for (int k = 0; k < 4; k++) s += a[i, k] * b[k, j];
                    r[i, j] = s;
                }
            return r;
        }
    }

    public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

    public static class Screen
    {
        /// <summary>
        /// Width and height are fixed at 1280 by 720 and writable here, unlike Unity, where they
        /// are read-only and give the real window size.
        /// </summary>
        public static int width = 1280;
        public static int height = 720;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
        public static bool fullScreen = true;
    }

    public enum KeyCode { None = 0, Escape = 27, Return = 13, Space = 32 }

    // No keyboard here: nothing is ever pressed.
    public static class Input
    {
        public static bool anyKeyDown { get { return false; } }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();
        public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
        public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
    }

    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    // A camera that renders nothing.
    public class Camera : Behaviour
    {
        /// <summary>
        /// Finds a GameObject named Camera, unlike Unity, which returns the first enabled camera
        /// tagged MainCamera.
        /// </summary>
        public static Camera main { get { var go = GameObject.Find("Camera"); return go != null ? go.GetComponent<Camera>() : null; } }
        public Rect rect = new Rect(0, 0, 1, 1);
        public Rect pixelRect { get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); } set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); } }
        public float orthographicSize = 1f;
        public bool orthographic = true;
        public int cullingMask = -1;
        public float nearClipPlane = -10f, farClipPlane = 10f;
        public CameraClearFlags clearFlags = CameraClearFlags.Depth;
        public Matrix4x4 projectionMatrix = Matrix4x4.identity;
        public void ResetProjectionMatrix() { projectionMatrix = Matrix4x4.identity; }
        /// <summary>
        /// Only shifts by half the screen and ignores projection, size and rect, unlike Unity: at
        /// the default 1280 by 720, (0, 0, 0) gives (640, 360, 0), and ScreenToWorldPoint undoes
        /// the shift.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position) { return new Vector3(position.x + Screen.width / 2f, position.y + Screen.height / 2f, position.z); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return new Vector3(position.x - Screen.width / 2f, position.y - Screen.height / 2f, position.z); }
    }

    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        public byte[] data;
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        /// <summary>
        /// Keeps the bytes without decoding them and leaves width and height as they were; Unity
        /// decodes PNG or JPG data, resizes the texture to the image and returns false for data it
        /// cannot read.
        /// </summary>
        public bool LoadImage(byte[] bytes) { data = bytes; return bytes != null && bytes.Length > 0; }
    }

    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public class Font : Object { }

    // Silent sound.
    public class AudioClip : Object { }
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop, unlike Unity, where it turns false when a clip that
        /// does not loop ends.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip, float volumeScale = 1f) { }
    }

    // An animator with no animations: it keeps the parameters and state it is given.
    public class Animator : Behaviour
    {
        private readonly Dictionary<string, int> integers = new Dictionary<string, int>();
        public string playing;
        public void SetInteger(string name, int value) { integers[name] = value; }
        public void Play(string stateName, int layer = -1, float normalizedTime = 0f) { playing = stateName; }
    }

    [Serializable]
    public class AnimationCurve { }

    // The immediate-mode debug GUI: nothing is drawn and no button is ever pressed.
    public static class GUI
    {
        public static bool Button(Rect position, string text) { return false; }
        public static void Label(Rect position, string text) { }
    }
    public static class GUILayout
    {
        public static void Label(string text) { }
    }

    // The bridge to Android's Java classes: there is no device here, so every call fails.
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string className;
        public AndroidJavaObject(string className, params object[] args) { this.className = className; }
        public T Call<T>(string methodName, params object[] args) { throw new InvalidOperationException("No Android device: " + className + "." + methodName); }
        public void Call(string methodName, params object[] args) { throw new InvalidOperationException("No Android device: " + className + "." + methodName); }
        public T Get<T>(string fieldName) { throw new InvalidOperationException("No Android device: " + className + "." + fieldName); }
        public T GetStatic<T>(string fieldName) { throw new InvalidOperationException("No Android device: " + className + "." + fieldName); }
        public void Dispose() { }
    }
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    // An HTTP GET (http://, https://) or file read (file://) that runs in the background; a
    // coroutine can yield it until isDone.
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        private readonly Task<byte[]> task;
        public string url { get; private set; }
        public WWW(string url)
        {
            this.url = url;
            // A bad or relative address fails the download, reported in error when done, as Unity's does.
            // A file URL names a local file however many slashes lead its path ("file:////tmp/a").
            task = Task.Run(() => url.StartsWith("file://") ? Task.FromResult(System.IO.File.ReadAllBytes(new Uri("file:///" + url.Substring(7).TrimStart('/')).LocalPath)) : client.GetByteArrayAsync(url));
        }
        public bool isDone { get { return task.IsCompleted; } }
        public override bool keepWaiting { get { return !isDone; } }
        public string error { get { return task.IsFaulted ? task.Exception.GetBaseException().Message : task.IsCanceled ? "canceled" : null; } }
        public byte[] bytes { get { return task.IsCompletedSuccessfully ? task.Result : new byte[0]; } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
        /// <summary>
        /// Always 2 by 2 here, because LoadImage does not resize; in Unity the texture takes the
        /// image's size.
        /// </summary>
        public Texture2D texture { get { var t = new Texture2D(2, 2); t.LoadImage(bytes); return t; } }
        /// <summary>
        /// Does nothing here, so the download runs on; Unity's Dispose aborts a download in
        /// progress.
        /// </summary>
        public void Dispose() { }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
}
