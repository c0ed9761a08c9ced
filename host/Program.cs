// The start. Unity would load the scene and call MainMono; here the scene objects the code looks up
// ("UI Root" with its "Camera", the analytics object) are built, MainMono is added to a GameObject,
// and the engine stand-in's frame loop runs until the program quits. Input stands in for the touch
// screen, the keyboard and the phone:
//   click <path>         a tap on that object (NGUI's SendMessage("OnClick")), if a finger can reach it
//   type <path> <text>   types the text into that input and submits it, as NGUI's input does
//   screen               prints the shown windows with their active objects and texts
//   pause, resume        the app goes to the background, and comes back (OnApplicationPause)
//   open <url>           the app is opened from a link (the launch URL), in the background and back
//   quit                 quits
// The analytics object takes the tracking code and dev key from the GA_TRACKING_CODE and
// APPSFLYER_DEV_KEY environment variables.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using UnityEngine;

public static class Host
{
    public static GameObject BuildScene()
    {
        var uiRoot = new GameObject("UI Root");
        uiRoot.AddComponent<UIRoot>();
        var camera = new GameObject("Camera");
        camera.AddComponent<Camera>();
        camera.transform.SetParent(uiRoot.transform, false);
        var analytics = new GameObject("AnalyticsManager");
        analytics.AddComponent<GoogleAnalyticsV4>().androidTrackingCode = Environment.GetEnvironmentVariable("GA_TRACKING_CODE");
        var appsFlyer = analytics.AddComponent<AppsFlyerV3>();
        appsFlyer.DevKey = Environment.GetEnvironmentVariable("APPSFLYER_DEV_KEY");
        appsFlyer.AndroidPackage = Application.bundleIdentifier;
        analytics.AddComponent<AnalyticsManager>();
        var main = new GameObject("MainMono");
        main.AddComponent<MainMono>();
        return main;
    }

    // A tap reaches only an object active in the hierarchy, and not a disabled button (NGUI turns
    // its collider off). Returns what stopped it, or null.
    public static string Tap(string path)
    {
        var target = GameObject.Find(path);
        if (target == null) return "nothing at " + path;
        if (target.GetComponents<UIButton>().Any(b => !b.isEnabled)) return "disabled: " + path;
        target.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
        return null;
    }

    // Types into an input: selected, its value set (onChange), then submitted (onSubmit).
    public static string Type(string path, string text)
    {
        var target = GameObject.Find(path);
        var input = target == null ? null : target.GetComponents<UIInput>().FirstOrDefault();
        if (input == null) return "no input at " + path;
        input.isSelected = true;
        input.value = text;
        EventDelegate.Execute(input.onSubmit);
        input.isSelected = false;
        return null;
    }

    public static void Main()
    {
        var input = new ConcurrentQueue<string>();
        new Thread(() => { string line; while ((line = Console.ReadLine()) != null) input.Enqueue(line.Trim()); }) { IsBackground = true }.Start();
        BuildScene();
        EngineLoop.Run(() =>
        {
            string line;
            while (input.TryDequeue(out line))
            {
                string arg = line.Contains(' ') ? line.Substring(line.IndexOf(' ') + 1).Trim() : "";
                string error = null;
                if (line == "quit") Application.Quit();
                else if (line == "screen") Print(GameObject.Find("UI Root").transform, "");
                else if (line == "pause" || line == "resume") EngineLoop.ApplicationPause(line == "pause");
                else if (line.StartsWith("open "))
                {
                    Prime31.FacebookCombo.launchUrl = arg;
                    EngineLoop.ApplicationPause(true);
                    EngineLoop.ApplicationPause(false);
                }
                else if (line.StartsWith("click ")) error = Tap(arg);
                else if (line.StartsWith("type "))
                {
                    // The path is the shortest start of the line that names an input; the text is the rest.
                    int space = arg.IndexOf(' ');
                    while (space >= 0 && Type(arg.Substring(0, space), arg.Substring(space + 1)) != null) space = arg.IndexOf(' ', space + 1);
                    if (space < 0) error = "no input at " + arg;
                }
                else if (line.Length > 0) error = "unknown command: " + line;
                if (error != null) Console.WriteLine(error);
            }
            return false;
        });
    }

    static void Print(Transform t, string path)
    {
        if (!t.gameObject.activeSelf) return;
        path = path.Length == 0 ? t.name : path + "/" + t.name;
        var labels = t.GetComponents<UILabel>();
        if (labels.Length > 0 && labels[0].text.Length > 0) Console.WriteLine(path + "  \"" + labels[0].text + "\"");
        else if (t.GetComponents<UIInput>().Length > 0) Console.WriteLine(path + "  [input] \"" + t.GetComponents<UIInput>()[0].value + "\"");
        else if (t.GetComponents<UIButton>().Length > 0) Console.WriteLine(path + (t.GetComponents<UIButton>()[0].isEnabled ? "  [button]" : "  [button, disabled]"));
        foreach (Transform child in t) Print(child, path);
    }
}
