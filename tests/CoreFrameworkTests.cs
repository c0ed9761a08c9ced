/*
 * Tests for the client framework as callers use it. A local TcpListener acts as the peer for a
 * connection agent, and that agent is pumped only through RDXApplicationBase.Run. Timers, the GM
 * console, IP rules and SkipSet are checked directly. A local HttpListener answers the HTTP API.
 * Parallel runs are turned off because tests share singletons such as Timers, GMCmdManager and
 * ALVARIOServerAPI, and HttpApiTests also sets a process environment variable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LorleTor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Part 007 as a caller uses it: the application base, a connection agent, timers, the GM console.
public class CoreFrameworkTests
{
    /// <summary>
    /// Agent that counts connect and disconnect callbacks and records the Level of each
    /// PRT_LEVEL_UP message. Reconnecting is switched off so a dropped connection stays at one
    /// disconnect.
    /// </summary>
    class LoginAgent : RDXConnAgentBase
    {
        public int Connected, Disconnected;
        public List<int> Levels = new List<int>();
        public LoginAgent()
        {
            AutoReconnect = false;
            // The handler decodes the payload as PRT_LEVEL_UP_ARG, so the received frame has to
            // carry that command.
            RegistNetEvent((int)protocolMap.Prt.PRT_LEVEL_UP, r => Levels.Add(r.readProtoBuf<protocolMap.PRT_LEVEL_UP_ARG>().Level));
        }
        protected override void V_OnConnectedCB() { Connected++; }
        protected override void V_OnDisConnectCB() { Disconnected++; }
    }

    /// <summary>
    /// Calls app.Run every 5 ms until done() is true or ms milliseconds pass. The final assert
    /// turns a timeout into a test failure instead of a silent pass.
    /// </summary>
    static void RunUntil(RDXApplicationBase app, Func<bool> done, int ms = 5000)
    {
        var until = DateTime.UtcNow.AddMilliseconds(ms);
        while (!done() && DateTime.UtcNow < until) { app.Run(); Thread.Sleep(5); }
        Assert.True(done());
    }

    /// <summary>
    /// Builds the wire frame the tests expect: the ASCII tag "#pkt", a four-byte length in host
    /// byte order, then the payload. A 10-byte payload gives an 18-byte frame.
    /// </summary>
    static byte[] Frame(byte[] payload)
    {
        return Encoding.ASCII.GetBytes("#pkt").Concat(BitConverter.GetBytes(payload.Length)).Concat(payload).ToArray();
    }

    /// <summary>
    /// Reads the 8-byte header, checks the tag, then reads exactly as many payload bytes as the
    /// length field gives.
    /// </summary>
    static byte[] ReadFrame(NetworkStream stream)
    {
        var header = ReadExactly(stream, 8);
        Assert.Equal("#pkt", Encoding.ASCII.GetString(header, 0, 4));
        return ReadExactly(stream, BitConverter.ToInt32(header, 4));
    }

    static byte[] ReadExactly(NetworkStream stream, int n)
    {
        var buf = new byte[n];
        stream.ReadTimeout = 5000;
        // Stream.Read may return fewer bytes than asked for, so the loop keeps reading into the
        // rest of the buffer. ReadTimeout makes a stalled read throw instead of blocking the test.
        for (int got = 0; got < n; ) got += stream.Read(buf, got, n - got);
        return buf;
    }

    [Fact]
    public void AgentSendsAndReceivesFramedMessagesAndDropsABadFrame()
    {
        // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint below.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var app = new RDXApplicationBase();
        app.Init(null);
        Assert.Equal(RDXApplicationBase.EServerRunningStat.Running, app.ServerRunningStat);
        var agent = (LoginAgent)app.RegistConnAgent(new LoginAgent());
        agent.SetConnect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        // The agent connects during app.Run ticks, so the test must keep ticking until the
        // connected callback fires before it accepts the client.
        RunUntil(app, () => agent.Connected == 1);
        using (var peer = listener.AcceptTcpClient())
        {
            var stream = peer.GetStream();

            // Client to server: the core model writes the request.
            agent.Send((int)protocolCoreMap.Cmd.CMD_LOGIN, new protocolCoreMap.CMD_LOGIN_ARGS { AccessToken = "token-1" }, true);
            RunUntil(app, () => peer.Available > 0);
            var payload = ReadFrame(stream);
            // The frame header was already removed, so RecvData gets only the payload bytes that
            // came from SendData.
            var recv = new RecvData(ref payload, payload.Length);
            Assert.Equal((int)protocolCoreMap.Cmd.CMD_LOGIN, recv.Cmd);
            Assert.Equal("token-1", recv.readProtoBuf<protocolCoreMap.CMD_LOGIN_ARGS>().AccessToken);

            // Server to client, split across two writes: the map model reads the reply.
            var reply = new SendData((int)protocolMap.Prt.PRT_LEVEL_UP, new protocolMap.PRT_LEVEL_UP_ARG { Level = 12 });
            // RawData may hold more bytes than are in use, so only the first RawDataSize bytes are
            // framed.
            var frame = Frame(reply.RawData().Take(reply.RawDataSize()).ToArray());
            // The first write is 5 bytes, which is the tag plus one byte of the length. The agent
            // must keep this partial header until the rest arrives 50 ms later.
            stream.Write(frame, 0, 5);
            Thread.Sleep(50);
            stream.Write(frame, 5, frame.Length - 5);
            RunUntil(app, () => agent.Levels.Count == 1);
            Assert.Equal(12, agent.Levels[0]);

            // A frame without the "#pkt" tag drops the connection.
            stream.Write(Encoding.ASCII.GetBytes("#bad\u0004\0\0\0abcd"), 0, 12);
            RunUntil(app, () => agent.Disconnected == 1);
            Assert.Equal(SocketControllerBase.status.disconnect, agent.Status);
        }
        listener.Stop();
        app.ShutdownNow();
    }

    [Fact]
    public void RefusedConnectNeverConnects()
    {
        // Binding to port 0 and stopping at once yields a port with nothing listening on it, so
        // the connect attempt fails.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var app = new RDXApplicationBase();
        app.Init(null);
        var agent = (LoginAgent)app.RegistConnAgent(new LoginAgent());
        agent.SetConnect("127.0.0.1", port);
        var until = DateTime.UtcNow.AddSeconds(1);
        // Ticks for a full second whatever happens, so a late connect would still be counted.
        while (DateTime.UtcNow < until) { app.Run(); Thread.Sleep(10); }
        Assert.Equal(0, agent.Connected);
        Assert.NotEqual(SocketControllerBase.status.connected, agent.Status);
        app.ShutdownNow();
    }

    [Fact]
    public void TimersFireThroughTheApplicationTick()
    {
        var app = new RDXApplicationBase();
        app.Init(null);
        int timeouts = 0, intervals = 0;
        // A 30 ms timeout and a 20 ms interval. By the time the interval has fired three times
        // (about 60 ms), the timeout has also come due.
        Timers.SetTimeout(30, s => timeouts++);
        object interval = Timers.SetInterval(20, s => intervals++);
        RunUntil(app, () => intervals >= 3);
        // After ClearInterval, another 100 ms of ticks (time for about five more firings) must
        // leave the count where it was.
        Timers.ClearInterval(interval);
        int seen = intervals;
        var until = DateTime.UtcNow.AddMilliseconds(100);
        while (DateTime.UtcNow < until) { app.Run(); Thread.Sleep(5); }
        Assert.Equal(1, timeouts);
        Assert.Equal(seen, intervals);
        app.ShutdownNow();
    }

    [Fact]
    public void GMConsoleDispatchesATypedCommand()
    {
        string gotCmd = null;
        string[] gotArgs = null;
        GMCmdManager.Instance.RegistGMCmd("addmoney", (cmd, args) => { gotCmd = cmd; gotArgs = args; }, "addmoney <amount> <note>");
        var console = new AsyncConsole { StopInput = true };
        console.OnInputCommand += GMCmdManager.Instance.ProcessGMCmd;
        // Typed as "AddMoney", yet the handler receives "addmoney", so name matching ignores case.
        // The quoted words reach the handler as one argument without quotes.
        console.AddCmdToQueue("AddMoney 500 \"for the test\"");
        console.Update();
        Assert.Equal("addmoney", gotCmd);
        Assert.Equal(new[] { "500", "for the test" }, gotArgs);
        console.Quit = true;
    }

    [Fact]
    public void IPRuleAllowsDeniesAndLoadsItsFile()
    {
        uint Ip(string s) { uint ip; Assert.True(IPRule.ConvertIPAddress(s, out ip)); return ip; }
        Assert.True(IPRule.IsPrivateIPAddress(Ip("192.168.1.20")));
        Assert.False(IPRule.IsPrivateIPAddress(Ip("8.8.8.8")));
        uint none;
        Assert.False(IPRule.ConvertIPAddress("not an ip", out none));

        var rule = new IPRule();
        // Before Load, the rule's lists are empty.
        Assert.True(rule.IsAllow(Ip("1.2.3.4")));   // no allow list: everything allowed
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        File.WriteAllText(file, "<rules><allow from=\"10.0.0.9\" to=\"10.0.0.1\"/><deny from=\"10.0.0.5\"/><ignore ip=\"10.0.0.7\"/></rules>");
        rule.Load(file);
        // The lists are sorted after loading and before any query.
        rule.SortAllow(); rule.SortDeny();
        Assert.True(rule.IsAllow(Ip("10.0.0.1")));  // reversed bounds are swapped
        Assert.False(rule.IsAllow(Ip("10.0.0.10")));
        Assert.True(rule.IsDeny(Ip("10.0.0.5")));
        Assert.False(rule.IsDeny(Ip("10.0.0.6")));
        Assert.True(rule.IsIgnoreCheck(Ip("10.0.0.7")));
        File.Delete(file);
    }

    [Fact]
    public void SkipSetKeepsItsValuesOrdered()
    {
        var set = new SkipSet<int>();
        foreach (var v in new[] { 5, 1, 9, 3 }) set.Add(v);
        int min;
        Assert.True(set.Min(out min));
        Assert.Equal(1, min);
        Assert.Equal(9, set.Max());
        set.Remove(1);
        Assert.False(set.Contains(1));
        Assert.True(set.Min(out min));
        Assert.Equal(3, min);
        Assert.Equal(3, set.Count);
    }
}

// The HTTP API call path: ALVARIOServerAPI through RDXWWWManager to a local HTTP listener.
public class HttpApiTests
{
    [Fact]
    public void ApiCallReachesSuccessOrErrorByTheReplysCode()
    {
        var listener = new HttpListener();
        int port = 0;
        // Tries random ports until Start succeeds. A failed Start is followed by a new
        // HttpListener before the next port is tried.
        for (var rand = new Random(); !listener.IsListening; )
        {
            port = rand.Next(20000, 60000);
            listener.Prefixes.Clear();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            try { listener.Start(); } catch (HttpListenerException) { listener = new HttpListener(); }
        }
        var queries = new List<string>();
        var serve = new Thread(() =>
        {
            // Serves exactly the two requests the test makes. A request with identify=bad gets the
            // error body with code 7, and any other gets a login reply.
            for (int i = 0; i < 2; i++)
            {
                var ctx = listener.GetContext();
                queries.Add(ctx.Request.Url.Query);
                bool refuse = ctx.Request.QueryString["identify"] == "bad";
                var body = Encoding.UTF8.GetBytes(refuse ? "{\"code\":7,\"msg\":\"refused\"}" : "{\"LoginToken\":\"t1\",\"LoginServerPort\":7001}");
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }) { IsBackground = true };
        serve.Start();
        // Set before the application and API are used, so the calls go to this listener.
        Environment.SetEnvironmentVariable("ALVARIO_API_PATH", "http://127.0.0.1:" + port + "/api");

        var app = new RDXApplicationBase();
        app.Init(null);
        string token = null, error = null;
        double serverPort = 0;
        int calls = 0;
        // A callback that throws has had its answer all the same: it is not called again.
        ALVARIOServerAPI.Instance.LoginGuest("dev-1", "com.test", "auth", (msg, json, ext) => { calls++; token = json.GetString("LoginToken"); serverPort = json.GetNumber("LoginServerPort"); throw new InvalidOperationException("the caller's fault"); }, (msg, json, ext) => error = "unexpected " + msg);
        ALVARIOServerAPI.Instance.LoginGuest("bad", "com.test", "auth", (msg, json, ext) => error = "accepted", (msg, json, ext) => error = msg + ":" + json.GetNumber("code"));
        var until = DateTime.UtcNow.AddSeconds(10);
        while ((token == null || error == null) && DateTime.UtcNow < until) { app.Run(); Thread.Sleep(10); }
        // Five extra ticks after both answers arrive give a repeat callback the chance to show up
        // in calls.
        for (int frame = 0; frame < 5; frame++) app.Run();

        Assert.Equal(1, calls);
        Assert.Equal("t1", token);
        Assert.Equal(7001, serverPort);
        Assert.Equal("refused:7", error);
        // Checks the query string the API built, including the ENV=dev parameter.
        Assert.Contains(queries, q => q.Contains("API=LoginGuest") && q.Contains("identify=dev-1") && q.Contains("ENV=dev"));
        Environment.SetEnvironmentVariable("ALVARIO_API_PATH", null);
        listener.Stop();
    }
}
