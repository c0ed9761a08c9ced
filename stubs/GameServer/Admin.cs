// Stand-in for the game server (see GameServer.cs): invite and event codes, the GM tools (GM
// accounts from settings.json's "gmAccounts") and the admin channel's lines (announcements, pings,
// disconnects, change of server).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using LorleTor;

public partial class GameServer
{
    public const int AckUnknownCode = 1050, AckOwnCode = 1051, AckCodeUsed = 1052, AckCodeFull = 1053;   // string.xml
    private readonly Dictionary<Player, string> _inviteCodes = new Dictionary<Player, string>();
    private readonly Dictionary<Player, Player> _invitedBy = new Dictionary<Player, Player>();
    private readonly HashSet<string> _eventCodesUsed = new HashSet<string>();
    private protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG _fillRates = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG { rate = 0.95f, rateBigJP = 0.01f, rateSmallJP = 0.005f, rateByBet = 1f, rateFever = 1f, rateMachine = 1f, ratePersonal = 1f };
    private readonly Dictionary<int, double> _betWater = new Dictionary<int, double>();   // by line bet: bets taken less wins paid

    // An admin line: "anno <text>" announces the text to every player (the marquee); "ping" pings
    // every player; "kick <account> <code>" disconnects a player with that error code; "move <ip>
    // <port>" sends every player to another game server address.
    public string Admin(string line)
    {
        string[] args = line.Split(' ');
        string rest = line.Contains(' ') ? line.Substring(line.IndexOf(' ') + 1) : "";
        Player player;
        int n;
        if (args[0] == "anno" && rest.Length > 0)
            Broadcast(Reply((int)protocolCoreMap.Prt.PRT_GM_ANNO, new protocolCoreMap.PRT_GM_ANNO_ARG { Msg = rest }));
        else if (args[0] == "ping")
            Broadcast(Reply((int)protocolMap.Prt.PRT_PING, new protocolMap.PRT_PING_ARG { VV = Environment.TickCount }));
        else if (args[0] == "kick" && args.Length == 3 && Players.TryGetValue(args[1], out player) && player.Send != null && int.TryParse(args[2], out n))
        {
            player.Send(Reply((int)protocolCoreMap.Prt.PRT_DISCONNECT, new protocolCoreMap.PRT_DISCONNECT_ARG { Ack = n }));
            ((Sender)player.Send.Target).Stream.Close();
        }
        else if (args[0] == "move" && args.Length == 3 && int.TryParse(args[2], out n))
            Broadcast(Reply((int)protocolCoreMap.Prt.PRT_CHANGE_SERVER, new protocolCoreMap.PRT_CHANGE_SERVER_ARG { ip = args[1], port = n }));
        else
            return "commands: anno <text> | ping | kick <account> <code> | move <ip> <port>";
        return "ok";
    }

    bool IsGM(Player player)
    {
        JsonElement gms;
        return Has("gmAccounts", out gms) && gms.EnumerateArray().Any(a => a.GetString() == player.Account);
    }

    public string InviteCode(Player player)
    {
        string code;
        if (!_inviteCodes.TryGetValue(player, out code))
        {
            do code = "IV" + _random.Next(100000, 999999); while (_inviteCodes.ContainsValue(code));
            _inviteCodes[player] = code;
        }
        return code;
    }

    protocolCoreMap.PRT_GET_INVITE_CODE_ARG InviteInfo(Player player, uint type)
    {
        string code = InviteCode(player);
        return new protocolCoreMap.PRT_GET_INVITE_CODE_ARG { Ack = 0, Type = type, Code = code, CodeStat = (uint)_invitedBy.Values.Count(p => p == player),
            CodeMax = (uint)Setting("inviteCodeMax", 10), RewardStat = _invitedBy.ContainsKey(player),
            OwnerReward = (uint)Setting("inviteOwnerReward", 10000), ShareReward = (uint)Setting("inviteShareReward", 10000) };
    }

    // Another player's invite code, taken once, rewards both; an event code from the settings'
    // "eventCodes" pays its reward once a player.
    void UseCode(Player player, string code, Action<SendData> send)
    {
        code = (code ?? "").Trim();
        JsonElement events, reward;
        var owner = _inviteCodes.FirstOrDefault(c => c.Value == code).Key;
        int ack = 0;
        uint type = 1;
        long money = 0;
        if (owner == null && Has("eventCodes", out events) && events.TryGetProperty(code, out reward))
        {
            type = 2;
            if (!_eventCodesUsed.Add(player.Account + "/" + code)) ack = AckCodeUsed;
            else money = reward.GetInt64();
        }
        else if (owner == null) ack = AckUnknownCode;
        else if (owner == player) ack = AckOwnCode;
        else if (_invitedBy.ContainsKey(player)) ack = AckCodeUsed;
        else if (_invitedBy.Values.Count(p => p == owner) >= Setting("inviteCodeMax", 10)) ack = AckCodeFull;
        else
        {
            _invitedBy[player] = owner;
            money = Setting("inviteShareReward", 10000);
            owner.Money += (ulong)Setting("inviteOwnerReward", 10000);
            if (owner.Send != null) owner.Send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(owner)));
        }
        send(Reply((int)protocolCoreMap.Prt.PRT_USE_INVITE_CODE, new protocolCoreMap.PRT_USE_INVITE_CODE_ARG { Ack = ack, Type = type }));
        if (money > 0)
        {
            player.Money += (ulong)money;
            send(Reply((int)protocolMap.Prt.PRT_GET_BONUS, new protocolMap.PRT_GET_BONUS_ARG { Type = protocolMap.BonusType.MONEY, Money = money }));
            send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
        }
    }

    // A GM's request for a board paying the given odds: boards drawn from a few symbols at a time
    // until one pays them, else the nearest found.
    ulong BoardForOdds(int odds)
    {
        var board = new CPatternDataFruit(_rule);
        ulong best = 0;
        float bestDiff = float.MaxValue;
        for (int tries = 0; tries < 50000 && bestDiff > 0; tries++)
        {
            var symbols = Enumerable.Range(0, PatternOddsRuleFruit.BOAR_ELEM_NUM).OrderBy(s => _random.Next()).Take(1 + _random.Next(PatternOddsRuleFruit.BOAR_ELEM_NUM)).ToArray();
            for (int cell = 0; cell < 9; cell++)
                board.SetBlockElemData(cell, (byte)symbols[_random.Next(symbols.Length)]);
            float diff = Math.Abs(_rule.CalcOdds(board, _rule.CreateExtraInfo()) - odds);
            if (diff < bestDiff) { bestDiff = diff; best = board.RawID; }
        }
        return best;
    }

    protocolMap.PRT_WATERPOS_DATA_ARG WaterPos(int betMoney)
    {
        double water;
        _betWater.TryGetValue(betMoney, out water);
        var data = new protocolMap.PRT_WATERPOS_DATA_ARG { Bet = betMoney };
        data.WaterPosDatas.Add(new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData { Name = "BigJP", CurPos = BigJP, OpenPos = 2000000 });
        data.WaterPosDatas.Add(new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData { Name = "SmallJP", CurPos = SmallJP, OpenPos = 200000 });
        data.WaterPosDatas.Add(new protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData { Name = "Bet " + betMoney, CurPos = water, OpenPos = 0 });
        return data;
    }

    // The GM requests, answered for GM accounts only.
    bool HandleGM(Player player, RecvData recv, Action<SendData> send)
    {
        switch (recv.Cmd)
        {
            case (int)protocolMap.Cmd.CMD_GM_REQ_GET_ODDS_PATTERN:
            case (int)protocolMap.Cmd.CMD_GM_SET_WORLD_FILL_RATE:
            case (int)protocolMap.Cmd.CMD_GM_FAST_SPIN:
            case (int)protocolMap.Cmd.CMD_REQ_WATERPOS_DATA:
            case (int)protocolMap.Cmd.CMD_REQ_WATERPOS_RELOAD:
                if (!IsGM(player)) return true;
                break;
            default:
                return false;
        }
        switch (recv.Cmd)
        {
            case (int)protocolMap.Cmd.CMD_GM_REQ_GET_ODDS_PATTERN:
                send(Reply((int)protocolMap.Prt.PRT_GM_GET_ODDS_PATTERN, new protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG { RawID = BoardForOdds(recv.readProtoBuf<protocolMap.CMD_GM_REQ_GET_ODDS_PATTERN_ARG>().Odds) }));
                break;
            case (int)protocolMap.Cmd.CMD_GM_SET_WORLD_FILL_RATE:
                var r = recv.readProtoBuf<protocolMap.CMD_GM_SET_WORLD_FILL_RATE_ARG>();
                _fillRates = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG { rate = r.rate, rateBigJP = r.rateBigJP, rateSmallJP = r.rateSmallJP, rateByBet = r.rateByBet,
                    rateFever = r.rateFever, rateMachine = r.rateMachine, ratePersonal = r.ratePersonal, rateCustom1ID = r.rateCustom1ID, rateCustom1 = r.rateCustom1 };
                send(Reply((int)protocolMap.Prt.PRT_GM_UPDATE_WORLD_FILL_RATE, _fillRates));
                break;
            case (int)protocolMap.Cmd.CMD_GM_FAST_SPIN:
                FastSpin(player, recv.readProtoBuf<protocolMap.CMD_GM_FAST_SPIN_ARG>().num, send);
                break;
            case (int)protocolMap.Cmd.CMD_REQ_WATERPOS_DATA:
                send(Reply((int)protocolMap.Prt.PRT_WATERPOS_DATA, WaterPos(recv.readProtoBuf<protocolMap.CMD_REQ_WATERPOS_DATA_ARG>().BetMoney)));
                break;
            case (int)protocolMap.Cmd.CMD_REQ_WATERPOS_RELOAD:
                var reload = recv.readProtoBuf<protocolMap.CMD_REQ_WATERPOS_RELOAD_ARG>();
                // A full reload refills the pools to their start.
                if (reload.ReloadLevel == 1) { BigJP = 1000000; SmallJP = 100000; _betWater.Remove(reload.BetMoney); }
                send(Reply((int)protocolMap.Prt.PRT_WATERPOS_DATA, WaterPos(reload.BetMoney)));
                break;
        }
        return true;
    }

    // That many spins at the player's bet, at once: the totals in a message box, then the state.
    void FastSpin(Player player, int count, Action<SendData> send)
    {
        ulong before = player.Money, bet = 0, won = 0;
        int spins = 0;
        for (; spins < count; spins++)
        {
            var result = SpinOnce(player, player.Bet);
            if (result == null) break;
            bet += result.Bet;
            won += result.Reward;
        }
        var box = new protocolCoreMap.PRT_MSG_BOX_ARG { Ack = 0, Msg = "Fast spin: {0} spins, bet {1}, won {2}, balance {3}" };
        box.Args.AddRange(new[] { spins.ToString(), bet.ToString("n0"), won.ToString("n0"), player.Money.ToString("n0") });
        send(Reply((int)protocolCoreMap.Prt.PRT_MSG_BOX, box));
        send(FeverLevel(player.MachineIndex >= 0 ? Fever(player.RoomID, player.MachineIndex, player.Bet) : new int[4]));
        send(JackPot());
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
    }
}
