// Stand-in for the servers the client talks to, on 127.0.0.1: the account API (HTTP GET with the
// query RDXAPI builds, answering JSON) and the game server (TCP, the project's "#pkt" framing with
// SendData/RecvData and the project's protocol assemblies). Each player's state (money, level,
// exp, room, machine, bet) is kept in memory and every answer comes from that state and the
// request; a spin draws a board and pays it under the project's own fruit rule.
// Usage: GameServer [--http-port N] [--tcp-port N] [--checkver-ret N] [--redirect-env E] [--dev]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Xml;
using LorleTor;

public class GameServer : IDisposable
{
    public class Player
    {
        public string Account, Password, Name, Token, Identify, FacebookToken;
        public int LoginType;
        public ulong Money = 100000;
        public uint Level = 1;
        public ulong Exp;
        public int RoomID, MachineIndex = -1, Bet;
    }

    public int HttpPort { get; private set; }
    public int TcpPort { get; private set; }
    public int CheckVerRet = 0;
    public string RedirectEnv;
    public bool Dev;
    public readonly List<string> ApiCalls = new List<string>();
    public readonly Dictionary<string, Player> Players = new Dictionary<string, Player>();

    private readonly HttpListener _http = new HttpListener();
    private readonly TcpListener _tcp;
    private readonly PatternOddsRuleFruit _rule = new PatternOddsRuleFruit();
    private readonly Random _random = new Random();
    private readonly ulong[] _levelExp;
    private volatile bool _stopped;

    public GameServer(int httpPort, int tcpPort)
    {
        _tcp = new TcpListener(IPAddress.Loopback, tcpPort);
        _tcp.Start();
        TcpPort = ((IPEndPoint)_tcp.LocalEndpoint).Port;
        HttpPort = httpPort != 0 ? httpPort : FreePort();
        _http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
        _http.Start();
        var levels = new XmlDocument();
        levels.Load(Path.Combine(AppContext.BaseDirectory, "Resources", "data", "big5", "level.xml"));
        _levelExp = levels.SelectNodes("//level").Cast<XmlElement>().Select(e => ulong.Parse(e.GetAttribute("exp0"))).ToArray();
        new Thread(ServeHttp) { IsBackground = true, Name = "api" }.Start();
        new Thread(ServeTcp) { IsBackground = true, Name = "game" }.Start();
    }

    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    public void Dispose()
    {
        _stopped = true;
        _http.Close();
        _tcp.Stop();
    }

    public static void Main(string[] args)
    {
        int Arg(string name, int def) { int i = Array.IndexOf(args, name); return i >= 0 && i + 1 < args.Length ? int.Parse(args[i + 1]) : def; }
        var server = new GameServer(Arg("--http-port", 18080), Arg("--tcp-port", 18081));
        server.CheckVerRet = Arg("--checkver-ret", 0);
        int r = Array.IndexOf(args, "--redirect-env");
        if (r >= 0 && r + 1 < args.Length) server.RedirectEnv = args[r + 1];
        server.Dev = args.Contains("--dev");
        Console.WriteLine("GameServer: account API http://127.0.0.1:{0}/api, game server 127.0.0.1:{1}", server.HttpPort, server.TcpPort);
        Thread.Sleep(Timeout.Infinite);
    }

    // The account API.

    void ServeHttp()
    {
        while (!_stopped)
        {
            HttpListenerContext ctx;
            try { ctx = _http.GetContext(); } catch (Exception) { return; }
            string body;
            lock (Players)
            {
                try { body = JsonSerializer.Serialize(Api(ctx.Request.QueryString)); }
                catch (Exception e) { body = JsonSerializer.Serialize(new Dictionary<string, object> { { "code", 1000 }, { "msg", e.Message } }); }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    static Dictionary<string, object> Error(int code, string msg)
    {
        return new Dictionary<string, object> { { "code", code }, { "msg", msg } };
    }

    Dictionary<string, object> Api(System.Collections.Specialized.NameValueCollection q)
    {
        string api = q["API"] ?? "";
        ApiCalls.Add(api);
        Player player;
        switch (api)
        {
            case "CheckVer":
                var ver = new Dictionary<string, object> { { "ret", CheckVerRet }, { "ver", q["ver"] ?? "" } };
                if (!string.IsNullOrEmpty(RedirectEnv)) ver["redirectEnv"] = RedirectEnv;
                if (Dev) ver["dev"] = 1;
                return ver;
            case "LoginGuest":
                string identify = q["identify"];
                player = string.IsNullOrEmpty(identify) ? null : Players.Values.FirstOrDefault(p => p.Identify == identify);
                if (player == null)
                {
                    player = NewPlayer("G" + _random.Next(1000000, 9999999), 1);
                    player.Identify = Guid.NewGuid().ToString("N");
                }
                return Login(player);
            case "LoginFacebook":
                string fbToken = q["fbToken"];
                if (string.IsNullOrEmpty(fbToken)) return Error(1003, "no Facebook token");
                player = Players.Values.FirstOrDefault(p => p.FacebookToken == fbToken) ?? NewPlayer("F" + _random.Next(1000000, 9999999), 2);
                player.FacebookToken = fbToken;
                return Login(player);
            case "LoginNativeAccount":
                if (!Players.TryGetValue(q["account"] ?? "", out player) || player.Password == null || player.Password != q["password"])
                    return Error(1001, "wrong account or password");
                return Login(player);
            case "CreateNativeAccount":
                string account = q["account"] ?? "";
                if (account.Length == 0 || string.IsNullOrEmpty(q["password"])) return Error(1001, "account and password needed");
                if (Players.ContainsKey(account)) return Error(1002, "account exists");
                player = NewPlayer(account, 3);
                player.Password = q["password"];
                return Login(player);
            case "BindFacebook":
                player = ByToken(q["token"]);
                if (player == null) return Error(1003, "bad token");
                player.FacebookToken = q["fbToken"];
                return new Dictionary<string, object> { { "LoginToken", player.Token }, { "LoginType", 2 }, { "Identifier", q["fbToken"] } };
            case "BindNativeAccount":
                player = ByToken(q["token"]);
                if (player == null) return Error(1003, "bad token");
                if (Players.ContainsKey(q["account"] ?? "")) return Error(1002, "account exists");
                Players.Remove(player.Account);
                player.Account = q["account"];
                player.Password = q["password"];
                Players[player.Account] = player;
                return new Dictionary<string, object> { { "LoginToken", player.Token }, { "UserAccount", player.Account } };
            default:
                return Error(1000, "unknown API " + api);
        }
    }

    Player NewPlayer(string account, int loginType)
    {
        var player = new Player { Account = account, LoginType = loginType };
        Players[account] = player;
        return player;
    }

    Player ByToken(string token)
    {
        return string.IsNullOrEmpty(token) ? null : Players.Values.FirstOrDefault(p => p.Token == token);
    }

    Dictionary<string, object> Login(Player player)
    {
        player.Token = Guid.NewGuid().ToString("N");
        return new Dictionary<string, object> {
            { "LoginToken", player.Token }, { "LoginServerIP", "127.0.0.1" }, { "LoginServerPort", TcpPort },
            { "UserAccount", player.Account }, { "DeviceAccount", player.Identify ?? "" }, { "StaticContentPath", "" },
            { "extLoginID", "" }, { "DenyTopup", false }, { "LoginType", player.LoginType } };
    }

    // The game server.

    void ServeTcp()
    {
        while (!_stopped)
        {
            TcpClient client;
            try { client = _tcp.AcceptTcpClient(); } catch (Exception) { return; }
            new Thread(() => ServeClient(client)) { IsBackground = true, Name = "client" }.Start();
        }
    }

    void ServeClient(TcpClient client)
    {
        Player player = null;
        using (client)
        {
            var stream = client.GetStream();
            try
            {
                while (!_stopped)
                {
                    byte[] header = ReadExactly(stream, 8);
                    if (header == null || Encoding.ASCII.GetString(header, 0, 4) != "#pkt") return;
                    byte[] payload = ReadExactly(stream, BitConverter.ToInt32(header, 4));
                    if (payload == null) return;
                    var recv = new RecvData(ref payload, payload.Length);
                    lock (Players)
                        player = Handle(recv, player, reply => Send(stream, reply));
                }
            }
            catch (IOException) { }
        }
    }

    static byte[] ReadExactly(Stream stream, int n)
    {
        var buf = new byte[n];
        for (int got = 0; got < n; )
        {
            int r = stream.Read(buf, got, n - got);
            if (r <= 0) return null;
            got += r;
        }
        return buf;
    }

    static void Send(Stream stream, SendData data)
    {
        int size = data.RawDataSize();
        var frame = new byte[8 + size];
        Encoding.ASCII.GetBytes("#pkt", 0, 4, frame, 0);
        BitConverter.GetBytes(size).CopyTo(frame, 4);
        Array.Copy(data.RawData(), 0, frame, 8, size);
        lock (stream) stream.Write(frame, 0, frame.Length);
    }

    static SendData Reply(int prt, ProtoBuf.IExtensible arg)
    {
        return new SendData(prt, arg);
    }

    Player Handle(RecvData recv, Player player, Action<SendData> send)
    {
        if (player == null)
        {
            if (recv.Cmd != (int)protocolCoreMap.Cmd.CMD_LOGIN) return null;
            var login = recv.readProtoBuf<protocolCoreMap.CMD_LOGIN_ARGS>();
            player = login == null ? null : ByToken(login.AccessToken);
            if (player == null)
            {
                send(Reply((int)protocolCoreMap.Prt.PRT_LOGIN, new protocolCoreMap.PRT_LOGIN_ARGS { ack = 1003 }));
                return null;
            }
            if (string.IsNullOrEmpty(player.Name)) player.Name = string.IsNullOrEmpty(login.UserName) ? player.Account : login.UserName;
            send(Reply((int)protocolCoreMap.Prt.PRT_LOGIN, new protocolCoreMap.PRT_LOGIN_ARGS { ack = 0, Type = player.LoginType }));
            send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
            send(Reply((int)protocolCoreMap.Prt.PRT_ENTER_GAME, new protocolCoreMap.PRT_ENTER_GAME_ARG { Ack = 0 }));
            return player;
        }
        switch (recv.Cmd)
        {
            case (int)protocolCoreMap.Cmd.CMD_GET_GAME_INFO:
                var info = recv.readProtoBuf<protocolCoreMap.CMD_GET_GAME_INFO_ARG>();
                send(Reply((int)protocolCoreMap.Prt.PRT_GAME_INFO, new protocolCoreMap.PRT_GAME_INFO_ARG { Version = info == null ? 0 : info.Version }));
                break;
            case (int)protocolMap.Cmd.CMD_CHANGE_ROOM:
                var room = recv.readProtoBuf<protocolMap.CMD_CHANGE_ROOM_ARG>();
                player.RoomID = room.RoomID > 0 ? 1000 + room.RoomID : 0;
                player.MachineIndex = -1;
                send(Reply((int)protocolMap.Prt.PRT_UPDATE_LOC, new protocolMap.PRT_UPDATE_LOC_ARG { RoomID = player.RoomID, MachineIndex = -1 }));
                if (player.RoomID != 0) send(Reply((int)protocolMap.Prt.PRT_MACHINE_LIST_DATA, MachineList(player)));
                break;
            case (int)protocolMap.Cmd.CMD_CHANGE_MACHINE:
                var machine = recv.readProtoBuf<protocolMap.CMD_CHANGE_MACHINE_ARG>();
                if (player.RoomID != 0 && machine.MachineIndex < Proj1Define.MAX_MACHINE_PER_ROOM)
                    player.MachineIndex = Math.Max(-1, (int)machine.MachineIndex);
                send(Reply((int)protocolMap.Prt.PRT_UPDATE_LOC, new protocolMap.PRT_UPDATE_LOC_ARG { RoomID = player.RoomID, MachineIndex = player.MachineIndex }));
                break;
            case (int)protocolMap.Cmd.CMD_CHANGE_BET:
                player.Bet = recv.readProtoBuf<protocolMap.CMD_CHANGE_BET_ARG>().Bet;
                break;
            case (int)protocolMap.Cmd.CMD_SPIN1:
                Spin(player, recv.readProtoBuf<protocolMap.CMD_SPIN1_ARG>().Bet, send);
                break;
            case (int)protocolMap.Cmd.CMD_CHECK_ALIVE:
                send(Reply((int)protocolMap.Prt.PRT_CHECK_ALIVE_RET, new protocolMap.PRT_CHECK_ALIVE_RET_ARG()));
                break;
        }
        return player;
    }

    protocolMap.PRT_PLAYER_DATA_ARG PlayerData(Player player)
    {
        int level = (int)player.Level;
        return new protocolMap.PRT_PLAYER_DATA_ARG {
            Money = player.Money, Name = player.Name, Level = player.Level, Exp = player.Exp,
            ExpBottom = _levelExp[level - 1], ExpTop = level < _levelExp.Length ? _levelExp[level] : _levelExp[level - 1],
            RoomID = player.RoomID, MachineIndex = player.MachineIndex, KeepMachineIndex = -1 };
    }

    protocolMap.PRT_MACHINE_LIST_DATA_ARG MachineList(Player player)
    {
        var list = new protocolMap.PRT_MACHINE_LIST_DATA_ARG { betIndex = player.Bet };
        for (int i = 0; i < Proj1Define.MAX_MACHINE_PER_ROOM; i++)
            list.MachineDatas.Add(new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData { Index = i });
        return list;
    }

    // One spin: the total bet (8 lines of the bet index's line bet) is taken, a board of 9 cells
    // is drawn, and it pays its odds times the line bet.
    void Spin(Player player, int betIndex, Action<SendData> send)
    {
        betIndex = Math.Max(0, Math.Min(betIndex, Proj1Define.MAX_BET_INDEX - 1));
        ulong lineBet = (ulong)Proj1Define.BET_MONEY[betIndex];
        if (player.MachineIndex < 0 || player.Money < lineBet * 8)
        {
            send(Reply((int)protocolMap.Prt.PRT_SPIN1_ERROR_RESULT, new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG { result = 1 }));
            return;
        }
        var board = new CPatternDataFruit(_rule);
        for (int cell = 0; cell < 9; cell++)
            board.SetBlockElemData(cell, (byte)_random.Next(PatternOddsRuleFruit.BOAR_ELEM_NUM));
        float odds = _rule.CalcOdds(board, _rule.CreateExtraInfo());
        ulong reward = (ulong)(odds * lineBet);
        player.Money = player.Money - lineBet * 8 + reward;
        player.Exp += lineBet * 8;
        uint level = player.Level;
        while (player.Level < _levelExp.Length && player.Exp >= _levelExp[player.Level]) player.Level++;
        send(Reply((int)protocolMap.Prt.PRT_SPIN1, new protocolMap.PRT_SPIN1_ARG { RewardMoney = reward, RawID = board.RawID, JokerPos = -1, EventItemPos = -1 }));
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
        if (player.Level != level)
            send(Reply((int)protocolMap.Prt.PRT_LEVEL_UP, new protocolMap.PRT_LEVEL_UP_ARG { Level = (int)player.Level }));
    }
}
