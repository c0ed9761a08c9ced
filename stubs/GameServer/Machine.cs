// Stand-in for the game server (see GameServer.cs): the lobby and the machine. Seats, keeps, the
// time reward, renames, the win history, the jackpot pools, fever levels, level and VIP rewards,
// all from the state kept here and the request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using LorleTor;

public partial class GameServer
{
    public const int KeepCostPerHour = 3000;   // as the Keep window shows it
    public const int BigWinOdds = 10;          // a win of this many line bets or more is a big win
    public ulong BigJP = 1000000, SmallJP = 100000;
    // Boards are drawn from this; a test may seed it.
    public Random Boards = new Random();

    // Each machine's fever levels by bet index: three levels 0..5 and the fever running (0: none, 1..3).
    private readonly Dictionary<string, int[]> _fevers = new Dictionary<string, int[]>();
    public readonly List<KeyValuePair<string, protocol.OpenHistoryData>> Wins = new List<KeyValuePair<string, protocol.OpenHistoryData>>();

    int[] Fever(int room, int machine, int bet)
    {
        string key = room + "/" + machine + "/" + bet;
        int[] f;
        if (!_fevers.TryGetValue(key, out f)) _fevers[key] = f = new int[4];
        return f;
    }

    static int KeepLeft(Player player)
    {
        return player.KeepMachineIndex < 0 ? 0 : (int)Math.Ceiling((player.KeepUntil - DateTime.Now).TotalSeconds);
    }

    // Who is at a machine: a connected player seated there, or the player keeping it.
    Player SeatedAt(int room, int machine, out bool kept)
    {
        var keeper = Players.Values.FirstOrDefault(p => p.KeepRoomID == room && p.KeepMachineIndex == machine && KeepLeft(p) > 0);
        kept = keeper != null;
        return Players.Values.FirstOrDefault(p => p.Send != null && p.RoomID == room && p.MachineIndex == machine) ?? keeper;
    }

    protocolMap.PRT_MACHINE_LIST_DATA_ARG MachineList(Player player, int from, int range, int bet)
    {
        var list = new protocolMap.PRT_MACHINE_LIST_DATA_ARG { betIndex = bet };
        for (int i = Math.Max(0, from); i < Math.Min(from + range, Proj1Define.MAX_MACHINE_PER_ROOM); i++)
        {
            bool kept;
            var seated = SeatedAt(player.RoomID, i, out kept);
            var fever = Fever(player.RoomID, i, bet);
            list.MachineDatas.Add(new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData {
                Index = i,
                Data1 = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 { HavePlayer = seated != null, HaveKeep = kept },
                Data2 = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 { PlayerName = seated == null ? "" : seated.Name },
                Data3 = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 { V1 = fever[0], V2 = fever[1], V3 = fever[2] } });
        }
        return list;
    }

    // The room's whole list, for the lobby.
    SendData MachineList(Player player)
    {
        return Reply((int)protocolMap.Prt.PRT_MACHINE_LIST_DATA, MachineList(player, 0, Proj1Define.MAX_MACHINE_PER_ROOM, player.Bet));
    }

    int FreeMachine(Player player)
    {
        bool kept;
        for (int i = 0; i < Proj1Define.MAX_MACHINE_PER_ROOM; i++)
            if (SeatedAt(player.RoomID, i, out kept) == null) return i;
        return -1;
    }

    // Seats the player (-1: stands up). A machine that another player sits at or keeps is refused
    // with a message box; sitting at one's own kept machine ends the keep.
    void Sit(Player player, int machine, Action<SendData> send)
    {
        if (player.RoomID != 0 && machine >= 0 && machine < Proj1Define.MAX_MACHINE_PER_ROOM)
        {
            bool kept;
            var seated = SeatedAt(player.RoomID, machine, out kept);
            if (seated != null && seated != player)
            {
                send(Reply((int)protocolCoreMap.Prt.PRT_MSG_BOX, new protocolCoreMap.PRT_MSG_BOX_ARG { Ack = kept ? 1032 : 1033 }));
                machine = player.MachineIndex;
            }
            else if (kept)
                player.KeepMachineIndex = -1;
            player.MachineIndex = machine;
        }
        else if (machine < 0)
            player.MachineIndex = -1;
        send(Reply((int)protocolMap.Prt.PRT_UPDATE_LOC, new protocolMap.PRT_UPDATE_LOC_ARG { RoomID = player.RoomID, MachineIndex = player.MachineIndex }));
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
        if (player.MachineIndex < 0 && player.RoomID != 0) send(MachineList(player));
    }

    // Keeps the machine the player sits at for the hours paid and the VIP's free minutes.
    void Keep(Player player, int hours, Action<SendData> send)
    {
        ulong cost = (ulong)(hours * KeepCostPerHour);
        int minutes = hours * 60 + int.Parse(_vipLevels[VipLevel(player)].GetAttribute("keepTimeBonus"));
        if (player.MachineIndex >= 0 && hours >= 0 && hours <= 24 && minutes > 0 && player.Money >= cost)
        {
            // More time on the machine still kept adds to the time left.
            bool same = KeepLeft(player) > 0 && player.KeepRoomID == player.RoomID && player.KeepMachineIndex == player.MachineIndex;
            player.Money -= cost;
            player.KeepRoomID = player.RoomID;
            player.KeepMachineIndex = player.MachineIndex;
            player.KeepUntil = (same ? player.KeepUntil : DateTime.Now).AddMinutes(minutes);
        }
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
    }

    int Setting(string name, int def)
    {
        JsonElement v;
        return Has(name, out v) ? v.GetInt32() : def;
    }

    SendData TimeReward(Player player)
    {
        return Reply((int)protocolMap.Prt.PRT_UPDATE_TIME_REWARD, new protocolMap.PRT_UPDATE_TIME_REWARD_ARG {
            RemainTime = (uint)Math.Max(0, Math.Ceiling((player.NextTimeReward - DateTime.Now).TotalSeconds)),
            Count = player.TimeRewardCount, MaxCount = Setting("timeRewardMaxCount", 10), Interval = (uint)Setting("timeRewardSeconds", 600) });
    }

    // The time reward: paid once the countdown has ended, and the countdown starts again; at most
    // the settings' count a day.
    void ClaimTimeReward(Player player, Action<SendData> send)
    {
        if (player.NextTimeReward <= DateTime.Now)
        {
            long money = Setting("timeRewardMoney", 500) * player.Level;
            player.Money += (ulong)money;
            player.TimeRewardCount++;
            player.NextTimeReward = DateTime.Now.AddSeconds(Setting("timeRewardSeconds", 600));
            // After the day's last one, the next comes tomorrow.
            if (player.TimeRewardCount >= Setting("timeRewardMaxCount", 10)) { player.TimeRewardCount = 0; player.NextTimeReward = DateTime.Today.AddDays(1); }
            send(Reply((int)protocolMap.Prt.PRT_GET_BONUS, new protocolMap.PRT_GET_BONUS_ARG { Type = protocolMap.BonusType.TIME_REWARD, Money = money }));
        }
        send(TimeReward(player));
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
    }

    // The history's tabs: 0 the big wins, 1 the other wins, 2 the player's own; newer than LastID.
    protocolMap.PRT_OPEN_HISTORY_ARG History(Player player, protocolMap.CMD_GET_OPEN_HISTORY_ARG req)
    {
        var reply = new protocolMap.PRT_OPEN_HISTORY_ARG { Type = req.Type };
        foreach (var entry in Wins.Where(e => e.Value.DataID > req.LastID))
        {
            bool big = entry.Value.Type >= 8 || entry.Value.ExtType != 2;
            if (req.Type == 0 ? big : req.Type == 1 ? !big : entry.Key == player.Account)
                reply.OHDatas.Add(entry.Value);
        }
        return reply;
    }

    void Rename(Player player, protocolMap.CMD_CHANGE_NAME_ARG req, Action<SendData> send)
    {
        char invalid;
        string name = (req.Name ?? "").Trim();
        bool valid = PlayerNameValidator.Validate(name, out invalid);
        if (name.Length == 0 || !valid || (player.RenameCount <= 0 && !req.Force))
        {
            send(Reply((int)protocolMap.Prt.PRT_CHANGE_NAME, new protocolMap.PRT_CHANGE_NAME_ARG { Ack = 1, InvalidChar = invalid == '\0' ? "" : invalid.ToString() }));
            return;
        }
        player.Name = name;
        if (player.RenameCount > 0) player.RenameCount--;
        send(Reply((int)protocolMap.Prt.PRT_RENAME_INFO, new protocolMap.PRT_RENAME_INFO_ARG { Count = player.RenameCount, Name = name }));
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
    }

    SendData JackPot()
    {
        return Reply((int)protocolMap.Prt.PRT_UPDATE_JACK_POT, new protocolMap.PRT_UPDATE_JACK_POT_ARG { BigJP = BigJP, SmallJP = SmallJP });
    }

    static SendData FeverLevel(int[] fever)
    {
        return Reply((int)protocolMap.Prt.PRT_FEVER_LEVEL, new protocolMap.PRT_FEVER_LEVEL_ARG { Fever1 = fever[0], Fever2 = fever[1], Fever3 = fever[2] });
    }

    // The sister games the lobby's launcher lists, from the settings' "games".
    protocolCoreMap.PRT_GAME_INFO_ARG GameInfo()
    {
        var info = new protocolCoreMap.PRT_GAME_INFO_ARG { Version = Setting("gamesVersion", 1) };
        JsonElement games;
        if (Has("games", out games))
            foreach (var g in games.EnumerateArray())
            {
                var game = JsonSerializer.Deserialize<protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo>(g.GetRawText());
                game.BundlePrefix.AddRange(g.GetProperty("BundlePrefix").EnumerateArray().Select(b => b.GetString()));
                info.Games.Add(game);
            }
        return info;
    }

    int VipLevel(Player player)
    {
        int vip = 0;
        while (vip + 1 < _vipLevels.Length && player.VipPoint >= VipExp(vip + 1)) vip++;
        return vip;
    }

    int VipExp(int vip)
    {
        return int.Parse(_vipLevels[vip].GetAttribute("exp0"));
    }

    // VIP points (from purchases): each VIP level crossed pays its bonus, and the level reached is
    // announced.
    void AddVipPoints(Player player, int points, Action<SendData> send)
    {
        int before = VipLevel(player);
        player.VipPoint += points;
        int after = VipLevel(player);
        for (int vip = before + 1; vip <= after; vip++)
            player.Money += ulong.Parse(_vipLevels[vip].GetAttribute("levelUpBonusMoney"));
        if (after > before)
            send(Reply((int)protocolMap.Prt.PRT_VIP_LEVEL_UP, new protocolMap.PRT_VIP_LEVEL_UP_ARG { Level = after }));
    }

    // The kind of a rule element: sevens 1, bars 2, fruits 3.
    static int FeverKind(int ruleElem)
    {
        return ruleElem <= PatternOddsRuleFruit.ELEM_1_SEVEN2 || ruleElem == PatternOddsRuleFruit.RULE_ANY_SEVEN ? 1
            : ruleElem <= PatternOddsRuleFruit.ELEM_4_BAR1 || ruleElem == PatternOddsRuleFruit.RULE_ANY_BAR ? 2 : 3;
    }

    // The fever a win raises, as the machine shows it (TestWndHandler.PostProcessFakeElem): 2 for
    // a hit line that starts with a bell, 3 for one that starts with two cherries, 1 (Jokers, the
    // sevens' fever) for a line of sevens; 0 for none. A full board raises none.
    static int FeverUp(CPatternDataFruit board, PatternOddsRuleFruit.CExtraCalcOddsInfoFruit extra)
    {
        var lines = Enumerable.Range(0, PatternOddsRuleFruit.LINE_NUM).Where(l => extra.HitLineRule[l]).ToList();
        Func<int, int, int> cell = (l, i) => board.GetBlockElemData(PatternOddsRuleFruit.FRUIT_LINE_DEFINE[l, i]);
        if (lines.Any(l => cell(l, 0) == PatternOddsRuleFruit.ELEM_5_BELL)) return 2;
        if (lines.Any(l => cell(l, 0) == PatternOddsRuleFruit.ELEM_9_CHERRY && cell(l, 1) == PatternOddsRuleFruit.ELEM_9_CHERRY)) return 3;
        return lines.Any(l => FeverKind(extra.HitLineRuleElemType[l]) == 1) ? 1 : 0;
    }

    // The symbols a running fever draws from, as the machine shows them (TestWndHandler), less its
    // blank picture.
    static readonly int[][] FeverSymbols = new[] { TestWndHandler.FEVER1_ELEM_RANDOM_LIST, TestWndHandler.FEVER2_ELEM_RANDOM_LIST, TestWndHandler.FEVER3_ELEM_RANDOM_LIST }
        .Select(list => list.Where(e => e < PatternOddsRuleFruit.BOAR_ELEM_NUM).ToArray()).ToArray();

    // True when a win (a paid line, a lit cherry, a full board) takes in a cell that the running
    // fever, whose symbols these are, shows blank.
    static bool PaysBlank(CPatternDataFruit board, PatternOddsRuleFruit.CExtraCalcOddsInfoFruit extra, int[] symbols)
    {
        Func<int, bool> blank = c => !symbols.Contains(board.GetBlockElemData(c));
        return Enumerable.Range(0, 9).Any(c => blank(c) && (extra.HitAllRule || extra.HitAnyNumRule[c]))
            || Enumerable.Range(0, PatternOddsRuleFruit.LINE_NUM).Any(l => extra.HitLineRule[l] && Enumerable.Range(0, 3).Any(i => blank(PatternOddsRuleFruit.FRUIT_LINE_DEFINE[l, i])));
    }

    public class SpinResult
    {
        public ulong Bet, Reward, RawID;
        public int EffType, EffValue, Item = -1;
        public int[] Fever;
        public uint Anno, LevelFrom;
    }

    // One spin: the total bet (8 lines of the bet index's line bet) is taken, a board of 9 cells
    // is drawn and paid its odds times the line bet. A win raises the fever it shows by one; at 5
    // the fever runs, drawing from its symbols (no win takes in a cell it shows blank), until a
    // spin pays nothing. A full board of sevens also pays the big jackpot, of bars the small one,
    // which every spin feeds. Null: refused.
    SpinResult SpinOnce(Player player, int betIndex)
    {
        // Held within the bets the player's level allows (level.xml's maxBetIndex).
        betIndex = betIndex.Limit(0, int.Parse(_levels[player.Level - 1].GetAttribute("maxBetIndex")));
        ulong lineBet = (ulong)Proj1Define.BET_MONEY[betIndex];
        if (player.MachineIndex < 0 || player.Money < lineBet * 8) return null;
        var fever = Fever(player.RoomID, player.MachineIndex, betIndex);
        var board = new CPatternDataFruit(_rule);
        var extra = (PatternOddsRuleFruit.CExtraCalcOddsInfoFruit)_rule.CreateExtraInfo();
        var symbols = fever[3] > 0 ? FeverSymbols[fever[3] - 1] : null;
        float odds;
        do
        {
            for (int cell = 0; cell < 9; cell++)
            {
                int symbol = Boards.Next(PatternOddsRuleFruit.BOAR_ELEM_NUM);
                if (symbols != null && Boards.Next(2) == 0) symbol = symbols[Boards.Next(symbols.Length)];
                board.SetBlockElemData(cell, (byte)symbol);
            }
            odds = _rule.CalcOdds(board, extra);
        } while (symbols != null && PaysBlank(board, extra, symbols));
        var result = new SpinResult { Bet = lineBet * 8, Reward = (ulong)(odds * lineBet), RawID = board.RawID, LevelFrom = player.Level, Fever = fever };

        int kind = extra.HitAllRule ? 0 : FeverUp(board, extra);
        if (fever[3] > 0)
        {
            result.EffType = 3 + fever[3];
            if (result.Reward == 0) fever[3] = 0;
        }
        else if (kind > 0)
        {
            result.EffType = kind;
            result.EffValue = fever[kind - 1] = Math.Min(5, fever[kind - 1] + 1);
            // A full gauge starts its fever and reads 0 again, which the machine takes for the intro.
            if (result.EffValue == 5) { fever[3] = kind; fever[kind - 1] = 0; }
        }

        BigJP += lineBet * 8 / 10;
        SmallJP += lineBet * 8 / 20;
        int historyType = 0; // a prize: 0 a win, 9 the big jackpot, 8 the small one
        if (extra.HitAllRule)
        {
            int elem = extra.ExtraGroups[0] - 1;
            if (FeverKind(elem) == 1) { result.Reward += BigJP; BigJP = 1000000; historyType = 9; }
            else if (FeverKind(elem) == 2) { result.Reward += SmallJP; SmallJP = 100000; historyType = 8; }
            // The machine shows a jackpot by its type, but a running fever keeps its own (4-6).
            if (result.EffType == 0) result.EffType = historyType;
        }

        player.Money = player.Money - result.Bet + result.Reward;
        player.Exp += result.Bet;
        double water;
        _betWater.TryGetValue((int)lineBet, out water);
        _betWater[(int)lineBet] = water + result.Bet - result.Reward;
        while (player.Level < _levelExp.Length && player.Exp >= _levelExp[player.Level])
        {
            player.Level++;
            player.Money += ulong.Parse(_levels[player.Level - 1].GetAttribute("levelUpBonusMoney"));
        }
        if (result.Reward > 0)
        {
            AddScore(player, result.Reward);
            if (odds >= BigWinOdds || historyType != 0) result.Anno = AnnounceLater(player, result.Reward);
            Wins.Add(new KeyValuePair<string, protocol.OpenHistoryData>(player.Account, new protocol.OpenHistoryData {
                DataID = Wins.Count + 1, Type = historyType, ExtType = extra.HitAllRule ? 3 : odds >= BigWinOdds ? 1 : 2,
                Name = player.Name, MachineID = player.MachineIndex, OpenMoney = result.Reward, OpenTime = DateTime.Now.ToBinary(), RawID = board.RawID }));
        }
        if (result.EffType == 0) result.Item = DropEventItem(player);
        return result;
    }

    void Spin(Player player, int betIndex, Action<SendData> send)
    {
        var result = SpinOnce(player, betIndex);
        if (result == null)
        {
            send(Reply((int)protocolMap.Prt.PRT_SPIN1_ERROR_RESULT, new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG { result = 1 }));
            return;
        }
        send(Reply((int)protocolMap.Prt.PRT_SPIN1, new protocolMap.PRT_SPIN1_ARG { RewardMoney = result.Reward, RawID = result.RawID, RewardEffType = result.EffType,
            RewardEffExtValue = result.EffValue, JokerPos = -1, EventItemPos = result.Item, ResultAnnoID = result.Anno }));
        if (result.Item >= 0) send(EventItems(player));
        send(FeverLevel(result.Fever));
        send(JackPot());
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
        if (player.Level != result.LevelFrom)
            send(Reply((int)protocolMap.Prt.PRT_LEVEL_UP, new protocolMap.PRT_LEVEL_UP_ARG { Level = (int)player.Level }));
    }
}
