// Stand-in for the game server (see GameServer.cs): the daily bonus, the lucky wheel and its event
// items, the leaderboards, the server-defined events and the announcements, from the state kept
// here, the request and settings.json.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using LorleTor;

public partial class GameServer
{
    public class DailyBonus
    {
        public DateTime Day;                          // the day these gifts are for
        public int ContinueDays, Picks, Left, Factor;
        public int[] Gifts, Opened = new int[9];      // what each box holds; what was opened (0: not yet)
        public long Paid, VipPaid;
    }

    public class Rewards
    {
        public DailyBonus Daily;
        public int[] EventItems = new int[4];
        public readonly Dictionary<DateTime, ulong> WeekScores = new Dictionary<DateTime, ulong>();
        public ulong MaxWin;
        public DateTime ClaimedWeek;                  // the week whose leaderboard reward was paid
        public readonly HashSet<int> ClaimedEvents = new HashSet<int>();
    }

    private readonly Dictionary<Player, Rewards> _rewards = new Dictionary<Player, Rewards>();
    private readonly Dictionary<uint, protocolMap.PRT_ANNO_MSG_ARG> _annos = new Dictionary<uint, protocolMap.PRT_ANNO_MSG_ARG>();
    public const int AnnoBigWin = 2001;               // string.xml: the big win announcement

    public Rewards Of(Player player)
    {
        Rewards r;
        if (!_rewards.TryGetValue(player, out r)) _rewards[player] = r = new Rewards();
        return r;
    }

    bool Has(string setting, out JsonElement value)
    {
        value = default(JsonElement);
        return Settings.ValueKind == JsonValueKind.Object && Settings.TryGetProperty(setting, out value);
    }

    // What the welcome sequence reads before PRT_ENTER_GAME: today's daily bonus (once a day),
    // the events, the lucky wheel and the player's event items.
    void SendWelcome(Player player, Action<SendData> send)
    {
        var daily = Daily(player);
        if (daily != null && daily.Left > 0) send(DailyMessage(daily, -1));
        JsonElement events, wheel;
        if (Has("events", out events))
        {
            var data = new protocolMap.PRT_EVENT_DATA_ARG();
            foreach (var e in events.EnumerateArray())
            {
                var def = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine { ID = e.GetProperty("ID").GetInt32(), ClientDef = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine { PicBG = e.GetProperty("PicBG").GetString() } };
                foreach (var b in e.GetProperty("Buttons").EnumerateArray())
                {
                    var btn = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine { Title = b.GetProperty("Title").GetString() };
                    foreach (var v in b.GetProperty("ExtValues").EnumerateObject())
                        btn.ExtValues.Add(new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue { key = v.Name, value = v.Value.GetString() });
                    def.ClientDef.BtnDefines.Add(btn);
                }
                data.EventDatas.Add(def);
            }
            send(Reply((int)protocolMap.Prt.PRT_EVENT_DATA, data));
        }
        if (Has("luckyWheel", out wheel))
        {
            var data = new protocolMap.PRT_LUCKY_WHEEL_ARG {
                DataID = wheel.GetProperty("DataID").GetInt32(), DataID_GUI = wheel.GetProperty("DataID").GetInt32(), Name = wheel.GetProperty("Name").GetString(),
                GuiDefine = new protocolMap.PRT_LUCKY_WHEEL_ARG.CGuiDefine { InfoTitle = wheel.GetProperty("InfoTitle").GetString(), Info = wheel.GetProperty("Info").GetString() } };
            foreach (var item in wheel.GetProperty("Items").EnumerateArray())
            {
                var def = new protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDefine { Name = item.GetProperty("Name").GetString() };
                foreach (var drop in item.GetProperty("Drops").EnumerateArray())
                    def.Drops.Add(new protocolMap.PRT_LUCKY_WHEEL_ARG.CItemDropDefine { Name = drop.GetProperty("Name").GetString(), Money = drop.GetProperty("Money").GetInt32() });
                data.ItemDefine.Add(def);
            }
            send(Reply((int)protocolMap.Prt.PRT_LUCKY_WHEEL, data));
            send(EventItems(player));
        }
    }

    // Today's gifts: nine boxes from the settings' "dailyBonusGifts", shuffled; as many picks as
    // days in a row (up to 3), each paid times the VIP's daily bonus factor.
    DailyBonus Daily(Player player)
    {
        JsonElement gifts;
        if (!Has("dailyBonusGifts", out gifts)) return null;
        var rewards = Of(player);
        var last = rewards.Daily;
        if (last == null || last.Day != DateTime.Today)
        {
            int days = last != null && last.Day == DateTime.Today.AddDays(-1) ? Math.Min(7, last.ContinueDays + 1) : 1;
            int factor = int.Parse(_vipLevels[VipLevel(player)].GetAttribute("dailyBonus"));
            rewards.Daily = new DailyBonus { Day = DateTime.Today, ContinueDays = days, Picks = Math.Min(days, 3), Left = Math.Min(days, 3), Factor = Math.Max(1, factor),
                Gifts = gifts.EnumerateArray().Select(g => g.GetInt32()).OrderBy(g => _random.Next()).ToArray() };
        }
        return rewards.Daily;
    }

    SendData DailyMessage(DailyBonus daily, int index)
    {
        var msg = new protocolMap.PRT_UPDATE_DAILY_BONUS_ARG {
            ContinueDays = daily.ContinueDays, BonusNum = daily.Picks, BonusLeft = daily.Left, Index = index, Factor = daily.Factor,
            DailyBonus = (int)(daily.Paid - daily.VipPaid), FanBonus = 0, VipBonus = (int)daily.VipPaid, ForceShow = false };
        // All nine are shown once the last pick is made.
        msg.Rewards.AddRange(daily.Left == 0 ? daily.Gifts : daily.Opened);
        return Reply((int)protocolMap.Prt.PRT_UPDATE_DAILY_BONUS, msg);
    }

    void PickDailyBonus(Player player, int index, Action<SendData> send)
    {
        var daily = Daily(player);
        if (daily == null || daily.Left <= 0 || index < 0 || index >= 9 || daily.Opened[index] != 0) return;
        daily.Opened[index] = daily.Gifts[index];
        daily.Left--;
        long money = (long)daily.Gifts[index] * daily.Factor;
        daily.Paid += money;
        daily.VipPaid += money - daily.Gifts[index];
        player.Money += (ulong)money;
        send(DailyMessage(daily, index));
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
    }

    SendData EventItems(Player player)
    {
        var data = new protocolMap.PRT_EVENT_ITEM_DATA_ARG();
        data.ItemDatas.AddRange(Of(player).EventItems);
        return Reply((int)protocolMap.Prt.PRT_EVENT_ITEM_DATA, data);
    }

    // A spin drops one of the wheel's items, one spin in the settings' "dropRate"; -1: none.
    int DropEventItem(Player player)
    {
        JsonElement wheel;
        if (!Has("luckyWheel", out wheel) || _random.Next(wheel.GetProperty("dropRate").GetInt32()) != 0) return -1;
        int item = _random.Next(wheel.GetProperty("Items").GetArrayLength());
        Of(player).EventItems[item]++;
        return item;
    }

    // One of the item's eight drops, paid; an item the player hasn't got is refused.
    void SpinLuckyWheel(Player player, int item, Action<SendData> send)
    {
        JsonElement wheel;
        var items = Of(player).EventItems;
        if (!Has("luckyWheel", out wheel) || item < 0 || item >= wheel.GetProperty("Items").GetArrayLength() || items[item] <= 0)
        {
            send(EventItems(player));
            return;
        }
        items[item]--;
        var drops = wheel.GetProperty("Items")[item].GetProperty("Drops");
        int drop = _random.Next(drops.GetArrayLength());
        ulong money = (ulong)drops[drop].GetProperty("Money").GetInt32();
        player.Money += money;
        send(Reply((int)protocolMap.Prt.PRT_LUCKY_WHEEL_SPIN, new protocolMap.PRT_LUCKY_WHEEL_SPIN_ARG { ItemIndex = item, DropIndex = drop, RewardMoney = money }));
        send(EventItems(player));
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
    }

    // Leaderboards from the wins the server paid: this week's and last week's totals (Monday to
    // Sunday), the biggest single win overall.
    public static DateTime WeekOf(DateTime day)
    {
        return day.Date.AddDays(-(((int)day.DayOfWeek + 6) % 7));
    }

    void AddScore(Player player, ulong win)
    {
        var rewards = Of(player);
        var week = WeekOf(DateTime.Today);
        ulong score;
        rewards.WeekScores.TryGetValue(week, out score);
        rewards.WeekScores[week] = score + win;
        rewards.MaxWin = Math.Max(rewards.MaxWin, win);
    }

    ulong Score(Player player, protocolMap.LeaderBoardType type)
    {
        var rewards = Of(player);
        ulong score;
        if (type == protocolMap.LeaderBoardType.OVERALL) return rewards.MaxWin;
        rewards.WeekScores.TryGetValue(WeekOf(DateTime.Today).AddDays(type == protocolMap.LeaderBoardType.LAST ? -7 : 0), out score);
        return score;
    }

    // The reward of a rank (1-based) on last week's board, from the settings' "leaderboardRewards".
    long RankReward(int rank)
    {
        JsonElement rewards;
        return Has("leaderboardRewards", out rewards) && rank >= 1 && rank <= rewards.GetArrayLength() ? rewards[rank - 1].GetInt64() : 0;
    }

    List<Player> Ranked(protocolMap.LeaderBoardType type)
    {
        return Players.Values.Where(p => Score(p, type) > 0).OrderByDescending(p => Score(p, type)).ToList();
    }

    bool HaveLeaderboardBonus(Player player)
    {
        int rank = Ranked(protocolMap.LeaderBoardType.LAST).IndexOf(player) + 1;
        return RankReward(rank) > 0 && Of(player).ClaimedWeek != WeekOf(DateTime.Today);
    }

    void SendLeaderboard(Player player, protocolMap.LeaderBoardType asked, Action<SendData> send)
    {
        var types = asked == protocolMap.LeaderBoardType.ALL ? new[] { protocolMap.LeaderBoardType.ALL, protocolMap.LeaderBoardType.LAST, protocolMap.LeaderBoardType.OVERALL }
            : asked == protocolMap.LeaderBoardType.NEW_ALL ? new[] { protocolMap.LeaderBoardType.CURRENT, protocolMap.LeaderBoardType.LAST, protocolMap.LeaderBoardType.OVERALL, protocolMap.LeaderBoardType.GAME_CURRENT }
            : new[] { asked };
        bool haveBonus = HaveLeaderboardBonus(player);
        foreach (var type in types)
        {
            // ALL, CURRENT and this game's board are this week's.
            var scored = type == protocolMap.LeaderBoardType.LAST || type == protocolMap.LeaderBoardType.OVERALL ? type : protocolMap.LeaderBoardType.CURRENT;
            var ranked = Ranked(scored);
            var board = new protocolMap.PRT_GET_LEADERBOARD_ARG { Type = type, RemainTime = (uint)(WeekOf(DateTime.Today).AddDays(7) - DateTime.Now).TotalSeconds };
            for (int i = 0; i < ranked.Count && i < 50; i++)
                board.Items.Add(Item(ranked[i], scored, scored == protocolMap.LeaderBoardType.LAST ? RankReward(i + 1) : 0));
            send(Reply((int)protocolMap.Prt.PRT_GET_LEADERBOARD, board));
            int rank = ranked.IndexOf(player) + 1;
            send(Reply((int)protocolMap.Prt.PRT_MY_RANK, new protocolMap.PRT_MY_RANK_ARG { Type = type, Rank = (uint)rank,
                Data = Item(player, scored, scored == protocolMap.LeaderBoardType.LAST ? RankReward(rank) : 0), HaveBonus = haveBonus }));
        }
    }

    protocolMap.LeaderBoardItem Item(Player player, protocolMap.LeaderBoardType type, long bonus)
    {
        return new protocolMap.LeaderBoardItem { Level = player.Level, Name = player.Name, Score = Score(player, type), Bonus = (ulong)bonus };
    }

    // Last week's reward, paid once.
    void ClaimLeaderboardBonus(Player player, Action<SendData> send)
    {
        if (HaveLeaderboardBonus(player))
        {
            long money = RankReward(Ranked(protocolMap.LeaderBoardType.LAST).IndexOf(player) + 1);
            Of(player).ClaimedWeek = WeekOf(DateTime.Today);
            player.Money += (ulong)money;
            send(Reply((int)protocolMap.Prt.PRT_GET_BONUS, new protocolMap.PRT_GET_BONUS_ARG { Type = protocolMap.BonusType.LEACERBOARD, Money = money }));
        }
        SendLeaderboard(player, protocolMap.LeaderBoardType.LAST, send);
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
    }

    // A server event from an event's button: "claim" pays the event's "reward" once.
    void ServerEvent(Player player, protocolMap.CMD_REQ_EVENT_SERVER_EVNT_ARG req, Action<SendData> send)
    {
        JsonElement events;
        int id;
        if (req.EventName != "claim" || !int.TryParse(req.EventArg1, out id) || !Has("events", out events)) return;
        var e = events.EnumerateArray().FirstOrDefault(x => x.GetProperty("ID").GetInt32() == id);
        JsonElement reward;
        if (e.ValueKind != JsonValueKind.Object || !e.TryGetProperty("reward", out reward) || !Of(player).ClaimedEvents.Add(id)) return;
        player.Money += (ulong)reward.GetInt64();
        send(Reply((int)protocolMap.Prt.PRT_GET_BONUS, new protocolMap.PRT_GET_BONUS_ARG { Type = protocolMap.BonusType.MONEY, Money = reward.GetInt64() }));
        send(Reply((int)protocolMap.Prt.PRT_PLAYER_DATA, PlayerData(player)));
    }

    // A big win's announcement, kept until the machine asks for it once its effect has played.
    uint AnnounceLater(Player player, ulong win)
    {
        uint id = (uint)_annos.Count + 1;
        var anno = new protocolMap.PRT_ANNO_MSG_ARG { MsgType = 0, MsgID = AnnoBigWin };
        anno.Params.AddRange(new[] { player.Name, (player.MachineIndex + 1).ToString(), win.ToString("n0") });
        _annos[id] = anno;
        return id;
    }

    void Announce(uint id)
    {
        protocolMap.PRT_ANNO_MSG_ARG anno;
        if (!_annos.TryGetValue(id, out anno) || anno == null) return;
        _annos[id] = null;
        Broadcast(Reply((int)protocolMap.Prt.PRT_ANNO_MSG, anno));
    }

    public void Broadcast(SendData data)
    {
        foreach (var p in Players.Values.Where(p => p.Send != null).ToList())
            try { p.Send(data); } catch (Exception) { }
    }
}
