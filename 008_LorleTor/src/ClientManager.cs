/*
 * Application-level client that owns the main connection agent, periodic in-game hints and a
 * keep-alive check. The constructor creates both static timers before Reset arms them, and V_Init
 * binds the game data manager built by BaseInit_GameDataManager. When the hint timer fires,
 * V_Update shows a random valid hint and lengthens the interval. While connected, it sends a
 * keep-alive probe or disconnects depending on how long ago LastAlive was stamped.
 */
using System;
using System.Collections.Generic;
using protocolMap;
using ProtoBuf;
using LorleTor;

public class ClientManager : RDXApplicationBase
{
    /// <summary>
    /// Hint interval in seconds: it starts at 120 and grows by 120 after each shown hint, capped at
    /// 1200. So the intervals are 120, 240, … up to 1200 after nine hints.
    /// </summary>
    static float _hintsTimeStart = 120;
    static float _hintsTimeSStep = 120;
    static float _hintsTimeMax = 1200;
    /// <summary>
    /// Overwritten with _hintsTimeStart by Reset, which the constructor calls.
    /// </summary>
    static float _hintsTime = 60;
    private static GameTimerSimple _hintsTimer;
    private List<int> _validHints = new List<int>();
    /// <summary>
    /// Static, so once hints are built the list is not rebuilt until InitHints sets this back to
    /// false.
    /// </summary>
    private static bool _initHints = false;
    private static GameTimerSimple _aliveCheckTimer;
    private LastTime _lastAlive;
    public GameDataManager GDM;
    public static bool InitHints { set { _initHints = value; } }
    public static GameTimerSimple AliveCheckTimer { get { return _aliveCheckTimer; } }
    public LastTime LastAlive
    {
        get
        {
            if (_lastAlive == null)
                _lastAlive = new LastTime(true);
            return _lastAlive;
        }
    }
    public ClientAgent MainAgent;

    public ClientManager()
    {
        GlobalInfo.SetDebugging = true;
        _hintsTimer = new GameTimerSimple();
        _aliveCheckTimer = new GameTimerSimple();
        // Must follow the timer creation, since Reset calls Init on both timers.
        Reset();
    }

    protected override GameDataManagerBase BaseInit_GameDataManager()
    {
        return new GameDataManager();
    }
    /// <summary>
    /// Restores the hint interval to its start value and re-arms the alive check every 10 seconds.
    /// </summary>
    public static void Reset()
    {
        _hintsTime = _hintsTimeStart;
        _hintsTimer.Init(_hintsTime, true);
        _aliveCheckTimer.Init(10, true);
    }

    protected override void V_Init()
    {
        GDM = (GameDataManager)_gameDataManager;
        Proj1Define.GDM = GDM;
        
        WellaviaDebug.Log("ClientManager Start. " + Proj1Define.VERSION);
    }
    protected override void OnCoreError(Exception e)
    {
        base.OnCoreError(e);
    }
    protected override void V_OnClosed()
    {
        WellaviaDebug.Log("ClientManager closed.");
    }

    /// <summary>
    /// Messages are dropped when no main agent exists yet.
    /// </summary>
    public void Send(int cmd, IExtensible protobuff, bool core = false)
    {
        if (MainAgent != null)
            MainAgent.Send(cmd, protobuff, core);
    }
    public void CreateMainAgent()
    {
        if (MainAgent == null)
        {
            MainAgent = (ClientAgent)RegistConnAgent(new ClientAgent());
            if (MainAgent != null)
            {
                MainAgent.SetConnect(GlobalWndData.LoginServerIP, GlobalWndData.LoginServerPort);
                WellaviaDebug.Log("StartChangeTo {0}:{1}", GlobalWndData.LoginServerIP, GlobalWndData.LoginServerPort);
            }
        }
    }

    /// <summary>
    /// Collects hint ids from 1 to the maximum id, skipping missing entries. In a shield
    /// environment only hints with shieldHide 0 are kept.
    /// </summary>
    void DoInitHints()
    {
        if (!_initHints)
        {
            _initHints = true;
            _validHints.Clear();
            for (int i = 1; i <= MainMono.ClientM.GDM.GetHintsDataMaxID(); ++i)
            {
                HintsGameData hints = MainMono.ClientM.GDM.GetHintsData(i);
                if (hints != null)
                {
                    if (MainMono.IsShieldEnv)
                    {
                        if (hints.shieldHide == 0)
                            _validHints.Add(i);
                    }
                    else
                        _validHints.Add(i);
                }
            }
        }
    }
    protected override void V_Update()
    {
        base.V_Update();
        if(_hintsTimer.IsTimeOut())
        {
            DoInitHints();
            if (_validHints.Count > 0)
            {
                int hintsIdx = RDXUtils.RandUtil.RandInt(0, _validHints.Count);
                HintsGameData hints = MainMono.ClientM.GDM.GetHintsData(_validHints[hintsIdx]);
                if (hints != null)
                {
                    AnnoWndHandler.AddAnnoMsg(hints.text, AnnoWndHandler.EANNO_TYPE.HINTS, AnnoWndHandler.EANNO_GROUP.NORMAL);
                }
                
                // The interval grows only when there are hints to show.
                _hintsTime += _hintsTimeSStep;
                if (_hintsTime > _hintsTimeMax) _hintsTime = _hintsTimeMax;
                _hintsTimer.Init(_hintsTime,true);
            }
        }
        if(MainAgent != null)
        {
            // Checked only at the alive timer's pace. Under 30 seconds since the last alive stamp
            // nothing happens, from 30 to under 90 a probe is sent, and at 90 or more the agent is
            // disconnected.
            if (MainAgent.Status == SocketControllerBase.status.connected && _aliveCheckTimer.IsTimeOut())
            {
                if (LastAlive.DurSec < 30)
                {
                    // do nothing.
                }
                else if (LastAlive.DurSec < 90)
                {
                    WellaviaDebug.Log("Send Check Alive.");
                    var request = new CMD_CHECK_ALIVE_ARG();
                    Send(3001, request);
                }
                else
                {
                    WellaviaDebug.LogWarning("Check Alive Failed, disconnect.");
                    MainAgent.Disconnect("Check Alive Failed");
                    // Restamping keeps the disconnect from repeating on every later check.
                    LastAlive.SetNow();
                }
            }
        }
    }
}
