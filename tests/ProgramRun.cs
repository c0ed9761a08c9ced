using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;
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

    // A data folder given again is the same phone started again.
    public static void Isolated(Type type, string method, string dataFolder = null)
    {
        var context = new Context();
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dataFolder ?? Path.Combine(Path.GetTempPath(), "slot-" + Guid.NewGuid().ToString("N")));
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
