/*
 * Shows the open-history window directly through WndManager once the game data is running, checks
 * its handler type and texts, then clicks its exit button and checks that the window is hidden
 * again.
 */
using LorleTor;
using Xunit;

// Part 008's windows, shown the way the program shows them.
public class WindowTests
{
    [Fact]
    public void AWindowShowsFromItsPrefabWithItsTextsAndAClickReachesItsCallback()
    {
        ProgramRun.Isolated(typeof(WindowTests), nameof(ShowHistoryWindowAndClickExit));
    }

    static void ShowHistoryWindowAndClickExit()
    {
        ProgramRun.Start();
        // Showing a window needs the client's data loaded, so the test waits until the server
        // state reads Running.
        ProgramRun.RunUntil(() => MainMono.ClientM != null && MainMono.ClientM.ServerRunningStat == RDXApplicationBase.EServerRunningStat.Running, "the game data");
        WndManager.Instance.RequestGUIShow(WndManager.WND_OPEN_HISTORY);
        // Checked right after the request, with no frames run, so showing has to take effect
        // within the call.
        Assert.True(WndManager.Instance.IsWndVisiable(WndManager.WND_OPEN_HISTORY));
        Assert.IsType<OpenHistoryWndHandler>(WndManager.Instance.GetWndInfo(WndManager.WND_OPEN_HISTORY).WndHandlerObj);
        Assert.Equal("時間", ProgramRun.Text("UI Root/Camera/OpenHistoryPanel(Clone)/lbTitle0"));
        Assert.Equal("離開", ProgramRun.Text("UI Root/Camera/OpenHistoryPanel(Clone)/btnExit/Label"));

        ProgramRun.Click("UI Root/Camera/OpenHistoryPanel(Clone)/btnExit");
        // Lets the click's callback run before visibility is checked.
        ProgramRun.RunFor(0.2);
        Assert.False(WndManager.Instance.IsWndVisiable(WndManager.WND_OPEN_HISTORY));
        ProgramRun.Quit();
    }
}
