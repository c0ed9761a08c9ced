/*
 * Unity entry-point behaviour that wires logging, builds the ClientManager and drives it each
 * frame. Awake publishes the static Instance and hooks Unity's log stream. Start initialises the
 * game systems, requests deferred Facebook app-link data once per install, and asks for the
 * advertising id. Update keeps smoothed FPS figures and ticks the client. On the frame the client
 * first reaches Running it calls InitAppInfo, which creates the IAP manager, registers app-link
 * handling and applies the app-info entry for this bundle. Pause and quit handlers save purchases,
 * schedule or cancel reminders and shut the client down. PelrotorShareData keeps the bundle ids of
 * the other app-info entries and reads shared identifiers from them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;
using System.Xml;
using LorleTor;
using UnityEngine;
using Holoville.HOTween;

public class MainMono : MonoBehaviour {

    /// <summary>
    /// Assigned in both Awake and Start; ClientM and ClientIAP read through it, so calling them
    /// before Awake throws a NullReferenceException.
    /// </summary>
    public static MainMono Instance = null; //Main Instance

    private ClientManager _clientManager;

    static UnityEngine.Application.AdvertisingIdentifierCallback dt = null;
    private ClientIAPManager _clientIAPManager;

    /// <summary>
    /// PlayerPrefs keys behind the FBCampaign, FBFetchDeferred and AdWordsReport properties.
    /// </summary>
    private const string FB_CAMPAIGN = "FBCampaign";
    private const string FB_FETCH_DEFERRED = "FBFetchDeferred";
    private const string ADWORDS_REPORT = "AdWordsReport";

    public List<AnimationCurve> DataCurves; //请调用GetData()方法

    public static ClientManager ClientM {
        get {
            return MainMono.Instance._clientManager;
        }
    }

    /// <summary>
    /// Null until InitAppInfo runs, which is why OnApplicationPause checks it before saving.
    /// </summary>
    public static ClientIAPManager ClientIAP {
        get {
            return Instance._clientIAPManager;
        }
    }

    public static bool IsShieldEnv {
        // Upper-cases the environment first, so "apple_test" also matches.
        get { return RDXAPI.Env.ToUpper() == "APPLE_TEST"; }
    }

    /// <summary>
    /// Unity calls OnValidate in the editor; it turns debug mode on, while Start turns it off for
    /// the running game.
    /// </summary>
    void OnValidate() {
        InitDebug();
        WellaviaDebug.DebugMode = true;
    }

    /// <summary>
    /// Exponentially smoothed frame time used by Update; FPS_min starts at 999 so the first real
    /// sample lowers it.
    /// </summary>
    private float _fpsDeltaTime = 0;
    public float FPS_disp = 0;
    public float FPS_max = 0;
    public float FPS_min = 999f;
    private GameTimerSimple _fpsResetTimer = null;

    public string FBCampaign {
        get {
            return PlayerPrefs.GetString(FB_CAMPAIGN, string.Empty);
        }
        set {
            PlayerPrefs.SetString(FB_CAMPAIGN, value);
        }
    }

    public bool FBFetchDeferred {
        get {
            // PlayerPrefs has no bool, so the flag is stored as 0 or 1 and a missing key reads as
            // false.
            int v = PlayerPrefs.GetInt(FB_FETCH_DEFERRED, 0);
            return v != 0;
        }
        set {
            PlayerPrefs.SetInt(FB_FETCH_DEFERRED, value ? 1 : 0);
        }
    }

    public bool AdWordsReport {
        get {
            int v = PlayerPrefs.GetInt(ADWORDS_REPORT, 0);
            return v != 0;
        }
        set {
            PlayerPrefs.SetInt(ADWORDS_REPORT, value ? 1 : 0);
        }
    }

    private StringBuilder _msg_sbMsg = new StringBuilder();
    private StringBuilder _msg_sbJs = new StringBuilder();

    /// <summary>
    /// Does nothing while DevelopLog is false. Assert and Log entries keep only the message, while
    /// errors and exceptions add the stack trace. Exceptions also open the critical error window
    /// with the text built so far.
    /// </summary>
    void LogHandler(string sLog, string stackTrace, LogType logType) {
        if (!DevelopLog) {
            return;
        }
        var logFunc = string.Empty;
        switch (logType) {
            case LogType.Assert:
            case LogType.Log:
                logFunc = "console.log";
                _msg_sbMsg.Append(sLog);
                break;

            case LogType.Exception:
                logFunc = "console.error";
                _msg_sbMsg.AppendFormat("UnhandleException : {0}\n[StackTrace]:{1}", sLog, stackTrace);
                CriticalErrorWndHandler.ShowCriticalError(_msg_sbMsg.ToString());
                break;

            case LogType.Error:
                logFunc = "console.error";
                _msg_sbMsg.AppendFormat("{0},\n[StackTrace]:{1}", sLog, stackTrace);
                break;

            case LogType.Warning:
                logFunc = "console.warn";
                _msg_sbMsg.Append(sLog);
                break;
        }
        if (Application.isWebPlayer) {
            // Newlines become " <-- " so the whole message fits on one line of a console call
            // string.
            _msg_sbJs.AppendFormat("if(this.console) {0}('{1}')", logFunc, WellaviaUtils.EncodeJsString(_msg_sbMsg.ToString().Replace("\n", " <-- ")));
        }
        // Both builders are reset after every message; without this the next log would carry the
        // text of all earlier ones.
        _msg_sbMsg.Length = 0;
        _msg_sbJs.Length = 0;
    }

    void Awake() {
        // Awake runs before Start, so Instance and the log hook already exist when Start runs.
        Instance = this;

        Application.logMessageReceived += LogHandler;
        Screen.fullScreen = false;
    }


    /// <summary>
    /// Registered in Start for unhandled exceptions on the AppDomain; it only writes the message
    /// and the termination flag to Console.
    /// </summary>
    static void MyHandler(object sender, UnhandledExceptionEventArgs args) {
        Exception e = (Exception) args.ExceptionObject;
        Console.WriteLine("MyHandler caught : " + e.Message);
        Console.WriteLine("Runtime terminating: {0}", args.IsTerminating);
    }

    public void OnLogInfo(string format, params object[] args) {
        StringBuilder msg = new StringBuilder();
        // AppendFormat throws FormatException when the placeholders do not match args; the three
        // methods below work the same way.
        msg.AppendFormat(format, args);
        Debug.Log(msg.ToString());
    }

    public void OnLog(string format, params object[] args) {
        StringBuilder msg = new StringBuilder();
        msg.AppendFormat(format, args);
        Debug.Log(msg.ToString());
    }

    public void OnLogWarning(string format, params object[] args) {
        StringBuilder msg = new StringBuilder();
        msg.AppendFormat(format, args);
        Debug.LogWarning(msg.ToString());
    }

    public void OnLogError(string format, params object[] args) {
        StringBuilder msg = new StringBuilder();
        msg.AppendFormat(format, args);
        Debug.LogError(msg.ToString());
    }

    /// <summary>
    /// Removes the extension and loads the text asset from the language folder, e.g. "items.xml"
    /// becomes Resources path "data/&lt;Lang&gt;/items". A name without a dot gives LastIndexOf -1
    /// and Substring throws, and a missing resource leaves txt null.
    /// </summary>
    void OnLoadXMLCB(XmlDocument xmlDoc, string fileName) {
        string str = fileName.Substring(0, fileName.LastIndexOf("."));
        TextAsset txt = (TextAsset)(Resources.Load("data/" + GameDataManagerBase.Lang + "/" + str, typeof(TextAsset)));
        xmlDoc.Load(new StringReader(txt.text));
    }

    void InitDebug() {
        // Clearing first stops handlers piling up, because both OnValidate and Start call
        // InitDebug.
        WellaviaDebug.ClearEvents();
        WellaviaDebug.OnInfoCB += OnLogInfo;
        WellaviaDebug.OnLogCB += OnLog;
        WellaviaDebug.OnLogWarningCB += OnLogWarning;
        WellaviaDebug.OnLogErrorCB += OnLogError;
    }

    void Start() {
        InitDebug();
        WellaviaDebug.DebugMode = false;

        AppDomain currentDomain = AppDomain.CurrentDomain;
        currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);

        Application.runInBackground = true;

        Instance = this;


        //初始化proj1相关系统

        Proj1Define.Init();
        AutoMappingUtilCustom.Init();
        _clientManager = new ClientManager();
        RDXApplicationBase.EngineUsingType = RDXApplicationBase.EEngineUsingType.MainMono;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        ALVARIOFps.FpsMode = ALVARIOFps.EFPS_MODE.NORMAL;
        ALVARIOFps.FpsType = ALVARIOFps.EFPS_TYPE.NORMAL;
        _clientManager.Init(null);

        SettingWndHandler.InitSetting();

        GameDataManagerBase.OnLoadXMLCB = OnLoadXMLCB;

        // The request is made only once per install: the flag is stored as true right after the
        // first call. The handler keeps a campaign only when the link yields exactly two arguments
        // and the first is "campaign".
        if (!FBFetchDeferred) {
            RdxPlugin.onDeferredAppLinkDataFetchedEvent += (uri) => {
                WellaviaDebug.Log("onDeferredAppLinkDataFetchedEvent: " + uri);
                string[] args = AppLink.GetArgs(uri);
                if (args != null && args.Length == 2 && args[0] == "campaign") {
                    FBCampaign = args[1];
                    WellaviaDebug.Log("FBCampaign: " + args[1]);
                }
            };
            RdxPlugin.FBFetchDeferredAppLinkData(CurrentBundleVersion.FacebookAppID);
            FBFetchDeferred = true;
        }
        // Get advertising ID.
        Application.RequestAdvertisingIdentifierAsync((string advertisingId, bool trackingEnabled, string error) => {
            // Set later, when the callback arrives, so AdvId stays null until then; the tracking
            // flag and error are ignored.
            GlobalPlayData.Instance.MainAccountData.AdvId = advertisingId;
        });
    }

    void OnApplicationPause(bool pauseStatus) {
        // Pausing lets the screen sleep, schedules reminder notifications, reports deactivation
        // and saves purchases; resuming does the reverse, cancels pending local notifications and
        // re-enables AppLink.
        if (pauseStatus) {
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
            ScheduleLocalNotification();
            RdxPlugin.FBDeactivateApp(CurrentBundleVersion.FacebookAppID);
            if (ClientIAP != null) {
                ClientIAP.SavePurchasedItem();
            }
        } else {
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            PushManager.CancelAllNotifications();
            AppLink.Instance.Enable = true;
            RdxPlugin.FBActivateApp(CurrentBundleVersion.FacebookAppID);
        }
    }

    public AnimationCurve GetDataCurve(int index) {
        // A negative index passes this check and the list indexer throws
        // ArgumentOutOfRangeException.
        if (index < DataCurves.Count) {
            return DataCurves[index];
        }
        return null;
    }
    void OnApplicationQuit() {
        Screen.sleepTimeout = SleepTimeout.SystemSetting;
        // Null only if Start has not run.
        if (_clientManager != null) {
            _clientManager.ShutdownNow();
        }
    }

    void Update() {
        // The reset timer is created lazily on the first frame; each time it reports a timeout,
        // min and max restart from 999 and 0.
        if (_fpsResetTimer == null) {
            _fpsResetTimer = new GameTimerSimple();
            _fpsResetTimer.Init(5f, true);
        }
        if (_fpsResetTimer.IsTimeOut()) {
            FPS_min = 999f;
            FPS_max = 0;
        }

        // Example: previous 0.016 and deltaTime 0.020 give 0.016 + 0.004 × 0.1 = 0.0164. On the
        // very first frame the smoothed value is only a tenth of deltaTime, so the first FPS
        // readings come out far too high.
        _fpsDeltaTime += (Time.deltaTime - _fpsDeltaTime) * 0.1f;
        // The displayed rate is the average of the previous display and the new rate, which damps
        // it further.
        FPS_disp = (FPS_disp + 1.0f / _fpsDeltaTime) / 2.0f;

        if (FPS_disp > FPS_max) {
            FPS_max = FPS_disp;
        }
        if (FPS_disp < FPS_min) {
            FPS_min = FPS_disp;
        }


        //System tick run
        if (_clientManager != null && _clientManager.ServerRunningStat != RDXApplicationBase.EServerRunningStat.Stoped) {
            // Records whether the client was not yet Running before this tick, so InitAppInfo and
            // the title window run only on the frame it changes to Running.
            bool bNotConnected = false;
            if (_clientManager.ServerRunningStat != RDXApplicationBase.EServerRunningStat.Running) {
                bNotConnected = true;
            }
            _clientManager.Run();
            if (bNotConnected && _clientManager.ServerRunningStat == RDXApplicationBase.EServerRunningStat.Running) {
                InitAppInfo();
                WndManager.Instance.RequestGUIShow((int) WndManager.WND_TITLE);
            }
        }

        WndManager.Instance.Update();

        // Instance is null here only if the scene was reloaded and the static reference was lost;
        // the game quits rather than go on in a half-rebuilt state.
        if (Instance == null) {
            //场景重新加载过,这边只能近似的重新开始
            Debug.LogError("Script is Rebuild, plz ReStart Game");
            AppHelper.Quit();
            return;
        }
    }

    /// <summary>
    /// Slides the "duck" object to its mirrored x position over 2.5 seconds, waits 3 seconds, hides
    /// it, then shows the title; with no such object the title is shown at once.
    /// </summary>
    IEnumerator StartTitle() {
        GameObject duck = GameObject.Find("duck");
        if (duck != null) {
            TweenParms smoothTween = new TweenParms();
            smoothTween.Prop("localPosition",
                         new Vector3(
                            -duck.transform.localPosition.x,
                            duck.transform.localPosition.y,
                            duck.transform.localPosition.z));
            HOTween.To(duck.transform, 2.5f, smoothTween);

            yield return new WaitForSeconds(3f);
            duck.SetActive(false);
        }
        WndManager.Instance.RequestGUIShow((int) WndManager.WND_TITLE);
    }

    private void ScheduleLocalNotification() {
        // Skips scheduling when push is off, no player data exists, the reward time is unset or
        // the reward interval is zero.
        if (!PushManager.Push || GlobalPlayData.Instance.MainPlayerData == null
            || GlobalPlayData.Instance.MainPlayerData.TimeGetReward == DateTime.MinValue || GlobalPlayData.Instance.MainPlayerData.TimeRewardInterval == 0) {
            return;
        }
        string title = WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, (int) SystemMsgEnum.PROMOTION_TITLE);
        string action = WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, (int) SystemMsgEnum.PROMOTION_OPEN_GAME);

        DateTime now = DateTime.Now;
        ushort level = GlobalPlayData.Instance.MainPlayerData.Level;

        // At 15:00 the first reminder is anchored at 19:00 today; at 17:00 it moves to 19:00
        // tomorrow.
        DateTime morning = DateTime.Today.AddHours(16);
        var tomorrow = DateTime.Today.AddHours(now < morning ? 19 : 24 + 19);
        // Players below level 30 get reminders on days 1 and 2, the rest on days 2 and 5, always
        // with request codes 1 and 2.
        if (level < 30) {
            PushManager.ScheduleLocalNotification(GetNotifyTime(1, tomorrow), title, WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, (int) SystemMsgEnum.PROMOTION_D1), action, 1);
            PushManager.ScheduleLocalNotification(GetNotifyTime(2, tomorrow), title, WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, (int) SystemMsgEnum.PROMOTION_D2), action, 2);
        } else {
            PushManager.ScheduleLocalNotification(GetNotifyTime(2, tomorrow), title, WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, (int) SystemMsgEnum.PROMOTION_D3), action, 1);
            PushManager.ScheduleLocalNotification(GetNotifyTime(5, tomorrow), title, WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, (int) SystemMsgEnum.PROMOTION_D4), action, 2);
        }
    }

    /// <summary>
    /// Day 1 adds no whole days, day 2 adds 1440 minutes, and so on; values below 1 are clamped to
    /// 0. A jitter equal to the smaller of two RandInt(0, 180) draws is added, which leans toward
    /// earlier times. Example: day 2 with draws 50 and 120 gives first plus 1490 minutes.
    /// </summary>
    private DateTime GetNotifyTime(int day, DateTime first) {
        int r1 = RDXUtils.RandUtil.RandInt(0, 180);
        int r2 = RDXUtils.RandUtil.RandInt(0, 180);
        int daytime = (day - 1) * 24 * 60;
        if (daytime <= 0) {
            daytime = 0;
        }
        return first.AddMinutes(daytime + (r1 < r2 ? r1 : r2));
    }

    /// <summary>
    /// Lists installed Android packages through the Java bridge from the current activity. Matching
    /// is exact by default, or a prefix match when prefix is true. Any exception from the bridge is
    /// swallowed and the method returns false.
    /// </summary>
    public bool CheckPackageAppIsPresent(string package, bool prefix = false) {
        try {
            AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject ca = up.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject pm = ca.Call<AndroidJavaObject>("getPackageManager");
            AndroidJavaObject list = pm.Call<AndroidJavaObject>("getInstalledPackages", 0);
            int len = list.Call<int>("size");
            for (int i = 0; i < len; ++i) {
                AndroidJavaObject pi = list.Call<AndroidJavaObject>("get", i);
                string pn = pi.Get<string>("packageName");
                if (!prefix) {
                    if (pn.CompareTo(package) == 0) {
                        return true;
                    }
                } else {
                    if (pn.IndexOf(package) == 0) {
                        return true;
                    }
                }
            }
        } catch (Exception) { }
        return false;
    }

    public bool OpenPackageApp(string package) {
        try {
            AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject ca = up.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject pm = ca.Call<AndroidJavaObject>("getPackageManager");
            // The package manager returns no intent for a package that has no launch entry, and
            // then the method returns false.
            AndroidJavaObject intent = pm.Call<AndroidJavaObject>("getLaunchIntentForPackage", package);
            if (intent != null) {
                intent.Call<AndroidJavaObject>("addFlags", 0x10000000);
                ca.Call("startActivity", intent);
                return true;
            }
        } catch (Exception) { }
        return false;
    }

    public void OpenFanPage() {
        // Opens one of two configured URL strings depending on whether the Facebook app package is
        // installed.
        if (CheckPackageAppIsPresent("com.facebook.katana")) {
            Application.OpenURL(WndManager.GetWndString((int)SystemStringEnum.GAME_PARAMETERS, 54));
        } else {
            Application.OpenURL(WndManager.GetWndString((int)SystemStringEnum.GAME_PARAMETERS, 38));
        }
    }

    public bool IsConnectToServer {
        get {
            // Needs a connected main socket and also the enter-game flag;
            // IsConnectToServerIgnoreEnterGame below checks only the socket.
            if (ClientM.MainAgent == null || ClientM.MainAgent.Status != SocketControllerBase.status.connected) {
                return false;
            }
            return ClientAgent.OnEnterGameGot;
        }
    }

    public bool IsConnectToServerIgnoreEnterGame {
        get {
            if (ClientM.MainAgent == null || ClientM.MainAgent.Status != SocketControllerBase.status.connected) {
                return false;
            }
            return true;
        }
    }

    //0测试；1内部；2外部
    public uint DevType {
        get {
            return 1;
        }
    }

    void OnAppLink(string[] args) {
        if (args == null || args.Length < 1)
            return;

        foreach (var s in args) {
            Debug.Log("OnAppLink: " + s);
        }

        switch (args[0]) {
            case "event":
                if (args.Length == 2) {
                    // The invite code is sent only when the URL or the current account differs
                    // from the last pair sent, so a repeated link for the same account is sent
                    // just once.
                    if (_lastAppLinkUrl != args[1] || _lastAppLinkAcc != GlobalPlayData.Instance.MainAccountData.UserAccount) {
                        _lastAppLinkUrl = args[1];
                        _lastAppLinkAcc = GlobalPlayData.Instance.MainAccountData.UserAccount;
                        protocolCoreMap.CMD_USE_INVITE_CODE_ARG arg = new protocolCoreMap.CMD_USE_INVITE_CODE_ARG();
                        arg.Code = args[1];
                        ClientM.Send((int) protocolCoreMap.Cmd.CMD_USE_INVITE_CODE, arg, true);
                        AnalyticsManager.LogEvent(WellaviaAnalyticsEvent.AppLink, args[0], args[1], 1);
                    }
                }
                break;
        }
    }

    public void ShowBonusMsgBox(long money, float delay) {
        // A coroutine runs up to its first yield inside StartCoroutine, so with a delay of zero or
        // less the message box appears during this call.
        StartCoroutine(OnShowReturnBonus(money, delay));
    }

    private IEnumerator OnShowReturnBonus(long money, float delay) {
        if (delay > 0) {
            yield return new WaitForSeconds(delay);
        }
        // The money value fills the {0} placeholder of the localized return-bonus text.
        string msg = string.Format(WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, (int) SystemMsgEnum.RETURN_BONUS), money);
        MsgBoxWndHandler.MsgBox(WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, (int) SystemMsgEnum.SYSTEM_TINTS), msg, WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, (int) SystemMsgEnum.OK), null);
    }

    public bool IsMasterBundle {
        get {
            // MasterBundleId is filled by InitAppInfo from the first app-info entry marked as
            // master.
            return MasterBundleId == CurrentBundleVersion.bundleIdentifier;
        }
    }

    void InitAppInfo() {
        // Runs once the client has reached Running, because it reads strings and app-info data
        // from the client's game data.
        AppLink.Instance.Init(WndManager.GetWndString((int) SystemStringEnum.THE_SLOT_GAME, 22));
        AppLink.Instance.onAppLinkEvent += OnAppLink;
        _clientIAPManager = new ClientIAPManager();
        _clientIAPManager.LoadPurchasedItem();
        // Ids run from 1 to the maximum inclusive. Entries for other bundles are only recorded as
        // share apps; only the entry for this bundle sets up AdWords, IAP and push.
        for (int i = 1; i <= ClientM.GDM.GetAppInfoDataMaxID(); ++i) {
            AppInfoData aiD = ClientM.GDM.GetAppInfoData(i);
            if (aiD.master != 0 && string.IsNullOrEmpty(MasterBundleId)) {
                MasterBundleId = aiD.bundle;
            }
            if (aiD.bundle != CurrentBundleVersion.bundleIdentifier) {
                PelrotorShareData.AddShareApp(aiD.bundle);
                continue;
            }
            if (!AdWordsReport) {
                if (!string.IsNullOrEmpty(aiD.adwId) && !string.IsNullOrEmpty(aiD.adwLabel)) {
                    RdxPlugin.ReportAdWords(aiD.adwId, aiD.adwLabel, "0", false);
                }
                // Stored as true even when the id or label is empty, so the report is tried at
                // most once per install.
                AdWordsReport = true;
            }
            _clientIAPManager.Init(aiD.key);
            PushManager.InitNotification(aiD.pushId, aiD.pushKey);
        }
    }

    /// <summary>
    /// Static gate read at the top of LogHandler.
    /// </summary>
    public static bool DevelopLog = true;
    private string _lastAppLinkUrl;
    private string _lastAppLinkAcc;

    public string MasterBundleId;
}

/// <summary>
/// Keeps the bundle ids of the other app-info entries so identifiers written through RdxPlugin
/// under the ShareData name can be read back from them.
/// </summary>
public static class PelrotorShareData {
    const string ShareData = "pelrotor-share";
    static List<string> _shareApps = new List<string>();
    public static void AddShareApp(string packageName) {
        // Names are not de-duplicated; a repeated name is simply queried again.
        _shareApps.Add(packageName);
    }

    public static void SetShareDeviceIdentify(string key, string value) {
        RdxPlugin.PutSharedString(ShareData, key, value);
    }

    public static string GetShareDeviceIdentify(string key) {
        // Checks the apps in the order they were added and returns the first non-empty value, or
        // an empty string when none has one.
        foreach (var shareApp in _shareApps) {
            string str = RdxPlugin.GetSharedString(shareApp, ShareData, key, string.Empty);
            if (!string.IsNullOrEmpty(str)) {
                return str;
            }
        }
        return string.Empty;
    }

}
