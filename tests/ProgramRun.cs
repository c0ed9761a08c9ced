using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;
using LorleTor;
using UnityEngine;

// Runs one program session the way host/ starts it, in its own load context so that every session
// starts from fresh statics, with a fresh data folder. The session is a static method of a test
// class, invoked by name inside the context; assertion failures come back out as they are.
public static class ProgramRun
{
    static readonly string[] own = { "Tests", "host", "GameServer", "LorleTor", "UnityEngine", "NGUI", "HOTween", "Prime31", "Services", "ProtoBufModel", "ProtoBufModelCore", "protobuf-net" };

    class Context : AssemblyLoadContext
    {
        public Context() : base("program", true) { }
        protected override Assembly Load(AssemblyName name)
        {
            return Array.IndexOf(own, name.Name) >= 0 ? LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, name.Name + ".dll")) : null;
        }
    }

    // A fresh data folder: a new phone.
    public static string NewDataFolder()
    {
        return Path.Combine(Path.GetTempPath(), "slot-" + Guid.NewGuid().ToString("N"));
    }

    // A data folder given again is the same phone started again.
    public static void Isolated(Type type, string method, string dataFolder = null)
    {
        var context = new Context();
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dataFolder ?? NewDataFolder());
        try
        {
            var assembly = context.LoadFromAssemblyPath(type.Assembly.Location);
            assembly.GetType(type.FullName).GetMethod(method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }
        catch (TargetInvocationException e)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
        finally
        {
            context.Unload();
        }
    }

    // Inside a session: build the scene as host/ does.
    public static void Start()
    {
        Host.BuildScene();
    }

    public const string Camera = "UI Root/Camera/";

    // Inside a session: the server stand-in on free loopback ports, and the start as host/ makes it.
    // The server offers no daily bonus, events, sale or lucky wheel but those kept, so the login
    // goes straight on to the hall and spins drop no event items.
    public static GameServer StartWithServer(params string[] keep)
    {
        var server = NewServer(keep);
        Start();
        return server;
    }

    public static GameServer NewServer(params string[] keep)
    {
        var server = new GameServer(0, 0);
        var settings = System.Text.Json.Nodes.JsonNode.Parse(server.Settings.GetRawText()).AsObject();
        foreach (var key in new[] { "dailyBonusGifts", "events", "sales", "luckyWheel" }) if (Array.IndexOf(keep, key) < 0) settings.Remove(key);
        if (keep.Length > 0 && settings["luckyWheel"] != null) settings["luckyWheel"]["dropRate"] = 1;
        server.Settings = System.Text.Json.JsonDocument.Parse(settings.ToJsonString()).RootElement;
        Environment.SetEnvironmentVariable("RDX_API_PATH", "http://127.0.0.1:" + server.HttpPort + "/api");
        return server;
    }

    public static bool Shown(int wnd) { return WndManager.Instance.IsWndVisiable(wnd); }

    public static void WaitForTheTitlePage(GameServer server)
    {
        RunUntil(() => server.ApiCalls.Contains("CheckVer") && GameObject.Find(Camera + "TitlePanel(Clone)/page0") != null, "the version check");
        RunFor(0.3);
    }

    // A fresh install offers Facebook login (through the sign-in stand-in), not guest login.
    public static void LoginToTheHall(GameServer server)
    {
        WaitForTheTitlePage(server);
        Click(Camera + "TitlePanel(Clone)/page0/btnLoginFB");
        RunUntil(() => Shown(WndManager.WND_ROOM_SEL), "the hall", 20);
    }

    public static void EnterRoom()
    {
        Click(Camera + "RoomSelPanel(Clone)/btnRoom0");
        RunUntil(() => Shown(WndManager.WND_MACHINE_SEL) && MachineSelWndHandler.MachineDatas[2] != null, "the lobby's machines");
    }

    public static void ShowMachineInfo(int item)
    {
        Click(Camera + "MachineSelPanel(Clone)/MachineListPanel/MachineList/Grid/Item" + item + "/btnMachine");
        RunUntil(() => GameObject.Find(Camera + "MachineSelPanel(Clone)/MachineInfoPanel/win/btnEnter") != null, "the machine's info");
    }

    public static void EnterRoomAndMachine(int item)
    {
        EnterRoom();
        ShowMachineInfo(item);
        Click(Camera + "MachineSelPanel(Clone)/MachineInfoPanel/win/btnEnter");
        RunUntil(() => Shown(WndManager.WND_TEST), "the machine");
    }

    // Inside a session: a spin, run until its reels have stopped and its result is shown.
    public static void Spin()
    {
        Click(Camera + "TestPanel(Clone)/Right/btnSpin");
        RunUntil(() => !TestWndHandler.IsSpining, "the reels to stop", 30);
        RunFor(1.2);
    }

    // Inside a session: run frames until the condition holds, or fail after the time.
    public static void RunUntil(Func<bool> done, string what, int seconds = 15)
    {
        var until = DateTime.UtcNow.AddSeconds(seconds);
        while (!done())
        {
            if (DateTime.UtcNow > until) throw new TimeoutException("timed out waiting for " + what);
            EngineLoop.RunFrame();
            Thread.Sleep(5);
        }
    }

    public static void RunFor(double seconds)
    {
        var until = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < until) { EngineLoop.RunFrame(); Thread.Sleep(5); }
    }

    // Inside a session: quit as Unity does, so the program shuts down its threads.
    public static void Quit()
    {
        Application.Quit();
        EngineLoop.Run();
    }

    // A tap as host/ makes it: only what a finger can reach.
    public static void Click(string path)
    {
        string error = Host.Tap(path);
        if (error != null) throw new InvalidOperationException(error);
    }

    public static void Type(string path, string text)
    {
        string error = Host.Type(path, text);
        if (error != null) throw new InvalidOperationException(error);
    }

    public static string Text(string path)
    {
        var go = GameObject.Find(path);
        if (go == null) throw new InvalidOperationException("nothing at " + path);
        return go.GetComponent<UILabel>().text;
    }
}
