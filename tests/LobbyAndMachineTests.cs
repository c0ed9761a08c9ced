/*
 * Scenario tests that drive the whole client through ProgramRun against a GameServer object. Each
 * [Fact] runs its static scenario method by name through ProgramRun.Isolated. Each scenario starts
 * the server, logs in, moves through the lobby or a machine by clicking GameObject paths under the
 * camera, and then checks UI text, client money and server state. Server state such as Settings,
 * Boards and Players is changed before login where a scenario needs it.
 */
using System;
using System.Linq;
using LorleTor;
using UnityEngine;
using Xunit;

// The lobby and the machine (jobs 7-10, 13, 19, 22) as a user runs them, against the server stand-in.
public class LobbyAndMachineTests
{
    /// <summary>
    /// Path prefixes of the lobby and machine panel instances under the camera.
    /// </summary>
    const string Lobby = ProgramRun.Camera + "MachineSelPanel(Clone)/";
    const string Machine = ProgramRun.Camera + "TestPanel(Clone)/";

    /// <summary>
    /// Single throws unless exactly one player besides "other" exists, so this also checks that
    /// login added one player.
    /// </summary>
    static GameServer.Player Me(GameServer server) { return server.Players.Values.Single(p => p.Account != "other"); }

    [Fact]
    public void TheLobbyShowsAnotherPlayersSeatAndSeatsThePlayerAtAFreeMachine() { ProgramRun.Isolated(typeof(LobbyAndMachineTests), nameof(SeatsScenario)); }

    static void SeatsScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            // Bob is seated at machine 0 of room 1001. His Send ignores all data, so nothing is
            // delivered to him.
            server.Players["other"] = new GameServer.Player { Account = "other", Name = "Bob", RoomID = 1001, MachineIndex = 0, Send = data => { } };
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoom();
            ProgramRun.ShowMachineInfo(0);
            Assert.Equal("Bob", ProgramRun.Text(Lobby + "MachineInfoPanel/win/lbPlayerName"));
            // Machine 0 is taken, and clicking its enter button throws.
            Assert.Throws<InvalidOperationException>(() => ProgramRun.Click(Lobby + "MachineInfoPanel/win/btnEnter"));
            ProgramRun.Click(Lobby + "MachineInfoPanel/win/btnExit");

            // This button seats the player at a free machine. Machine 0 is taken, so the index
            // asserted below must be above 0.
            ProgramRun.Click(Lobby + "Bottom/SPGroup/btnSP");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_TEST), "the machine");
            Assert.NotEqual(0, Me(server).MachineIndex);
            Assert.True(Me(server).MachineIndex > 0);
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void KeepingAMachineShowsItKeptInTheLobbyAndTakesItsCost() { ProgramRun.Isolated(typeof(LobbyAndMachineTests), nameof(KeepScenario)); }

    static void KeepScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoomAndMachine(2);
            ulong before = Me(server).Money;
            // An hour, then one more (the window keeps its hours): the second adds to the time kept.
            for (int keep = 0; keep < 2; keep++)
            {
                ProgramRun.Click(Machine + "Right/btnKeep");
                ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_KEEP), "the keep window");
                // Only the first round presses Add. The second opens the window again and expects
                // the same 3000 cost text, since the window keeps its hours.
                if (keep == 0) ProgramRun.Click(ProgramRun.Camera + "KeepPanel(Clone)/win/btnAdd");
                ProgramRun.RunFor(0.1);
                Assert.Equal("3000遊戲幣", ProgramRun.Text(ProgramRun.Camera + "KeepPanel(Clone)/win/lbInfo4Value"));
                ProgramRun.Click(ProgramRun.Camera + "KeepPanel(Clone)/win/btnOk");
                ProgramRun.RunFor(0.5);
            }
            ProgramRun.Click(Machine + "Top/btnExit");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_MACHINE_SEL), "the lobby");
            ProgramRun.RunFor(1.2);
            // Two keeps take two hours of cost from the client's money once the lobby has
            // refreshed.
            Assert.Equal(before - 2 * GameServer.KeepCostPerHour, GlobalPlayData.Instance.MainPlayerData.Money);
            Assert.Equal("003", ProgramRun.Text(Lobby + "Bottom/SPGroup/btnSP/KeepGroup/lbMachineID"));
            // Either exactly two hours or a few seconds under, to allow for the time since the
            // keep.
            Assert.Matches("^(02:00:00|01:59:[0-9]{2})$", ProgramRun.Text(Lobby + "Bottom/SPGroup/btnSP/KeepGroup/KeepBack/lbKeepTime"));
            ProgramRun.Quit();
        }
    }

    // The time reward pays and starts its countdown; pausing schedules the reminders, resuming
    // cancels them. The next reward plays the coin effect again.
    [Fact]
    public void TheTimeRewardPaysAndItsReminderFollowsPauseAndResume() { ProgramRun.Isolated(typeof(LobbyAndMachineTests), nameof(TimeRewardScenario)); }

    static void TimeRewardScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            // JsonElement is read-only, so the settings are parsed into a mutable JsonNode, edited
            // and parsed back.
            var settings = System.Text.Json.Nodes.JsonNode.Parse(server.Settings.GetRawText());
            settings["timeRewardSeconds"] = 8;
            server.Settings = System.Text.Json.JsonDocument.Parse(settings.ToJsonString()).RootElement;
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoom();
            ulong before = GlobalPlayData.Instance.MainPlayerData.Money;
            ProgramRun.Click(Lobby + "Top/btnTimeReward");
            // Each reward pays 500, so two rewards give before + 1000 below.
            ProgramRun.RunUntil(() => GlobalPlayData.Instance.MainPlayerData.Money == before + 500, "the reward");
            ProgramRun.RunFor(1.2);
            // With an 8-second reward time, 1.2 seconds after payment the countdown must read
            // between 00:05 and 00:08.
            Assert.Matches("^00:0[5-8]$", ProgramRun.Text(Lobby + "Top/btnTimeReward/Label"));
            Assert.Throws<InvalidOperationException>(() => ProgramRun.Click(Lobby + "Top/btnTimeReward"));

            // Pausing schedules two notifications, and resuming removes them all.
            EngineLoop.ApplicationPause(true);
            Assert.Equal(2, RdxPlugin.ScheduledNotifications.Count);
            EngineLoop.ApplicationPause(false);
            Assert.Empty(RdxPlugin.ScheduledNotifications);

            ProgramRun.RunUntil(() => !ProgramRun.Shown(WndManager.WND_BONUS_EFFECT), "the coin effect's end");
            // Keeps tapping until Host.Tap on the reward button returns null.
            ProgramRun.RunUntil(() => Host.Tap(Lobby + "Top/btnTimeReward") == null, "the next reward");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_BONUS_EFFECT), "the coin effect again");
            ProgramRun.RunUntil(() => !ProgramRun.Shown(WndManager.WND_BONUS_EFFECT), "the second coin effect's end");
            Assert.Equal(before + 1000, GlobalPlayData.Instance.MainPlayerData.Money);
            ProgramRun.Quit();
        }
    }

    // At level 1 the bet can't go up, and the spin charges the total bet shown.
    [Fact]
    public void BetUpAtLevelOneStaysWithinTheLevelsBets() { ProgramRun.Isolated(typeof(LobbyAndMachineTests), nameof(BetScenario)); }

    static void BetScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoomAndMachine(2);
            ProgramRun.Click(Machine + "Right/BetGroup/btnAdd");
            // At level 1 the bet stays at 10 after Add.
            Assert.Equal("10", ProgramRun.Text(Machine + "Right/BetGroup/lbNum"));
            ulong before = GlobalPlayData.Instance.MainPlayerData.Money;
            ProgramRun.Spin();
            // The spin charges 80 and credits whatever the client reported as won. The check is
            // made against the server's balance.
            Assert.Equal(before - 80 + TestWndHandler.ResultWinMoney, Me(server).Money);
            ProgramRun.Quit();
        }
    }

    // A big win is listed in the history, and its replay lights the same lines.
    [Fact]
    public void TheHistoryListsABigWinAndItsReplayLightsItsLines() { ProgramRun.Isolated(typeof(LobbyAndMachineTests), nameof(HistoryScenario)); }

    static void HistoryScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            server.Boards = new System.Random(5); // its first board pays the top row, of bars: 10 line bets
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoomAndMachine(2);
            // Spins up to 30 times until the server has recorded a win of ExtType 1.
            for (int i = 0; i < 30 && !server.Wins.Any(w => w.Value.ExtType == 1); i++) ProgramRun.Spin();
            var win = server.Wins.First(w => w.Value.ExtType == 1).Value;

            ProgramRun.Click(Machine + "Left/btnRecord");
            const string history = ProgramRun.Camera + "OpenHistoryPanel(Clone)/";
            ProgramRun.RunUntil(() => GameObject.Find(history + "OpenHistoryListPanel/OpenHistoryList/Grid/Item0/btnReplay") != null, "the history");
            // Amounts are shown with group separators in the current culture, so 12345 is written
            // "12,345" under en-US.
            Assert.Equal(string.Format("{0:n0}", win.OpenMoney), ProgramRun.Text(history + "OpenHistoryListPanel/OpenHistoryList/Grid/Item0/lbInfo2"));
            ProgramRun.Click(history + "OpenHistoryListPanel/OpenHistoryList/Grid/Item0/btnReplay");
            ProgramRun.RunUntil(() => TestWndHandler.IsReplaying, "the replay");
            ProgramRun.RunUntil(() => !TestWndHandler.IsSpining, "the replay's reels", 30);
            ProgramRun.RunFor(1.5);

            var rule = new PatternOddsRuleFruit();
            // Recomputes the hit lines from the stored RawID with a fresh fruit rule. Each of the
            // eight line objects must be present exactly when its line hit.
            var board = new CPatternDataFruit(rule) { RawID = win.RawID };
            var lines = (PatternOddsRuleFruit.CExtraCalcOddsInfoFruit)rule.CreateExtraInfo();
            rule.CalcOdds(board, lines);
            for (int line = 0; line < 8; line++)
                Assert.Equal(lines.HitLineRule[line], GameObject.Find(Machine + "Board/TopPanel/LineGroup/Line" + line) != null);
            ProgramRun.Quit();
        }
    }
}
