/*
 * Runs the reward and event windows as a user would, one feature per scenario. Each scenario
 * passes its one section to StartWithServer as the keep list, so only that feature's settings
 * stay. Keeping luckyWheel also sets its drop rate to 1. The scenarios check money and items on
 * the server's Player and on server.Of(player), and check the windows' labels against them.
 */
using System;
using System.Linq;
using LorleTor;
using UnityEngine;
using Xunit;

// Daily bonus, lucky wheel, leaderboard, events and the marquee (jobs 11, 12, 14, 15, 21) as a
// user runs them, against the server stand-in.
public class RewardsAndEventsTests
{
    const string Camera = ProgramRun.Camera;

    [Fact]
    public void TheDailyBonusShowsAfterLoginAndAPickPaysItsGift() { ProgramRun.Isolated(typeof(RewardsAndEventsTests), nameof(DailyBonusScenario)); }

    static void DailyBonusScenario()
    {
        // Keeping only dailyBonusGifts makes the login open the daily bonus window instead of the
        // hall.
        using (var server = ProgramRun.StartWithServer("dailyBonusGifts"))
        {
            ProgramRun.WaitForTheTitlePage(server);
            ProgramRun.Click(Camera + "TitlePanel(Clone)/page0/btnLoginFB");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_DAILY_BONUS) && !ProgramRun.Shown(WndManager.WND_TITLE), "the daily bonus", 20);
            var player = server.Players.Values.Single();
            ulong before = player.Money;
            const string win = Camera + "DailyBonusPanel(Clone)/win/";
            ProgramRun.Click(win + "back/circle/gift4");
            ProgramRun.RunUntil(() => GameObject.Find(win + "back/circle/gift4/money") != null, "the gift's reveal");
            // The amount the server chose for slot 4 is what the reveal must show and what the
            // balance must gain.
            int gift = server.Of(player).Daily.Gifts[4];
            Assert.Equal(gift.ToString(), ProgramRun.Text(win + "back/circle/gift4/money"));
            // The server balance is already raised when the reveal shows; the client balance is
            // awaited separately on the next line.
            Assert.Equal(before + (ulong)gift, player.Money);
            ProgramRun.RunUntil(() => GlobalPlayData.Instance.MainPlayerData.Money == player.Money, "the balance");
            // The only pick of the first day: the totals, and Finish goes on to the hall.
            ProgramRun.RunUntil(() => GameObject.Find(win + "info/lbTotal") != null, "the totals");
            ProgramRun.Click(win + "btnFinish");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_ROOM_SEL), "the hall");
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void TheLuckyWheelSpendsAnItemAndPaysItsDrop() { ProgramRun.Isolated(typeof(RewardsAndEventsTests), nameof(LuckyWheelScenario)); }

    static void LuckyWheelScenario()
    {
        // The kept luckyWheel section has dropRate 1, so any spin that drops can give an item.
        using (var server = ProgramRun.StartWithServer("luckyWheel"))
        {
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoomAndMachine(2);
            server.Boards = new System.Random(0);
            ProgramRun.Spin();   // a spin that wins no line drops an item here
            var player = server.Players.Values.Single();
            // The first item kind with a positive count on the server picks which wheel item
            // button to tap.
            int item = Array.FindIndex(server.Of(player).EventItems, n => n > 0);
            ProgramRun.Click(Camera + "TestPanel(Clone)/Left/btnLuckyWheel");
            const string win = Camera + "LuckyWheelPanel(Clone)/win/";
            ProgramRun.RunUntil(() => GameObject.Find(win + "btnGo") != null, "the wheel");
            ProgramRun.Click(win + "btnItem" + item);
            // One tenth of a second of frames lets the selection register before Go is tapped.
            ProgramRun.RunFor(0.1);
            ulong before = player.Money;
            ProgramRun.Click(win + "btnGo");
            // Waiting on both conditions keeps the assertions off a wheel that is still turning
            // after the payout.
            ProgramRun.RunUntil(() => player.Money > before && !LuckyWheelWndHandler.IsSpining, "the wheel to stop", 30);
            Assert.Equal(before + LuckyWheelWndHandler.ResultWinMoney, player.Money);
            // Spending the item brings its server count back to zero, and its button label reads
            // the same.
            Assert.Equal(0, server.Of(player).EventItems[item]);
            Assert.Equal("0", ProgramRun.Text(win + "btnItem" + item + "/Num"));
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void TheLeaderboardFillsItsBoardsAndPaysLastWeeksRewardOnce() { ProgramRun.Isolated(typeof(RewardsAndEventsTests), nameof(LeaderboardScenario)); }

    static void LeaderboardScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            // Week scores are keyed by the week start from GameServer.WeekOf, so seven days back
            // is last week's key.
            var lastWeek = GameServer.WeekOf(DateTime.Today).AddDays(-7);
            // Bob exists only on the server, so he shows on the board without ever logging in.
            var bob = server.Players["other"] = new GameServer.Player { Account = "other", Name = "Bob" };
            server.Of(bob).WeekScores[lastWeek] = 9000;
            ProgramRun.LoginToTheHall(server);
            var me = server.Players.Values.Single(p => p != bob);
            // My score can be set only after login, because the player is created by it.
            server.Of(me).WeekScores[lastWeek] = 5000;
            ProgramRun.EnterRoom();
            ProgramRun.Click(Camera + "MachineSelPanel(Clone)/Top/btnLeaderBoard");
            const string last = Camera + "LeaderboardPanel(Clone)/tbLeaderboard1/";
            ProgramRun.RunUntil(() => GameObject.Find(last + "lb1/lbName") != null && ProgramRun.Text(last + "lb1/lbName") == me.Name, "last week's board");
            Assert.Equal("Bob", ProgramRun.Text(last + "lb0/lbName"));
            Assert.Equal("2", ProgramRun.Text(last + "lbInfo0"));
            ulong before = me.Money;
            ProgramRun.Click(last + "btnReward");
            ProgramRun.RunUntil(() => me.Money > before, "the reward");
            // Last week's reward for rank 2 is 50000 here.
            Assert.Equal(before + 50000, me.Money);
            ProgramRun.RunFor(0.3);
            // After the claim the button can't be tapped, so the reward is paid once.
            Assert.Throws<InvalidOperationException>(() => ProgramRun.Click(last + "btnReward"));
            ProgramRun.Quit();
        }
    }

    // The event's server-event button reaches the server and pays; its exit closes the window and
    // the welcome goes on to the hall.
    [Fact]
    public void AnEventsButtonsReachTheServerAndTheWelcomeGoesOn() { ProgramRun.Isolated(typeof(RewardsAndEventsTests), nameof(EventScenario)); }

    static void EventScenario()
    {
        using (var server = ProgramRun.StartWithServer("events"))
        {
            ProgramRun.WaitForTheTitlePage(server);
            ProgramRun.Click(Camera + "TitlePanel(Clone)/page0/btnLoginFB");
            const string win = Camera + "EventPanel(Clone)/win/";
            // The first event's button label tells which event page is showing; the wait ends when
            // it reaches that text.
            ProgramRun.RunUntil(() => GameObject.Find(win + "btnGo0/Label") != null && ProgramRun.Text(win + "btnGo0/Label") == "領取", "the first event", 20);
            var player = server.Players.Values.Single();
            ulong before = player.Money;
            ProgramRun.Click(win + "btnGo0");
            // The label changing to the second event's text shows that the claim finished and the
            // page moved on.
            ProgramRun.RunUntil(() => GameObject.Find(win + "btnGo0/Label") != null && ProgramRun.Text(win + "btnGo0/Label") == "粉絲團", "the second event");
            Assert.Equal(before + 5000, player.Money);
            // The server log records the claim under eventName=claim.
            Assert.Contains(server.Log, l => l.Contains("eventName=claim"));
            ProgramRun.Click(win + "btnGo2");
            // btnGo2 closes the event window, and the welcome then goes on to the hall.
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_ROOM_SEL), "the hall");
            Assert.False(ProgramRun.Shown(WndManager.WND_EVENT));
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void AnAnnouncementShowsInTheMarquee() { ProgramRun.Isolated(typeof(RewardsAndEventsTests), nameof(AnnouncementScenario)); }

    static void AnnouncementScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            ProgramRun.LoginToTheHall(server);
            // The admin command returns "ok" when the server has sent the announcement.
            Assert.Equal("ok", server.Admin("anno 今晚維護"));
            ProgramRun.RunUntil(() => GameObject.Find(Camera + "AnnoPanel(Clone)/lbAnno") != null && ProgramRun.Text(Camera + "AnnoPanel(Clone)/lbAnno") == "今晚維護", "the marquee");
            ProgramRun.Quit();
        }
    }
}
