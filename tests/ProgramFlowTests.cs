/*
 * Drives the program through whole user flows: each test hands a static scenario to
 * ProgramRun.Isolated, so the scenario runs with fresh statics and its own data folder. The
 * scenario then taps and types on the windows, advances frames with RunUntil and RunFor, and
 * compares what the windows show with the GameServer's records. The registration test is the one
 * case that spans two sessions: it creates the server outside them and passes one data folder to
 * both, so the second start sees the first one's saved login. Every scenario ends with Quit so the
 * program stops its threads.
 */
using System;
using System.Linq;
using LorleTor;
using UnityEngine;
using Xunit;

// From the start to a spin and back, as a user runs it: host/'s scene, stubs/GameServer on free
// loopback ports, clicks on the windows.
public class ProgramFlowTests
{
    /// <summary>
    /// Every window path below is built on this root, e.g. Camera + "TitlePanel(Clone)/page0".
    /// </summary>
    const string Camera = ProgramRun.Camera;

    [Fact]
    public void TheStartReachesTheTitleAndChecksTheVersion() { ProgramRun.Isolated(typeof(ProgramFlowTests), nameof(StartScenario)); }

    static void StartScenario()
    {
        // With nothing kept, the server drops daily bonus, events, sales and lucky wheel, so a
        // login goes straight to the hall.
        using (var server = ProgramRun.StartWithServer())
        {
            ProgramRun.RunUntil(() => server.ApiCalls.Contains("CheckVer"), "the version check");
            // The extra half second of frames lets the title window show after the version check
            // answers.
            ProgramRun.RunFor(0.5);
            Assert.True(ProgramRun.Shown(WndManager.WND_TITLE));
            Assert.True(GameObject.Find(Camera + "TitlePanel(Clone)/page0").activeSelf);
            // A fresh install offers no guest login, and a finger can't reach the hidden button.
            Assert.Equal("Facebook 登入", ProgramRun.Text(Camera + "TitlePanel(Clone)/page0/btnLoginFB/Label"));
            // Click throws InvalidOperationException when Host.Tap refuses the path, so this
            // asserts that the guest button can't be tapped.
            Assert.Throws<InvalidOperationException>(() => ProgramRun.Click(Camera + "TitlePanel(Clone)/page0/btnLoginGuest"));
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void GuestLoginReachesTheLobby() { ProgramRun.Isolated(typeof(ProgramFlowTests), nameof(GuestLoginScenario)); }

    static void GuestLoginScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            // The dev area's environment buttons take their names from the prefab; the shield
            // environment offers guest login on a fresh install.
            server.Dev = true;
            ProgramRun.WaitForTheTitlePage(server);
            // Tapping this button must set RDXAPI.Env before anything else is checked.
            ProgramRun.Click(Camera + "TitlePanel(Clone)/DevArea/EvnGroup/btnEvn4");
            Assert.Equal("APPLE_TEST", RDXAPI.Env);
            // The guest button appears only after the environment switch, so the scenario waits
            // for it to exist before tapping it.
            ProgramRun.RunUntil(() => GameObject.Find(Camera + "TitlePanel(Clone)/page0/btnLoginGuest") != null, "guest login");
            ProgramRun.Click(Camera + "TitlePanel(Clone)/page0/btnLoginGuest");
            // Twenty seconds rather than the default fifteen, because the login round trip is
            // slower.
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_ROOM_SEL), "the hall", 20);
            // Single() also asserts that this login created exactly one player on the server.
            var player = server.Players.Values.Single();
            Assert.Equal(player.Money, GlobalPlayData.Instance.MainPlayerData.Money);
            // A default name is window string (0, 20) followed by the account's last five
            // characters; for an eight-character account that is Substring(3).
            Assert.Equal(WndManager.GetWndString(0, 20) + player.Account.Substring(player.Account.Length - 5), player.Name);
            ProgramRun.Click(Camera + "RoomSelPanel(Clone)/btnRoom0");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_MACHINE_SEL), "the lobby");
            // Room button 0 maps to room id 1001 on the server.
            Assert.Equal(1001, player.RoomID);
            Assert.False(ProgramRun.Shown(WndManager.WND_ROOM_SEL));
            ProgramRun.Quit();
        }
    }

    // Registering by typing into the register panel: a mismatched second password is refused,
    // the account (shorter than the five characters of a default name) reaches the lobby, and the
    // next start logs in with it by itself, back in that lobby with its machines.
    [Fact]
    public void AnAccountRegisteredByTypingLogsInAgainByItself()
    {
        // NewServer alone, without Start, because the scene is built inside each isolated session
        // while this server outlives both of them.
        using (var server = ProgramRun.NewServer())
        {
            // The same folder handed to both sessions plays the same phone started twice.
            string phone = ProgramRun.NewDataFolder();
            ProgramRun.Isolated(typeof(ProgramFlowTests), nameof(RegisterScenario), phone);
            Assert.Equal("pa&ss", server.Players["amy"].Password); // sent whole, escaped
            ProgramRun.Isolated(typeof(ProgramFlowTests), nameof(AutoLoginScenario), phone);
            // Across both sessions the server saw exactly one account creation and one native
            // login, so the second start made no new account.
            Assert.Equal(1, server.ApiCalls.Count(a => a == "CreateNativeAccount"));
            Assert.Equal(1, server.ApiCalls.Count(a => a == "LoginNativeAccount"));
        }
    }

    static void RegisterScenario()
    {
        const string win = Camera + "TitlePanel(Clone)/RegAccPanel/win/";
        ProgramRun.Start();
        // No GameServer variable exists inside this session, so it waits for the title page's
        // button instead of calling WaitForTheTitlePage.
        ProgramRun.RunUntil(() => GameObject.Find(Camera + "TitlePanel(Clone)/page0/btnGoPage1") != null, "the title");
        // The register panel must not exist until btnCreateNative is tapped.
        Assert.Null(GameObject.Find(Camera + "TitlePanel(Clone)/RegAccPanel"));
        ProgramRun.Click(Camera + "TitlePanel(Clone)/page0/btnGoPage1");
        ProgramRun.Click(Camera + "TitlePanel(Clone)/page1/btnCreateNative");
        ProgramRun.Type(win + "editAcc", "amy");
        ProgramRun.Type(win + "editPwd", "pa&ss");
        ProgramRun.Type(win + "editPwd2", "pa&sX");
        ProgramRun.Type(win + "editName", "Tom");
        ProgramRun.Click(win + "btnCreate");
        // A short run of frames lets the mismatch message box appear.
        ProgramRun.RunFor(0.3);
        Assert.Equal("兩次輸入的密碼不同", ProgramRun.Text(Camera + "MsgBoxPanel(Clone)/win/lbInfo"));
        // The box has to be dismissed before the confirmation field can be typed into again.
        ProgramRun.Click(Camera + "MsgBoxPanel(Clone)/win/btnOK");
        ProgramRun.Type(win + "editPwd2", "pa&ss");
        ProgramRun.Click(win + "btnCreate");
        ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_ROOM_SEL), "the hall", 20);
        // The stored account is the server's id in the form A plus seven digits, not the typed
        // "amy".
        Assert.Matches("^A[0-9]{7}$", GlobalPlayData.Instance.MainAccountData.UserAccount);
        ProgramRun.EnterRoom();
        ProgramRun.Quit();
    }

    static void AutoLoginScenario()
    {
        ProgramRun.Start();
        // No taps at all: the saved login alone must carry the program through the hall to the
        // lobby.
        ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_MACHINE_SEL), "the lobby by itself", 20);
        Assert.Matches("^A[0-9]{7}$", GlobalPlayData.Instance.MainAccountData.UserAccount);
        // Opening item 0's info shows the lobby's machine list was loaded.
        ProgramRun.ShowMachineInfo(0);
        ProgramRun.Quit();
    }

    [Fact]
    public void ASpinShowsTheServersBoardAndChangesTheBalance() { ProgramRun.Isolated(typeof(ProgramFlowTests), nameof(SpinScenario)); }

    static void SpinScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoomAndMachine(2);
            var player = server.Players.Values.Single();
            Assert.Equal(2, player.MachineIndex);
            // A seeded Random makes the server's board the same on every run.
            server.Boards = new System.Random(9); // its first board pays the middle row, of bars
            ulong before = GlobalPlayData.Instance.MainPlayerData.Money;
            ProgramRun.Click(Camera + "TestPanel(Clone)/Right/btnSpin");
            // Spinning is already set as the click returns, before any frame runs.
            Assert.True(TestWndHandler.IsSpining);
            ProgramRun.RunUntil(() => !TestWndHandler.IsSpining, "the reels to stop", 30);
            // The reels have stopped, but the result takes more frames to show, so the scenario
            // runs 1.2 more seconds.
            ProgramRun.RunFor(1.2);

            var board = TestWndHandler.ResultPatternData;
            var handler = (TestWndHandler)WndManager.Instance.GetWndInfo(WndManager.WND_TEST).WndHandlerObj;
            for (int cell = 0; cell < 9; cell++)
                Assert.Equal(board.GetBlockElemData(cell), handler._RollerLists[cell].RollItemData[1].PicIndex);
            ulong lineBet = (ulong)Proj1Define.BET_MONEY[TestWndHandler.CurrentBetIndex];
            Assert.Equal((ulong)(board.Odds * lineBet), TestWndHandler.ResultWinMoney);
            // All eight lines cost the line bet each; with a line bet of 100 and odds 3 the
            // balance moves by −800 + 300.
            Assert.Equal(before - lineBet * 8 + TestWndHandler.ResultWinMoney, GlobalPlayData.Instance.MainPlayerData.Money);
            Assert.Equal(player.Money, GlobalPlayData.Instance.MainPlayerData.Money);
            Assert.Equal(TestWndHandler.ResultWinMoney.ToString(), ProgramRun.Text(Camera + "TestPanel(Clone)/Down/lbInfo3Value"));
            var paid = (PatternOddsRuleFruit.CExtraCalcOddsInfoFruit)new PatternOddsRuleFruit().CreateExtraInfo();
            // The hit lines are recomputed on the same board; a Line object must exist exactly
            // where a line hit.
            new PatternOddsRuleFruit().CalcOdds(board, paid);
            for (int line = 0; line < 8; line++)
                Assert.Equal(paid.HitLineRule[line], GameObject.Find(Camera + "TestPanel(Clone)/Board/TopPanel/LineGroup/Line" + line) != null);
            ProgramRun.Quit();
        }
    }

    [Fact]
    public void LeavingTheMachineReturnsToTheLobbyAndThenTheTitle() { ProgramRun.Isolated(typeof(ProgramFlowTests), nameof(LeaveScenario)); }

    static void LeaveScenario()
    {
        using (var server = ProgramRun.StartWithServer())
        {
            ProgramRun.LoginToTheHall(server);
            ProgramRun.EnterRoomAndMachine(2);
            ProgramRun.Click(Camera + "TestPanel(Clone)/Top/btnExit");
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_MACHINE_SEL) && !ProgramRun.Shown(WndManager.WND_TEST), "the lobby again");
            // The server marks a player outside any machine with index −1.
            Assert.Equal(-1, server.Players.Values.Single().MachineIndex);

            // And from the lobby back to the title: the back button asks, OK logs out.
            ProgramRun.Click(Camera + "MachineSelPanel(Clone)/btnBack");
            ProgramRun.Click(Camera + "MsgBoxPanel(Clone)/win/btnOK");
            // Both conditions are needed: the title must show and the lobby must have closed.
            ProgramRun.RunUntil(() => ProgramRun.Shown(WndManager.WND_TITLE) && !ProgramRun.Shown(WndManager.WND_MACHINE_SEL), "the title");
            ProgramRun.Quit();
        }
    }
}
