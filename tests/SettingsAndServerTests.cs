/*
 * Drives the settings window, GM tools, the version check and server connection events as a user
 * would, checking both the window labels and the server's records. Some scenarios put a Player
 * into server.Players before login, so the server already knows that account or a second player.
 * OpenSettings needs the hall showing, because it goes through the lobby's System button.
 * ConnectionScenario runs a second GameServer and moves the session onto it.
 */
using System;
using System.Globalization;
using System.Linq;
using LorleTor;
using UnityEngine;
using Xunit;

// Settings, GM tools, the version check's answers and the server's connection events (jobs 2,
// 5, 18, 20) as a user runs them, against the server stand-in.
public class SettingsAndServerTests
{
    const string Camera = ProgramRun.Camera;
    const string Settings = Camera + "SettingPanel(Clone)/";
    const string MsgBox = Camera + "MsgBoxPanel(Clone)/win/";

    /// <summary>
    /// The System button lives on the lobby window, so this enters room 0 first.
    /// </summary>
    static void OpenSettings(GameServer server)
    {
        ProgramRun.EnterRoom();
        ProgramRun.Click(Camera + "MachineSelPanel(Clone)/btnSystem");
        ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_SETTINGS), "the settings");
        // The pause gives the settings tabs time to build their labels before they are read.
        ProgramRun.RunFor(0.3);
    }

    // One's own invite code is shown and refused; another player's is taken once and rewards both.
    // The Facebook player, whose name holds a space, closes Settings.
    [Fact]
    public void AnInviteCodeIsFetchedAndAnothersRedeemedOnce() { ProgramRun.Isolated(typeof(SettingsAndServerTests), nameof(InviteScenario)); }

    static void InviteScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            var bob = server.Players["other"] = new GameServer.Player { Account = "other", Name = "Bob" };
            ProgramRun.LoginToTheHall(server);
            // Bob was added before login, so the other player is the one the Facebook login
            // created.
            var me = server.Players.Values.Single(p => p != bob);
            OpenSettings(server);
            const string tab = Settings + "tbInviteCode/";
            Assert.Equal(server.InviteCode(me), ProgramRun.Text(tab + "bkCode/lbInviteCode"));
            ProgramRun.Type(tab + "InputInviteCode/editCode", server.InviteCode(me));
            ProgramRun.Click(tab + "InputInviteCode/btnSend");
            // The server refuses the player's own code; the wait ends when the message box
            // appears.
            ProgramRun.RunUntil(() => GameObject.Find(MsgBox + "lbInfo") != null, "the refusal");
            Assert.Equal("不能使用自己的邀請碼", ProgramRun.Text(MsgBox + "lbInfo"));
            ProgramRun.Click(MsgBox + "btnOK");

            // Both balances are taken before the redeem, so the reward can be checked on each
            // side.
            ulong mine = me.Money, bobs = bob.Money;
            ProgramRun.Type(tab + "InputInviteCode/editCode", server.InviteCode(bob));
            ProgramRun.Click(tab + "InputInviteCode/btnSend");
            ProgramRun.RunUntil(() => me.Money > mine, "the reward");
            Assert.Equal(mine + 10000, me.Money);
            Assert.Equal(bobs + 10000, bob.Money);
            ProgramRun.RunFor(0.5);
            // After one successful redeem the send button can't be tapped, so a code is taken
            // once.
            Assert.Throws<InvalidOperationException>(() => ProgramRun.Click(tab + "InputInviteCode/btnSend"));
            ProgramRun.Click(Settings + "Return/btnReturn");
            ProgramRun.RunFor(1);
            Assert.False(ProgramRun.Shown(WndManager.WND_SETTINGS));
            ProgramRun.Quit();
        }
    }

    // An account's player binds Facebook and sees it bound; closing Settings in the lobby shows no
    // error window.
    [Fact]
    public void BindingFacebookShowsTheFacebookBindAndSettingsCloseCleanly() { ProgramRun.Isolated(typeof(SettingsAndServerTests), nameof(BindScenario)); }

    static void BindScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            // LoginType 3 marks a native account with a password, which the native login below
            // uses.
            server.Players["player01"] = new GameServer.Player { Account = "player01", Id = "A1234567", Password = "secret", LoginType = 3 };
            ProgramRun.WaitForTheTitlePage(server);
            ProgramRun.Click(Camera + "TitlePanel(Clone)/page0/btnGoPage1");
            ProgramRun.Type(Camera + "TitlePanel(Clone)/page1/edtAccount", "player01");
            ProgramRun.Type(Camera + "TitlePanel(Clone)/page1/edtPassword", "secret");
            ProgramRun.Click(Camera + "TitlePanel(Clone)/page1/btnLoginNative");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_ROOM_SEL), "the hall", 20);
            OpenSettings(server);
            const string bind = Settings + "tbAccSetup/bind/";
            Assert.Equal("player01", ProgramRun.Text(bind + "bkAcc/lbAcc"));
            ProgramRun.Click(bind + "bkFb/btnBind");
            // The bind button's label changes to its bound text once the server accepts the bind.
            ProgramRun.RunUntil(() => ProgramRun.Text(bind + "bkFb/btnBind/Label") == "已連結", "the Facebook bind");
            Assert.Equal("player01", ProgramRun.Text(bind + "bkAcc/lbAcc"));
            // The server holds the local Facebook user's access token for the bound account.
            Assert.Equal(Prime31.FacebookLocalUser.AccessToken, server.Players["player01"].FacebookToken);

            ProgramRun.Click(Settings + "Return/btnReturn");
            ProgramRun.RunFor(1);
            Assert.False(ProgramRun.Shown(WndManager.WND_SETTINGS));
            // Closing settings from the lobby must leave the lobby showing and no critical error
            // window.
            Assert.False(ProgramRun.Shown(WndManager.WND_CRITICAL_ERROR));
            Assert.True(ProgramRun.Shown(WndManager.WND_MACHINE_SEL));
            ProgramRun.Quit();
        }
    }

    // A GM account's board for given odds shows a board that pays them.
    [Fact]
    public void AGmsBoardForOddsShowsABoardPayingThem() { ProgramRun.Isolated(typeof(SettingsAndServerTests), nameof(GmScenario)); }

    static void GmScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            // Giving gm01 the local access token makes the Facebook login in LoginToTheHall match
            // this player.
            server.Players["gm01"] = new GameServer.Player { Account = "gm01", Id = "F1234567", LoginType = 2, FacebookToken = Prime31.FacebookLocalUser.AccessToken };
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoomAndMachine(2);
            Assert.True(GlobalPlayData.Instance.MainPlayerData.IsGM);
            ProgramRun.Click(Camera + "TestPanel(Clone)/Left/btnGM");
            const string gm = Camera + "GMPanel(Clone)/";
            ProgramRun.RunUntil(() => GameObject.Find(gm + "SubListPanel/SubList/Grid/Item0/btnSelPanel") != null, "the GM window");
            ProgramRun.Click(gm + "SubListPanel/SubList/Grid/Item0/btnSelPanel");
            ProgramRun.RunUntil(() => GameObject.Find(gm + "Sub0/OddsListPanel/OddsList/Grid/Item3/btnGetOdds") != null, "the odds list");
            ProgramRun.Click(gm + "Sub0/OddsListPanel/OddsList/Grid/Item3/btnGetOdds");
            // A RawID of zero means no board has arrived yet.
            ProgramRun.RunUntil(() => TestWndHandler.ResultPatternData.RawID != 0, "the board", 20);
            ProgramRun.RunFor(0.5);
            // The test expects the fourth odds item to give a board whose odds compute to exactly
            // 3.
            Assert.Equal(3f, new PatternOddsRuleFruit().CalcOdds(TestWndHandler.ResultPatternData));
            var handler = (TestWndHandler)WndManager.Instance.GetWndInfo(WndManager.WND_TEST).WndHandlerObj;
            for (int cell = 0; cell < 9; cell++)
                Assert.Equal(TestWndHandler.ResultPatternData.GetBlockElemData(cell), handler._RollerLists[cell].RollItemData[1].PicIndex);
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void AForcedUpdateOpensItsLink() { ProgramRun.Isolated(typeof(SettingsAndServerTests), nameof(ForcedUpdateScenario)); }

    static void ForcedUpdateScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            // Set before the version check runs, so the check's answer is this return code.
            server.CheckVerRet = 2;
            const string status = Camera + "TitlePanel(Clone)/StatusPanel/";
            ProgramRun.RunUntil(() => GameObject.Find(status + "btnLoginGO") != null && server.ApiCalls.Contains("CheckVer"), "the update box");
            ProgramRun.RunFor(0.3);
            Assert.Equal("已有新版本, 請更新", ProgramRun.Text(status + "Info2"));
            ProgramRun.Click(status + "btnLoginGO");
            // The tapped link is recorded last in Application.openedUrls.
            Assert.Equal("https://play.google.com/store/apps/details?id=com.lorletor.slot", Application.openedUrls.Last());
            ProgramRun.Quit();
        }
    }

    // The server's ping is answered with real frame rates; a change of server reconnects to the
    // new address and logs in again.
    [Fact]
    public void APingIsAnsweredAndAChangeOfServerLogsInAgain() { ProgramRun.Isolated(typeof(SettingsAndServerTests), nameof(ConnectionScenario)); }

    static void ConnectionScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        using (var other = new GameServer(0, 0))
        {
            ProgramRun.LoginToTheHall(server);
            ProgramRun.RunFor(0.5);
            Assert.Equal("ok", server.Admin("ping"));
            ProgramRun.RunUntil(() => server.Log.Any(l => l.Contains("ping")), "the ping's answer");
            // Each key=value word of the ping's log line is parsed as a float with the invariant
            // culture.
            var fps = server.Log.Single(l => l.Contains("ping")).Split(' ').Where(w => w.Contains("=")).Select(w => float.Parse(w.Split('=')[1], CultureInfo.InvariantCulture)).ToArray();
            Assert.All(fps, f => Assert.True(f > 0 && !float.IsInfinity(f)));

            // The other game server knows the player from the same account API.
            var player = server.Players.Values.Single();
            // Both servers hold the same Player object, so room and money changes show on either.
            other.Players[player.Account] = player;
            // The move command names the other server's TCP port for the client to reconnect to.
            Assert.Equal("ok", server.Admin("move 127.0.0.1 " + other.TcpPort));
            ProgramRun.RunUntil(() => other.Log.Contains(player.Account + ": login"), "the login to the other server", 20);
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_ROOM_SEL), "the hall again");
            ProgramRun.Click(Camera + "RoomSelPanel(Clone)/btnRoom1");
            // Room button 1 maps to room id 1002.
            ProgramRun.RunUntil(() => player.RoomID == 1002, "the other server's answer");
            ProgramRun.Quit();
        }
    }
}
