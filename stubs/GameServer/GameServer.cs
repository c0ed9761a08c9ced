// Stand-in for the servers the client talks to, on 127.0.0.1: the account API (HTTP GET with the
// query RDXAPI builds, answering JSON) and the game server (TCP, the project's "#pkt" framing with
// SendData/RecvData and the project's protocol assemblies). Each player's state (money, level,
// exp, room, machine, bet) is kept in memory and every answer comes from that state and the
// request; a spin draws a board and pays it under the project's own fruit rule. What it is set up
// with (the sister games, ...) comes from settings.json beside it, or the file --settings names.
// Usage: GameServer [--http-port N] [--tcp-port N] [--checkver-ret N] [--redirect-env E] [--dev]
//                   [--settings FILE]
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

public partial class GameServer : IDisposable
{
    public class Player
    {
        public string Account, Password, Name, Token, Identify, FacebookToken;
        public string Id; // the id the account service gives (UserAccount): "G", "F" or "A" and seven digits
        public int LoginType;
        public ulong Money = 100000;
        public uint Level = 1;
        public ulong Exp;
        public int RoomID, MachineIndex = -1, Bet;
        public int VipPoint, RenameCount = 1, KeepRoomID, KeepMachineIndex = -1, TimeRewardCount;
        public DateTime KeepUntil, NextTimeReward;
        public Action<SendData> Send; // while connected
    }

    public int HttpPort { get; private set; }
    public int TcpPort { get; private set; }
    public int CheckVerRet = 0;
    public string RedirectEnv;
    public bool Dev;
    public readonly List<string> ApiCalls = new List<string>();
    public readonly List<string> Log = new List<string>();    // the clients' logins, log lines and ping answers
    public readonly Dictionary<string, Player> Players = new Dictionary<string, Player>();

    private readonly HttpListener _http = new HttpListener();
    private readonly TcpListener _tcp;
    private readonly PatternOddsRuleFruit _rule = new PatternOddsRuleFruit();
    private readonly Random _random = new Random();
    private readonly ulong[] _levelExp;
    private readonly XmlElement[] _levels, _vipLevels;
    public JsonElement Settings;
    private volatile bool _stopped;

    public GameServer(int httpPort, int tcpPort)
    {
        _tcp = new TcpListener(IPAddress.Loopback, tcpPort);
        _tcp.Start();
        TcpPort = ((IPEndPoint)_tcp.LocalEndpoint).Port;
        HttpPort = httpPort != 0 ? httpPort : FreePort();
        _http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
        _http.Start();
        _levels = Table("level");
        _vipLevels = Table("viplevel");
        _levelExp = _levels.Select(e => ulong.Parse(e.GetAttribute("exp0"))).ToArray();
        LoadSettings(Path.Combine(AppContext.BaseDirectory, "settings.json"));
        new Thread(ServeHttp) { IsBackground = true, Name = "api" }.Start();
        new Thread(ServeTcp) { IsBackground = true, Name = "game" }.Start();
    }

    // The client's own game data tables (level.xml, viplevel.xml), rows in id order.
    static XmlElement[] Table(string name)
    {
        var doc = new XmlDocument();
        doc.Load(Path.Combine(AppContext.BaseDirectory, "Resources", "data", "big5", name + ".xml"));
        return doc.DocumentElement.ChildNodes.OfType<XmlElement>().ToArray();
    }

    public void LoadSettings(string file)
    {
        Settings = JsonDocument.Parse(File.ReadAllText(file)).RootElement;
    }

    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    private readonly List<TcpClient> _clients = new List<TcpClient>();

    // Stops listening and closes every player's link.
    public void Dispose()
    {
        _stopped = true;
        _http.Close();
        _tcp.Stop();
        lock (_clients) foreach (var c in _clients) c.Close();
    }

    public static void Main(string[] args)
    {
        int Arg(string name, int def) { int i = Array.IndexOf(args, name); return i >= 0 && i + 1 < args.Length ? int.Parse(args[i + 1]) : def; }
        var server = new GameServer(Arg("--http-port", 18080), Arg("--tcp-port", 18081));
        server.CheckVerRet = Arg("--checkver-ret", 0);
        int r = Array.IndexOf(args, "--redirect-env");
        if (r >= 0 && r + 1 < args.Length) server.RedirectEnv = args[r + 1];
        server.Dev = args.Contains("--dev");
        int st = Array.IndexOf(args, "--settings");
        if (st >= 0 && st + 1 < args.Length) server.LoadSettings(args[st + 1]);
        Console.WriteLine("GameServer: account API http://127.0.0.1:{0}/api, game server 127.0.0.1:{1}", server.HttpPort, server.TcpPort);
        // The admin channel: a line typed here is a command to the game server.
        string line;
        while ((line = Console.ReadLine()) != null)
            lock (server.Players) Console.WriteLine(server.Admin(line.Trim()));
        Thread.Sleep(Timeout.Infinite);
    }

    // The account API.

    void ServeHttp()
    {
        while (!_stopped)
        {
            HttpListenerContext ctx;
            try { ctx = _http.GetContext(); } catch (Exception) { return; }
            byte[] bytes;
            if (ctx.Request.Url.AbsolutePath.StartsWith("/static/"))
            {
                // The pictures (banners, icons) under StaticContentPath: each a blank image.
                bytes = BlankPng;
                ctx.Response.ContentType = "image/png";
            }
            else
            {
                string body;
                lock (Players)
                {
                    try { body = JsonSerializer.Serialize(Api(ctx.Request.QueryString)); }
                    catch (Exception e) { body = JsonSerializer.Serialize(new Dictionary<string, object> { { "code", 1000 }, { "msg", e.Message } }); }
                }
                bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.ContentType = "application/json";
            }
            // A client gone before its answer is no fault of the server's.
            try { ctx.Response.OutputStream.Write(bytes, 0, bytes.Length); ctx.Response.Close(); }
            catch (Exception) { }
        }
    }

    // A 1x1 transparent PNG.
    static readonly byte[] BlankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

    // A line of Log, shown on the console too.
    void Record(string line, string shown = "")
    {
        Log.Add(line);
        Console.WriteLine(shown + line);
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
                // What an update or maintenance shows: the settings' "checkVer" fields.
                JsonElement check;
                if (CheckVerRet != 0 && Has("checkVer", out check))
                    foreach (var field in check.EnumerateObject())
                        ver[field.Name] = field.Value.ValueKind == JsonValueKind.String ? (object)field.Value.GetString() : field.Value.ValueKind == JsonValueKind.True;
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
                player.Id = "A" + _random.Next(1000000, 9999999);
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
                return new Dictionary<string, object> { { "LoginToken", player.Token }, { "UserAccount", player.Id }, { "LoginType", 3 }, { "Identifier", player.Account } };
            default:
                return Error(1000, "unknown API " + api);
        }
    }

    Player NewPlayer(string account, int loginType)
    {
        var player = new Player { Account = account, Id = account, LoginType = loginType };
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
            { "UserAccount", player.Id }, { "DeviceAccount", player.Identify ?? "" }, { "StaticContentPath", "http://127.0.0.1:" + HttpPort + "/static/" },
            { "extLoginID", "" }, { "DenyTopup", false }, { "LoginType", player.LoginType } };
    }

    // The game server.

    void ServeTcp()
    {
        while (!_stopped)
        {
            TcpClient client;
            try { client = _tcp.AcceptTcpClient(); } catch (Exception) { return; }
            lock (_clients) _clients.Add(client);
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
                        player = Handle(recv, player, new Sender(stream).Send);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (_clients) _clients.Remove(client);
                lock (Players) if (player != null && player.Send != null && player.Send.Target is Sender sender && sender.Stream == stream) player.Send = null;
            }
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

    class Sender
    {
        public readonly Stream Stream;
        public Sender(Stream stream) { Stream = stream; }
        public void Send(SendData data) { GameServer.Send(Stream, data); }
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
            // A new player's name is the one the client sends (its default name for a guest).
            if (string.IsNullOrEmpty(player.Name)) player.Name = string.IsNullOrEmpty(login.UserName) ? player.Account : login.UserName;
            player.Send = send;
            Record(player.Account + ": login");
            // The accounts bound to the player: Facebook (2), an account and password (3).
            var loginArgs = new protocolCoreMap.PRT_LOGIN_ARGS { ack = 0, Type = player.LoginType };
            if (player.FacebookToken != null) loginArgs.platforms.Add(new protocolCoreMap.PRT_LOGIN_ARGS.Platform { type = 2, identifier = player.FacebookToken });
            if (player.Password != null) loginArgs.platforms.Add(new protocolCoreMap.PRT_LOGIN_ARGS.Platform { type = 3, identifier = player.Account });
            send(Reply((int)protocolCoreMap.Prt.PRT_LOGIN, loginArgs));
            send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
            if (player.RoomID != 0) send(MachineList(player));
            if (IsGM(player)) send(Reply((int)protocolMap.Prt.PRT_GM_UPDATE_WORLD_FILL_RATE, _fillRates));
            send(Reply((int)protocolMap.Prt.PRT_RENAME_INFO, new protocolMap.PRT_RENAME_INFO_ARG { Count = player.RenameCount }));
            send(TimeReward(player));
            send(JackPot());
            SendWelcome(player, send);
            JsonElement sales;
            if (Has("sales", out sales)) send(Reply((int)protocolMap.Prt.PRT_UPDATE_IAP_SALE, Sales(player)));
            send(Reply((int)protocolCoreMap.Prt.PRT_ENTER_GAME, new protocolCoreMap.PRT_ENTER_GAME_ARG { Ack = 0 }));
            return player;
        }
        if (HandleGM(player, recv, send)) return player;
        switch (recv.Cmd)
        {
            case (int)protocolCoreMap.Cmd.CMD_GET_INVITE_CODE:
                send(Reply((int)protocolCoreMap.Prt.PRT_GET_INVITE_CODE, InviteInfo(player, recv.readProtoBuf<protocolCoreMap.CMD_GET_INVITE_CODE_ARG>().Type)));
                break;
            case (int)protocolCoreMap.Cmd.CMD_USE_INVITE_CODE:
                UseCode(player, recv.readProtoBuf<protocolCoreMap.CMD_USE_INVITE_CODE_ARG>().Code, send);
                break;
            case (int)protocolMap.Cmd.CMD_PING_RET:
                var ping = recv.readProtoBuf<protocolMap.CMD_PING_RET_ARG>();
                Record(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: ping FPS={1} min={2} max={3}", player.Account, ping.FPS, ping.FPS_Min, ping.FPS_Max));
                break;
            case (int)protocolCoreMap.Cmd.CMD_GET_GAME_INFO:
                send(Reply((int)protocolCoreMap.Prt.PRT_GAME_INFO, GameInfo()));
                break;
            case (int)protocolMap.Cmd.CMD_CHANGE_ROOM:
                var room = recv.readProtoBuf<protocolMap.CMD_CHANGE_ROOM_ARG>();
                player.RoomID = room.RoomID > 0 ? 1000 + room.RoomID : 0;
                player.MachineIndex = -1;
                send(Reply((int)protocolMap.Prt.PRT_UPDATE_LOC, new protocolMap.PRT_UPDATE_LOC_ARG { RoomID = player.RoomID, MachineIndex = -1 }));
                if (player.RoomID != 0) send(MachineList(player));
                break;
            case (int)protocolMap.Cmd.CMD_CHANGE_MACHINE:
                Sit(player, recv.readProtoBuf<protocolMap.CMD_CHANGE_MACHINE_ARG>().MachineIndex, send);
                break;
            case (int)protocolMap.Cmd.CMD_CHANGE_FREE_MACHINE:
                var free = recv.readProtoBuf<protocolMap.CMD_CHANGE_FREE_MACHINE_ARG>();
                Sit(player, free == null ? FreeMachine(player) : free.Index, send);
                break;
            case (int)protocolMap.Cmd.CMD_CHANGE_KEEP:
                if (KeepLeft(player) > 0)
                {
                    player.RoomID = player.KeepRoomID;
                    Sit(player, player.KeepMachineIndex, send);
                }
                break;
            case (int)protocolMap.Cmd.CMD_REQ_MACHINE_INFO:
                var info = recv.readProtoBuf<protocolMap.CMD_REQ_MACHINE_INFO_ARG>();
                if (player.RoomID != 0) send(Reply((int)protocolMap.Prt.PRT_MACHINE_LIST_DATA, MachineList(player, info.MachineID, Math.Max(1, info.Range), info.BetIndex)));
                break;
            case (int)protocolMap.Cmd.CMD_REQ_KEEP:
                Keep(player, recv.readProtoBuf<protocolMap.CMD_REQ_KEEP_ARG>().Hours, send);
                break;
            case (int)protocolMap.Cmd.CMD_GET_BONUS:
                var bonus = recv.readProtoBuf<protocolMap.CMD_GET_BONUS_ARG>();
                if (bonus != null && bonus.Type == protocolMap.BonusType.TIME_REWARD) ClaimTimeReward(player, send);
                break;
            case (int)protocolMap.Cmd.CMD_GET_OPEN_HISTORY:
                send(Reply((int)protocolMap.Prt.PRT_OPEN_HISTORY, History(player, recv.readProtoBuf<protocolMap.CMD_GET_OPEN_HISTORY_ARG>())));
                break;
            case (int)protocolMap.Cmd.CMD_CHANGE_NAME:
                Rename(player, recv.readProtoBuf<protocolMap.CMD_CHANGE_NAME_ARG>(), send);
                break;
            case (int)protocolMap.Cmd.CMD_CHANGE_BET:
                player.Bet = recv.readProtoBuf<protocolMap.CMD_CHANGE_BET_ARG>().Bet;
                break;
            case (int)protocolMap.Cmd.CMD_SPIN1:
                Spin(player, recv.readProtoBuf<protocolMap.CMD_SPIN1_ARG>().Bet, send);
                break;
            case (int)protocolMap.Cmd.CMD_GET_DAILY_BONUS:
                PickDailyBonus(player, recv.readProtoBuf<protocolMap.CMD_GET_DAILY_BONUS_ARG>().Index, send);
                break;
            case (int)protocolMap.Cmd.CMD_LUCKY_WHEEL_SPIN:
                SpinLuckyWheel(player, recv.readProtoBuf<protocolMap.CMD_LUCKY_WHEEL_SPIN_ARG>().ItemIndex, send);
                break;
            case (int)protocolMap.Cmd.CMD_GET_LEADERBOARD:
                SendLeaderboard(player, recv.readProtoBuf<protocolMap.CMD_GET_LEADERBOARD_ARG>().Type, send);
                break;
            case (int)protocolMap.Cmd.CMD_GET_LEADERBOARD_BONUS:
                ClaimLeaderboardBonus(player, send);
                break;
            case (int)protocolMap.Cmd.CMD_REQ_EVENT_SERVER_EVNT:
                ServerEvent(player, recv.readProtoBuf<protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG>(), send);
                break;
            case (int)protocolMap.Cmd.CMD_REQ_RESULT_ANNO_ID:
                Announce(recv.readProtoBuf<protocolMap.CMD_REQ_RESULT_ANNO_ID_ARG>().AnnoID);
                break;
            case (int)protocolMap.Cmd.CMD_REQ_IAP:
                send(Reply((int)protocolMap.Prt.PRT_REQ_IAP, ShopList()));
                break;
            case (int)protocolCoreMap.Cmd.CMD_IAP:
                Purchase(player, recv.readProtoBuf<protocolCoreMap.CMD_IAP_ARG>(), send);
                break;
            case (int)protocolCoreMap.Cmd.CMD_CLIENT_LOG:
                Record(player.Account + ": " + recv.readProtoBuf<protocolCoreMap.CMD_CLIENT_LOG_ARG>().message, "client log ");
                break;
            case (int)protocolMap.Cmd.CMD_CHECK_ALIVE:
                send(Reply((int)protocolMap.Prt.PRT_CHECK_ALIVE_RET, new protocolMap.PRT_CHECK_ALIVE_RET_ARG()));
                break;
        }
        return player;
    }

    protocolMap.PRT_PLAYER_DATA_ARG PlayerData(Player player)
    {
        int level = (int)player.Level, vip = VipLevel(player);
        bool keeps = KeepLeft(player) > 0;
        return new protocolMap.PRT_PLAYER_DATA_ARG {
            Money = player.Money, Name = player.Name, Level = player.Level, Exp = player.Exp,
            ExpBottom = _levelExp[level - 1], ExpTop = level < _levelExp.Length ? _levelExp[level] : _levelExp[level - 1],
            VipLevel = vip, VipPoint = player.VipPoint, VipPointBottom = VipExp(vip), VipPointTop = VipExp(Math.Min(vip + 1, _vipLevels.Length - 1)),
            RoomID = player.RoomID, MachineIndex = player.MachineIndex,
            KeepRoomID = keeps ? player.KeepRoomID : 0, KeepMachineIndex = keeps ? player.KeepMachineIndex : -1,
            KeepDateTime = keeps ? new DateTimeOffset(player.KeepUntil).ToUnixTimeMilliseconds() / 1000.0 : 0,
            Flag = IsGM(player) ? (uint)PlayerFlagEnum.PLAYER_FLAG_GM : 0 };
    }
}
