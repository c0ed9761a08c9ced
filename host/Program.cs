// The start. Unity would load the scene and call MainMono; here the scene objects the code looks up
// ("UI Root" with its "Camera") are built, MainMono is added to a GameObject, and the engine
// stand-in's frame loop runs until the program quits. Input stands in for the touch screen: a line
// "click <path>" is a tap on that object (NGUI's SendMessage("OnClick")), "screen" prints the
// shown windows with their active objects and texts, "quit" quits.
using System;
using System.Collections.Concurrent;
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
        var main = new GameObject("MainMono");
        main.AddComponent<MainMono>();
        return main;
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
                if (line == "quit") Application.Quit();
                else if (line == "screen") Print(GameObject.Find("UI Root").transform, "");
                else if (line.StartsWith("click "))
                {
                    var target = GameObject.Find(line.Substring(6).Trim());
                    if (target != null) target.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
                    else Console.WriteLine("nothing at " + line.Substring(6));
                }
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
        else if (t.GetComponents<UIButton>().Length > 0) Console.WriteLine(path + "  [button]");
        foreach (Transform child in t) Print(child, path);
    }
}
