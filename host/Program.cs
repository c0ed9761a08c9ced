// The start. Unity would load the scene and call MainMono; here the scene objects the code looks up
// ("UI Root" with its "Camera") are built, MainMono is added to a GameObject, and the engine
// stand-in's frame loop runs until the program quits.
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
        BuildScene();
        EngineLoop.Run();
    }
}
