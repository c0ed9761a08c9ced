/*
 * Drives the title screen's sign-in flow: when the screen becomes visible it first runs a version
 * check, then shows one of three login pages or auto-logs in with the last remembered method.
 * Guest, Facebook and native-account logins all go through RDXAPI callbacks that store the server
 * reply in ReadCommonLoginData, remember the method in PlayerPrefs keyed by RDXAPI.Env, and start
 * ProcessLoginSuccess, which opens the lobby connection once a token exists. A single status panel
 * shows progress and errors, and its one or two buttons run whatever delegates the last ShowStatus
 * call installed. Native credentials are also written to and read back from encrypted files in the
 * public Download folder, so they survive reinstalls and can move between related bundles.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;

using UnityEngine;
using LorleTor;
using Boomlagoon.JSON;
using System.IO;

public class TitleWndHandler : WndHandler
{
    /// <summary>
    /// Login-type tags persisted by SaveLastLoginData; CheckAutoLogin and ShowPage switch on these
    /// exact strings, so changing one orphans values already stored in PlayerPrefs.
    /// </summary>
    private const string LOGIN_GUEST = "guest";
    private const string LOGIN_FB = "facebook";
    private const string LOGIN_NATIVE = "native";
    /// <summary>
    /// Static, so the last chosen page outlives this handler instance; ShowPage is the only writer.
    /// </summary>
    private static int _currentPage = 0;
    public delegate void deleShowStatusEvent();

    /// <summary>
    /// Developer environment picker; OnClickEnv uses the clicked event's index into btnEnvs and
    /// takes the button label as the environment name.
    /// </summary>
    public class CEnvGroupComp
    {
        public class CButtonHolder
        {
            [AutoMapping("/", "OnClickEnv")]
            public UIButtonHolder btn;
        }

        [AutoMapping("lbEnv")]
        public UILabel lbEnv;
        [AutoMapping("btnEvn", null, 8)]
        public List<CButtonHolder> btnEnvs;
    }

    [AutoMapping("DevArea")]
    GameObject _goDevArea = null;
    [AutoMapping("DevArea/btnHideDev", "OnClickHideDev")]
    UIButtonHolder _btnHideDev = null;

    [AutoMapping("DevArea/btnClearDeviceIdentify", "OnClickClearDeviceIdentify")]
    UIButtonHolder _btnClearDeviceIdentify = null;

    [AutoMapping("DevArea/lbDeviceIdentify")]
    UILabel _lbDeviceIdentify = null;

    [AutoMapping("DevArea/EvnGroup")]
    CEnvGroupComp _envGroup = null;

    [AutoMapping("back/Back2/LogoDux")]
    GameObject _logoDux = null;

    [AutoMapping("back/Back2/Logo1758")]
    GameObject _logo1758 = null;

    [AutoMapping("DevArea/btnLoginStandAlong", "OnClickLoginStandAlong")]
    UIButtonHolder _btnLoginStandAlong = null;

    [AutoMapping("page0/btnGoPage1", "OnClickGoPage1")]
    UIButtonHolder _btnGoPage1 = null;

    [AutoMapping("page0/btnGoPage1")]
    UISprite _btnGoPage1Spr = null;

    [AutoMapping("page0/btnLoginGuest", "OnClickLoginGuest")]
    UIButtonHolder _btnLoginGuest = null;

    [AutoMapping("page0/btnLoginFB", "OnClickLoginFB")]
    UIButtonHolder _btnLoginFB = null;

    [AutoMapping("page0/btnLoginFB")]
    UISprite _btnLoginFBSpr = null;

    [AutoMapping("page1/btnLoginNative", "OnClickLoginNative")]
    UIButtonHolder _btnLoginNative = null;

    [AutoMapping("page1/btnBack", "OnClickP1GoBack")]
    UIButtonHolder _btnP1GoBack = null;

    [AutoMapping("page1/btnCreateNative", "OnClickCreateNative")]
    UIButtonHolder _btnCreateNative = null;

    [AutoMapping("page1/AccountTitle/Label")]
    UILabel _lbAccountTitle = null;

    [AutoMapping("page1/edtAccount/Label")]
    UILabel _lbAccount = null;

    [AutoMapping("page1/PasswordTitle/Label")]
    UILabel _lbPasswordTitle = null;

    [AutoMapping("page1/edtPassword/Label")]
    UILabel _lbPassword = null;

    [AutoMapping("page1/edtAccount")]
    UIInput _inputAccount = null;

    [AutoMapping("page1/edtPassword")]
    UIInput _inputPassword = null;

    [AutoMapping("page2/btnLoginNative", "OnClickGoPage1")]
    UIButtonHolder _btnLoginNative2 = null;
    
    [AutoMapping("page2/btnLoginGuest", "OnClickLoginGuest")]
    UIButtonHolder _btnLoginGuest2 = null;
    
    [AutoMapping("page2/btnLoginFB", "OnClickLoginFB")]
    UIButtonHolder _btnLoginFB2 = null;
    
    [AutoMapping("page2/btnGoPage0", "OnClickGoPage0")]
    UIButtonHolder _btnGoPage0 = null;

    [AutoMapping("StatusPanel")]
    GameObject _panelStatus = null;

    [AutoMapping("StatusPanel/Info1")]
    UILabel _lbStatusInfo1 = null;

    [AutoMapping("StatusPanel/Info2")]
    UILabel _lbStatusInfo2 = null;

    [AutoMapping("lbVer")]
    UILabel _lbVer = null;

    [AutoMapping("lbUserAcc")]
    UILabel _lbUserAcc = null;

    [AutoMapping("page0")]
    GameObject _page0 = null;

    [AutoMapping("page1")]
    GameObject _page1 = null;

    [AutoMapping("page2")]
    GameObject _page2 = null;

    [AutoMapping("StatusPanel/btnLoginGO", "OnClickLoginGO")]
    UIButtonHolder _btnStatusLoginGO = null;

    [AutoMapping("StatusPanel/btnLoginGO2", "OnClickLoginGO2")]
    UIButtonHolder _btnStatusLoginGO2 = null;

    [AutoMapping("RegAccPanel")]
    PanelRegAccGroup _panelRegAccgGroup = null;

    /// <summary>
    /// Starts true and is recomputed by ShowPages; V_OnUIUpdate reads it to decide whether the
    /// page-0 guest button is shown.
    /// </summary>
    bool _noGuestLogin = true;
    /// <summary>
    /// Cleared the first time CheckAutoLogin gets past its dev check, so auto-login runs at most
    /// once per handler instance.
    /// </summary>
    bool _autoLogin = true;
    /// <summary>
    /// Set false when a login request starts and true by the success callbacks; ProcessLoginSuccess
    /// reads it half a second later to pick the success or failure status.
    /// </summary>
    bool _resultOK = false;
    /// <summary>
    /// Kept between the native login or create request and its success callback, which persists
    /// them through SaveLastLoginData.
    /// </summary>
    string _loginAccount = null;
    string _loginPassword = null;
    /// <summary>
    /// Installed by each ShowStatus call; null means the matching status button just hides the
    /// panel.
    /// </summary>
    deleShowStatusEvent _eventStatusGO = null;
    deleShowStatusEvent _eventStatusGO2 = null;

    /// <summary>
    /// Second status button: runs the installed action, or closes the panel when ShowStatus was
    /// called without one.
    /// </summary>
    void OnClickLoginGO2(EventArgObj arg)
    {
        if (_eventStatusGO2 != null)
        {
            _eventStatusGO2();
        }
        else
        {
            ShowStatus(false);
        }
    }

    /// <summary>
    /// First status button: same dispatch as OnClickLoginGO2, using the primary delegate.
    /// </summary>
    void OnClickLoginGO(EventArgObj arg)
    {
        if (_eventStatusGO != null)
        {
            _eventStatusGO();
        }
        else
        {
            ShowStatus(false);
        }
    }

    /// <summary>
    /// Waits 0.5 s before acting on _resultOK and the access token, so it is started only after a
    /// success callback has filled them.
    /// </summary>
    IEnumerator ProcessLoginSuccess()
    {
        yield return new WaitForSeconds(0.5f);
        
        if(_resultOK)
        {
            // A success reply without a LoginToken still counts as failure: _resultOK is reset and
            // the panel shows a token error with the GO button enabled.
            if(!string.IsNullOrEmpty(GlobalPlayData.Instance.MainAccountData.AccessToken))
            {
                //connect to lobby server
                MainMono.ClientM.CreateMainAgent();

                ShowStatus(true, false, WndManager.GetWndString(2, 10));
            }
            else
            {
                _resultOK = false;
                ShowStatus(true, true, WndManager.GetWndString(2, 11), "LoginToken Error");
            }
        }
        else
        {
            // Reached when _resultOK is false, so the detail line is GlobalWndData.ConnectError,
            // which may be empty.
            ShowStatus(true, true, WndManager.GetWndString(2, 11), GlobalWndData.ConnectError);
        }
    }

    void OnClickGoPage1(EventArgObj arg)
    {
        ShowPage(1);
    }

    void OnClickP1GoBack(EventArgObj arg)
    {
        ShowPage(0);
    }

    void OnClickGoPage0(EventArgObj arg)
    {
        ShowPage(0);
    }

    /// <summary>
    /// Also reached from CheckAutoLogin with a null arg; resets the result flag and token, asks the
    /// server for a guest account, and shows a waiting status with the GO button disabled until a
    /// callback replaces it.
    /// </summary>
    void OnClickLoginGuest(EventArgObj arg)
    {
        _resultOK = false;
        RDXAPI.Instance.LoginGuest(CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, null, MainMono.Instance.DevType, onLoginGuestSuccess, onLoginGuestError, GetInstallCampaign(), GlobalPlayData.Instance.MainAccountData.AdvId);
        
        GlobalPlayData.Instance.MainAccountData.AccessToken = string.Empty;
        GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = WndManager.GetWndString(0, 20);

        ShowStatus(true, false, WndManager.GetWndString(2, 10), "請稍候..");
    }

    /// <summary>
    /// Sets the level-up level to 25 and runs the level-up check after a half-second delay.
    /// </summary>
    IEnumerator TestAct ()
    {
        yield return new WaitForSeconds(0.5f);

        LevelUpWndHandler.LevelUPLevel = 25;
        LevelUpWndHandler.CheckLevelUp();
    }

    /// <summary>
    /// Shared by every login and create success callback: copies the token and login-server
    /// endpoint into global data. UserAccount, analytics id and push tag are updated only when the
    /// reply has a non-empty UserAccount, so a blank value keeps the previous account.
    /// </summary>
    void ReadCommonLoginData(JSONObject jsonData)
    {
        GlobalPlayData.Instance.MainAccountData.AccessToken = jsonData.GetString("LoginToken");

        GlobalWndData.LoginServerIP = jsonData.GetString("LoginServerIP");
        // The JSON number is a double and is truncated by the cast, e.g. 7001.0 becomes port 7001.
        GlobalWndData.LoginServerPort = (int)jsonData.GetNumber("LoginServerPort");

        GlobalPlayData.Instance.MainAccountData.ExtLoginID = jsonData.GetString("extLoginID");

        if (GlobalWndData.Is1758Play())
        {
            IAPWndHandler.E11758_OPT = jsonData.GetString("extLogin1758OPT");
        }

        // StaticContentPath is optional; when the key is absent the previous global path is kept.
        if (jsonData.ContainsKey("StaticContentPath"))
        {
            string p = jsonData.GetString("StaticContentPath");
            GlobalWndData._staticContentPath = p;
        }

        string userAcc = jsonData.GetString("UserAccount");
        if (!string.IsNullOrEmpty(userAcc))
        {
            GlobalPlayData.Instance.MainAccountData.UserAccount = userAcc;
            AnalyticsManager.SetUserId(userAcc);
            PushManager.SetStringTag("Account", userAcc);
        }

        GlobalPlayData.Instance.MainAccountData.DenyTopup = jsonData.GetBoolean("DenyTopup");
    }

    /// <summary>
    /// LoginType 1 marks a guest session. The default player name is a fixed prefix string plus the
    /// last five characters of the account, e.g. account "guest123456" gives the suffix "23456".
    /// </summary>
    void onLoginGuestSuccess(string msg, JSONObject jsonData, object extData)
    {
        GlobalPlayData.Instance.MainAccountData.LoginType = 1;
        _resultOK = true;

        ReadCommonLoginData(jsonData);

        SaveLastLoginData(LOGIN_GUEST);

        string acc = GlobalPlayData.Instance.MainAccountData.UserAccount;

        GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = WndManager.GetWndString(0, 20) + acc.Substring(acc.Length - 5, 5);

        string deviceId = string.Empty;
        // A DeviceAccount returned by the server is kept as RDXAPI.DeviceIdentifyTemp; a missing
        // or empty value leaves the current one in place.
        if (jsonData.ContainsKey("DeviceAccount"))
        {
            deviceId = jsonData.GetString("DeviceAccount");
        }

        if (!string.IsNullOrEmpty(deviceId))
        {
            RDXAPI.DeviceIdentifyTemp = deviceId;
        }

        ShowStatus(true, false, WndManager.GetWndString(2, 14), "請稍候..");

        // Started on MainMono rather than on this handler, so the coroutine runs independently of
        // this window.
        MainMono.Instance.StartCoroutine(ProcessLoginSuccess());
    }

    /// <summary>
    /// A failed guest login forgets the saved login data, which stops CheckAutoLogin from retrying
    /// the same method on the next visit.
    /// </summary>
    void onLoginGuestError(string msg, JSONObject jsonData, object extData)
    {
        GlobalWndData.ClearLastLoginData();
        ShowStatus(true, true, WndManager.GetWndString(2, 11), GetErrorString(jsonData, msg));
    }

    /// <summary>
    /// Every call overwrites both button delegates, so a call without eventGO/eventGO2 also removes
    /// actions installed earlier. With show false only the panel is hidden. When eventGO2 is given,
    /// GO moves left to x = -160 and GO2 appears beside it; otherwise GO is centred at x = 0 and
    /// GO2 is hidden.
    /// </summary>
    void ShowStatus(bool show, bool showBtnGO = true, string info1 = "", string info2 = "",
        deleShowStatusEvent eventGO = null, deleShowStatusEvent eventGO2 = null, string btnGo2Info = "")
    {
        _eventStatusGO = eventGO;
        _eventStatusGO2 = eventGO2;

        if (show)
        {
            if(showBtnGO)
            {
                _btnStatusLoginGO.Btn.isEnabled = true;
            }
            else
            {
                _btnStatusLoginGO.Btn.isEnabled = false;
            }

            _panelStatus.gameObject.SetActive(true);
            _lbStatusInfo1.text = info1;
            _lbStatusInfo2.text = info2;

            if(eventGO2 != null)
            {
                _btnStatusLoginGO.OwnerObj.transform.localPosition = new Vector3(-160, -196, 0);
                _btnStatusLoginGO2.OwnerObj.SetActive(true);

                // An empty btnGo2Info falls back to the same string table entry used for the GO
                // button's label.
                if(!string.IsNullOrEmpty(btnGo2Info))
                {
                    _btnStatusLoginGO2.Label.text = btnGo2Info;
                }
                else
                {
                    _btnStatusLoginGO2.Label.text = GetWndString(0, 0);
                }
            }
            else
            {
                _btnStatusLoginGO.OwnerObj.transform.localPosition = new Vector3(0, -196, 0);
                _btnStatusLoginGO2.OwnerObj.SetActive(false);
            }
        }
        else
        {
            _panelStatus.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the status panel and this window, then asks the window manager to show the robot
    /// window.
    /// </summary>
    void OnClickLoginRobot(EventArgObj arg)
    {
        ShowStatus(false);
        RequestGUIHide(WndType);
        RequestGUIShow((int)WndManager.WND_ROBOT);
    }

    /// <summary>
    /// Same switch as OnClickLoginRobot, but into the standalone window; only the developer area
    /// exposes its button.
    /// </summary>
    void OnClickLoginStandAlong(EventArgObj arg)
    {
        ShowStatus(false);
        RequestGUIHide(WndType);
        RequestGUIShow((int)WndManager.WND_STANDALONE);
    }

    /// <summary>
    /// Recreates the social network object when none is available or the current one is of another
    /// type, then starts its sign-in. The waiting status below is shown right after Init returns;
    /// the callback later sends the token to the server or reports an error.
    /// </summary>
    void OnClickLoginFB(EventArgObj arg)
    {
        if (!SocialNetwork.IsAvailable || SocialNetwork.Instance.SNType != LOGIN_FB)
        {
            SocialNetwork.Create(LOGIN_FB);
        }

        SocialNetwork.Instance.Init(
            (error, accessToken) =>
            {
                if (error == null)
                {
                    RDXAPI.Instance.LoginFacebook(CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, accessToken, MainMono.Instance.DevType, onLoginFacebookSuccess, onLoginFacebookError, GetInstallCampaign(), GlobalPlayData.Instance.MainAccountData.AdvId);
                }
                else
                {
                    // A user-cancelled sign-in just closes the status panel; any other error shows
                    // a failure with the GO button enabled.
                    if (SocialNetwork.Instance.IsLoginCancelError(error))
                    {
                        ShowStatus(false);
                    }
                    else
                    {
                        ShowStatus(true, true, WndManager.GetWndString(2, 11), WndManager.GetWndString(9, 49));
                    }
                }
            }
        );


        _resultOK = false;

        GlobalPlayData.Instance.MainAccountData.AccessToken = string.Empty;

        ShowStatus(true, false, WndManager.GetWndString(2, 10), "請稍候..");
    }

    /// <summary>
    /// LoginType 2 marks a Facebook session; the display name comes from the social profile instead
    /// of a generated one.
    /// </summary>
    void onLoginFacebookSuccess(string msg, JSONObject jsonData, object extData)
    {
        GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = SocialNetwork.Instance.Me.Name;
        GlobalPlayData.Instance.MainAccountData.LoginType = 2;
        _resultOK = true;

        ReadCommonLoginData(jsonData);
        SaveLastLoginData(LOGIN_FB);
        
        ShowStatus(true, false, WndManager.GetWndString(2, 14), "請稍候..");

        MainMono.Instance.StartCoroutine(ProcessLoginSuccess());
    }

    /// <summary>
    /// Besides forgetting the saved login, it also logs out of the social network, so the next
    /// attempt starts a fresh sign-in.
    /// </summary>
    void onLoginFacebookError(string msg, JSONObject jsonData, object extData)
    {
        GlobalWndData.ClearLastLoginData();
        SocialNetwork.Instance.Logout();

        ShowStatus(true, true, WndManager.GetWndString(2, 11), GetErrorString(jsonData, msg));
    }

    /// <summary>
    /// Reads the typed account and password with NGUI markup removed. Either one empty only logs
    /// and returns, with no status panel and no request. CheckAutoLogin fills both inputs before
    /// calling this.
    /// </summary>
    void OnClickLoginNative(EventArgObj arg)
    {
        string acc = NGUIText.StripSymbols(_inputAccount.value);
        if (string.IsNullOrEmpty(acc))
        {
            Debug.Log("Please input account to login");
            return;
        }

        string pwd = NGUIText.StripSymbols(_inputPassword.value);
        if (string.IsNullOrEmpty(pwd))
        {
            Debug.Log("Please input password to login");
            return;
        }

        _resultOK = false;

        _loginAccount = acc;
        _loginPassword = pwd;

        RDXAPI.Instance.LoginNativeAccount(CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, acc, pwd,
            MainMono.Instance.DevType, onLoginNativeAccountSuccess, onLoginNativeAccountError,
            GlobalPlayData.Instance.MainAccountData.AdvId);

        GlobalPlayData.Instance.MainAccountData.AccessToken = string.Empty;

        ShowStatus(true, false, WndManager.GetWndString(2, 10), "請稍候..");
    }

    /// <summary>
    /// LoginType 3 marks a native session. The generated default name is applied only when no name
    /// is set yet, which keeps the name chosen during account creation.
    /// </summary>
    void onLoginNativeAccountSuccess(string msg, JSONObject jsonData, object extData)
    {
        GlobalPlayData.Instance.MainAccountData.LoginType = 3;
        _resultOK = true;

        ReadCommonLoginData(jsonData);
        SaveLastLoginData(LOGIN_NATIVE, _loginAccount, _loginPassword);

        if (string.IsNullOrEmpty(GlobalPlayData.Instance.MainAccountData.DefaultPlayerName))
        {
            string acc = GlobalPlayData.Instance.MainAccountData.UserAccount;
            GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = WndManager.GetWndString(0, 20) + acc.Substring(acc.Length - 5, 5);
        }

        ShowStatus(true, false, WndManager.GetWndString(2, 14), "請稍候..");

        MainMono.Instance.StartCoroutine(ProcessLoginSuccess());
    }

    void onLoginNativeAccountError(string msg, JSONObject jsonData, object extData)
    {
        GlobalWndData.ClearLastLoginData();
        ShowStatus(true, true, WndManager.GetWndString(2, 11), GetErrorString(jsonData, msg));
    }

    /// <summary>
    /// Only opens the registration panel; the request itself is sent from OnClickAccCreate.
    /// </summary>
    void OnClickCreateNative(EventArgObj arg)
    {
        Debug.Log("OnClickCreateNative");

        _panelRegAccgGroup.Open();
    }

    /// <summary>
    /// Same path as native login success, using the credentials kept by OnClickAccCreate; the
    /// default player name was already set from the registration form.
    /// </summary>
    void onCreateNativeAccountSuccess(string msg, JSONObject jsonData, object extData)
    {
        _resultOK = true;

        ReadCommonLoginData(jsonData);

        SaveLastLoginData(LOGIN_NATIVE, _loginAccount, _loginPassword);

        ShowStatus(true, false, WndManager.GetWndString(2, 14), "請稍候..");

        MainMono.Instance.StartCoroutine(ProcessLoginSuccess());
    }

    void onCreateNativeAccountError(string msg, JSONObject jsonData, object extData)
    {
        GlobalWndData.ClearLastLoginData();
        ShowStatus(true, true, WndManager.GetWndString(2, 11), GetErrorString(jsonData, msg));
    }

	/// <summary>
	/// Picks the environment from the bundle id prefix before anything else reads RDXAPI.Env; other
	/// bundles keep the environment already set. It then routes the registration panel's forwarded
	/// events to this handler and syncs the shared device id.
	/// </summary>
	protected override void V_OnCreate()
    {
        if (CurrentBundleVersion.bundleIdentifier.StartsWith("com.ixdeza."))
        {
            WellaviaDebug.Log("ENV=>1758Play");
            RDXAPI.Env = "1758Play";
        }
        else if (CurrentBundleVersion.bundleIdentifier.StartsWith("com.galletec."))
        {
            WellaviaDebug.Log("ENV=>9SPlay");
            RDXAPI.Env = "9SPlay";
        }

        _panelRegAccgGroup.EventForward._eventReceiverWndHandler = this;

        SyncDeviceIdentify();
    }

    /// <summary>
    /// Applies localized texts to the fixed labels; the standalone button keeps a literal label,
    /// and the registration panel updates its own texts.
    /// </summary>
    protected override void V_OnStaticUIUpdate()
    {
        _btnLoginFB.Label.text = GetWndString(2, 1);
        _btnLoginGuest.Label.text = GetWndString(2, 2);
        _btnGoPage1.Label.text = GetWndString(2, 15);

        _btnLoginFB2.Label.text = GetWndString(2, 1);
        _btnLoginGuest2.Label.text = GetWndString(2, 2);
        _btnLoginNative2.Label.text = GetWndString(2, 15);
        _btnGoPage0.Label.text = GetWndString(2, 16);

        _btnLoginStandAlong.Label.text = "Enter";

        _btnLoginNative.Label.text = GetWndString(2, 3);
        _btnCreateNative.Label.text = GetWndString(2, 4);

        _lbAccount.text = GetWndString(2, 7);
        _lbPassword.text = GetWndString(2, 8);

        _lbAccountTitle.text = GetWndString(2, 5);
        _lbPasswordTitle.text = GetWndString(2, 6);
        
        _btnP1GoBack.Label.text = GetWndString(2, 9);
        _btnStatusLoginGO.Label.text = GetWndString(0, 0);

        _panelRegAccgGroup.OnStaticUIUpdate();
    }
	
	/// <summary>
	/// Runs on every UI refresh, which is why so many handlers call MarkUIDirty after changing
	/// state shown here.
	/// </summary>
	protected override void V_OnUIUpdate()
    {
        // check fail/ok dialog
        if(GlobalWndData.Is1758Play())
        {
            _logoDux.SetActive(false);
            _logo1758.SetActive(true);
        }
        else
        {
            _logoDux.SetActive(true);
            _logo1758.SetActive(false);
        }
        
        // A pending connection error is shown once and then cleared, so later refreshes do not
        // reopen the panel.
        if (!string.IsNullOrEmpty(GlobalWndData.ConnectError))
        {
            ShowStatus(true, true, WndManager.GetWndString(2, 12), GlobalWndData.ConnectError);

            GlobalWndData.ConnectError = string.Empty;
        }

        if(!GlobalPlayData.StandAlongMode)
        {
            _envGroup.lbEnv.text = "ENV : " + RDXAPI.Env;
            _lbDeviceIdentify.text = RDXAPI.DeviceIdentify;
        }
        else
        {
            _envGroup.lbEnv.text = "ENV : StandAlong";
            _lbDeviceIdentify.text = "none";
        }

        _lbVer.text = "v" + CurrentBundleVersion.version;

        // The last-user label is updated only when a value is stored for the current env;
        // otherwise it keeps its previous text.
        string luacc = GetLastLoginUserAcc();
        if (!string.IsNullOrEmpty(luacc))
        {
            _lbUserAcc.text = "ID: " + luacc;
        }

        if (GlobalPlayData.StandAlongMode)
        {
            _btnClearDeviceIdentify.OwnerObj.SetActive(false);
            _btnLoginGuest.OwnerObj.SetActive(false);
            _btnLoginFB.OwnerObj.SetActive(false);
            _btnLoginStandAlong.OwnerObj.SetActive(true);
            _btnGoPage1.OwnerObj.SetActive(false);
        }
        else
        {
            _btnClearDeviceIdentify.OwnerObj.SetActive(true);

            // Guest login on page 0 follows _noGuestLogin, which ShowPages sets; the Facebook and
            // page-1 buttons are always shown outside standalone mode.
            if(_noGuestLogin)
            {
                _btnLoginGuest.OwnerObj.SetActive(false);
            }
            else
            {
                _btnLoginGuest.OwnerObj.SetActive(true);
            }

            _btnLoginFB.OwnerObj.SetActive(true);
            _btnLoginStandAlong.OwnerObj.SetActive(false);
            _btnGoPage1.OwnerObj.SetActive(true);
        }

        if (GameLancher.Instance.NeedLanch)
        {
            GameLancher.Instance.Lanch();
        }
    }

    /// <summary>
    /// Resets session-wide globals on every visibility change, whether the window is being shown or
    /// hidden. Only when it becomes visible does it choose between running a version check with the
    /// pages hidden, or showing the pages directly when the developer area is on or a connection
    /// error is pending.
    /// </summary>
    protected override void V_OnVisiable(bool visiable)
    {
        SoundManager.Instance.PlayMusic("Title", 0, true);
        SoundManager.Instance.PlayMusic(string.Empty, 1, true);
        ShowStatus(false);

        ClientAgent.AutoSelectBet = true;
        GlobalWndData.InitLogin = true;
        ClientAgent.OnEnterGameFinal = false;
        OpenHistoryWndHandler.ResetHistory();
        ClientManager.Reset();
        ClientManager.InitHints = false;
        LuckyWheelWndHandler.ResetData();

        TopDoorAnimWndHandler.FirstConnect = true;
        
        if (GlobalWndData.ShowDev)
        {
            _goDevArea.SetActive(true);
        }
        else
        {
            _goDevArea.SetActive(false);
        }

        MachineSelWndHandler.FindBestFreeStartIndex = true;
        if (visiable)
        {
            SocialNetworkPicture.Instance.ClearAll();

            MachineSelWndHandler.CheckRename = true;

            AppLink.Instance.Enable = true;
            // Pages stay hidden until onCheckVerSuccess calls ShowPages, so no login button can be
            // pressed before the version check answers.
            if (!GlobalWndData.ShowDev && string.IsNullOrEmpty(GlobalWndData.ConnectError))
            {
                HidePages();

                RunCheckVer(true);
            }
            else
            {
                ShowPages();
            }

            AnalyticsManager.LogScreen("Title");

            ImageLoader.DeleteExpiredCacheFile(336);

            DailyBonusWndHandler.Reset();
        }
    }

    /// <summary>
    /// Clears the discard flag left by any earlier check and shows a waiting panel with no enabled
    /// button; the success or error callback replaces it.
    /// </summary>
    void RunCheckVer(bool checkSPDevice)
    {
        WellaviaDebug.Log("RunCheckVer " + RDXAPI.Env);

        OnCheckVerSuccess_Ret2_Discard = false;

        RDXAPI.Instance.CheckVer(checkSPDevice, CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, GlobalWndData.DeviceType, onCheckVerSuccess, onCheckVerError);

        ShowStatus(true, false, "版本檢查", "請稍候...");
    }

    /// <summary>
    /// Handles the version reply. Any redirect environment and the dev flag are applied first, then
    /// the pages are shown. ret 1 offers an update but lets the user continue, ret 2 shows only
    /// update actions, ret 3 shows maintenance text with a retry, and any other value hides the
    /// panel and tries auto-login.
    /// </summary>
    void onCheckVerSuccess(string msg, JSONObject jsonData, object extData)
    {
        // CeilToInt rounds the JSON number up, e.g. 1.0 gives 1 and 1.2 would give 2.
        int ret = jsonData.GetNumber("ret").CeilToInt();

        string redirectEnv = string.Empty;
        if(jsonData.ContainsKey("redirectEnv"))
        {
            redirectEnv = jsonData.GetString("redirectEnv");
        }

        if(jsonData.ContainsKey("dev"))
        {
            GlobalWndData.ShowDev = true;
            _goDevArea.SetActive(GlobalWndData.ShowDev);
            WellaviaDebug.DebugMode = true;
        }

        WellaviaDebug.Log("redirectEnv:" + redirectEnv);
        // A redirect switches the environment, so the device id is re-synced and the window
        // refreshed to show the new env and id.
        if (!string.IsNullOrEmpty(redirectEnv))
        {
            WellaviaDebug.Log("redir ENV=>" + redirectEnv);

            RDXAPI.Env = redirectEnv;

            SyncDeviceIdentify();

            WndManager.Instance.MarkUIDirty(WndType);
        }

        ShowPages();

        string title = string.Empty;
        string msgStr = string.Empty;
        string updStr = string.Empty;
        // With an update URL the panel gets two buttons: GO continues to auto-login and GO2 opens
        // the URL with the server's button label. Without one, GO is disabled and only its
        // continue action is installed.
        if (ret == 1)
        {
            string ver = jsonData.GetString("ver");
            if (jsonData.ContainsKey("updateUrl"))
            {
                OnCheckVerSuccess_Ret2_UpdateUrl = jsonData.GetString("updateUrl");
            }
            else
            {
                OnCheckVerSuccess_Ret2_UpdateUrl = string.Empty;
            }

            if (!string.IsNullOrEmpty(OnCheckVerSuccess_Ret2_UpdateUrl))
            {
                title = jsonData.GetString("updateTitle", "版本檢查");
                msgStr = jsonData.GetString("updateStr", "版本:" + ver + "\n已有新版本");
                updStr = jsonData.GetString("updateBtn", "更新");

                ShowStatus(true, true, title, msgStr, OnCheckVerSuccess_Ret1_Go, OnCheckVerSuccess_Ret1_Go2, updStr);
            }
            else
            {
                title = jsonData.GetString("updateTitle", "版本檢查");
                msgStr = jsonData.GetString("updateStr", "版本:" + ver + "\n已有新版本");

                ShowStatus(true, false, title, msgStr, OnCheckVerSuccess_Ret1_Go);
            }
        }
        else if (ret == 2)
        {
            // The discard flag and update URL are kept in fields because OnCheckVerSuccess_Ret2_Go
            // reads them later, when the user presses the button.
            string ver = jsonData.GetString("ver");
            OnCheckVerSuccess_Ret2_Discard = jsonData.GetBoolean("discard");

            if(jsonData.ContainsKey("updateUrl"))
            {
                OnCheckVerSuccess_Ret2_UpdateUrl = jsonData.GetString("updateUrl");
            }
            else
            {
                OnCheckVerSuccess_Ret2_UpdateUrl = string.Empty;
            }

            if (!string.IsNullOrEmpty(OnCheckVerSuccess_Ret2_UpdateUrl))
            {
                title = jsonData.GetString("updateTitle", "版本檢查");
                msgStr = jsonData.GetString("updateStr", "版本:" + ver + "\n已有新版本，請馬上前往更新");

                string discardStr = jsonData.GetString("discardStr", string.Empty);
                // The server's discard text replaces the update message only when the fixed
                // package named here is installed and the text is non-empty.
                if (MainMono.Instance.CheckPackageAppIsPresent("com.pelrotor.fruitmachine", false) &&
                    !string.IsNullOrEmpty(discardStr))
                {
                    msgStr = discardStr;
                }

                ShowStatus(true, true, title, msgStr, OnCheckVerSuccess_Ret2_Go);
            }
            else
            {
                title = jsonData.GetString("updateTitle", "版本檢查");
                msgStr = jsonData.GetString("updateStr", "版本:" + ver + "\n已有新版本，請馬上前往更新");
                // With no update URL the GO button is enabled but has no action, so pressing it
                // only closes the panel.
                ShowStatus(true, true, title, msgStr);
            }
        }
        else if (ret == 3)
        {
            string mStatus = string.Empty;
            if(jsonData.ContainsKey("maintenance"))
            {
                mStatus = jsonData.GetString("maintenance");
            }

            // The maintenance text may be empty if the key is absent; GO retries the version check
            // unless the developer area is on.
            ShowStatus(true, true, string.Empty, mStatus, OnCheckVerSuccess_Ret3_Go);
        }
        else
        {
            CheckAutoLogin();
            ShowStatus(false);
        }
    }

    /// <summary>
    /// Both fields are shared by the ret 1 and ret 2 button actions and are refreshed on every
    /// version check.
    /// </summary>
    bool OnCheckVerSuccess_Ret2_Discard = false;
    string OnCheckVerSuccess_Ret2_UpdateUrl = string.Empty;
    /// <summary>
    /// When discard is set, the last credentials are first written to a drop file (see
    /// LoadAccountPasswordExternal). The app then opens the fixed package and quits if it is
    /// installed, otherwise it opens the update URL.
    /// </summary>
    void OnCheckVerSuccess_Ret2_Go()
    {
        if(OnCheckVerSuccess_Ret2_Discard)
        {
            string acc, pwd;
            GetLastLoginAccountPassword(out acc, out pwd);
            SaveAccountPasswordExternal(acc, pwd, CurrentBundleVersion.bundleIdentifier, ACCPWDDROPEXT);

            if(MainMono.Instance.CheckPackageAppIsPresent("com.pelrotor.fruitmachine", false))
            {
                MainMono.Instance.OpenPackageApp("com.pelrotor.fruitmachine");
                Application.Quit();
                return;
            }
            else
            {
                Application.OpenURL(OnCheckVerSuccess_Ret2_UpdateUrl);
            }
        }
        else
        {
            Application.OpenURL(OnCheckVerSuccess_Ret2_UpdateUrl);
        }
    }

    /// <summary>
    /// Retry for maintenance: outside dev mode it reruns the full check, in dev mode it just closes
    /// the panel so the developer tools stay usable.
    /// </summary>
    void OnCheckVerSuccess_Ret3_Go()
    {
        if (!GlobalWndData.ShowDev)
        {
            RunCheckVer(true);
        }
        else
        {
            ShowStatus(false);
        }
    }

    /// <summary>
    /// Continue path of an optional update: closes the panel and tries auto-login, the same as an
    /// up-to-date reply.
    /// </summary>
    void OnCheckVerSuccess_Ret1_Go()
    {
        ShowStatus(false);
        CheckAutoLogin();
    }

    void OnCheckVerSuccess_Ret1_Go2()
    {
        UnityEngine.Application.OpenURL(OnCheckVerSuccess_Ret2_UpdateUrl);
    }

    /// <summary>
    /// Any transport or parse failure of the version check gives one retry button with the same
    /// dev-mode rule as maintenance.
    /// </summary>
    void onCheckVerError(string msg, JSONObject jsonData, object extData)
    {
        ShowStatus(true, true, "版本檢查", "無法取得版本資訊", OnCheckVerError_Ret_Go);
    }

    void OnCheckVerError_Ret_Go()
    {
        if (!GlobalWndData.ShowDev)
        {
            RunCheckVer(true);
        }
        else
        {
            ShowStatus(false);
        }
    }

    /// <summary>
    /// Switches between the three pages. Page 1 also pre-fills the last stored credentials. Page 2
    /// shows only the button of the last used method. For a guest or unknown method under
    /// Is1758Play() it falls back to page 0 through a recursive call, then the code after the
    /// switch still shows the dev area when ShowDev is on.
    /// </summary>
    void ShowPage(int page)
    {
        _currentPage = page;
        if (_currentPage == 0)
        {
            _page0.SetActive(true);
            _page1.SetActive(false);
            _page2.SetActive(false);

            _goDevArea.SetActive(GlobalWndData.ShowDev);
        }
        else if(_currentPage == 1)
        {
            _page0.SetActive(false);
            _page1.SetActive(true);
            _page2.SetActive(false);

            _goDevArea.SetActive(false);

            string acc, pwd;
            GetLastLoginAccountPassword(out acc, out pwd);
            _inputAccount.value = acc;
            _inputPassword.value = pwd;
        }
        else
        {
            _page0.SetActive(false);
            _page1.SetActive(false);
            _page2.SetActive(true);

            string loginType = GetLastLoginType2();
            switch (loginType)
            {
                case LOGIN_FB:
                    _btnLoginGuest2.OwnerObj.SetActive(false);
                    _btnLoginFB2.OwnerObj.SetActive(true);
                    _btnLoginNative2.OwnerObj.SetActive(false);
                break;
                case LOGIN_NATIVE:
                    _btnLoginGuest2.OwnerObj.SetActive(false);
                    _btnLoginFB2.OwnerObj.SetActive(false);
                    _btnLoginNative2.OwnerObj.SetActive(true);
                break;
                case LOGIN_GUEST:
                default:
                    if(GlobalWndData.Is1758Play())
                    {
                        ShowPage(0);
                    }
                    else
                    {
                        _btnLoginGuest2.OwnerObj.SetActive(true);
                        _btnLoginFB2.OwnerObj.SetActive(false);
                        _btnLoginNative2.OwnerObj.SetActive(false);
                    }
                break;
            }

            _goDevArea.SetActive(GlobalWndData.ShowDev);
        }
    }

    /// <summary>
    /// Used while the version check is running, so no page is visible.
    /// </summary>
    void HidePages()
    {
        _page0.SetActive(false);
        _page1.SetActive(false);
        _page2.SetActive(false);
    }

    /// <summary>
    /// Guest login is hidden when not in the shield env and either Is1758Play() or no device id
    /// exists; the page-0 layout is then adjusted for the missing button. The page is then chosen
    /// from the last method: none gives page 0, guest when hidden gives page 0, otherwise page 2.
    /// </summary>
    void ShowPages()
    {
        _noGuestLogin = !MainMono.IsShieldEnv && (GlobalWndData.Is1758Play() || string.IsNullOrEmpty(RDXAPI.DeviceIdentify));
        WndManager.Instance.MarkUIDirty(WndType); // V_OnUIUpdate shows or hides guest login by it
        if (_noGuestLogin)
        {
            _btnLoginFB.OwnerObj.transform.localPosition = new Vector3(0, -100, 0);
            _btnLoginFBSpr.height = 148;
            _btnGoPage1.OwnerObj.transform.localPosition = new Vector3(0, -257, 0);
            _btnGoPage1Spr.height = 125;
        }
        else
        {
            _btnLoginFB.OwnerObj.transform.localPosition = new Vector3(0, -188, 0);
            _btnLoginFBSpr.height = 121;
            _btnGoPage1.OwnerObj.transform.localPosition = new Vector3(0, -301, 0);
            _btnGoPage1Spr.height = 96;
        }

        if (string.IsNullOrEmpty(GetLastLoginType2()))
        {
            ShowPage(0);
        }
        else
        {
            if (_noGuestLogin && GetLastLoginType2() == LOGIN_GUEST)
            {
                ShowPage(0);
            }
            else
            {
                ShowPage(2);
            }
        }
    }

    /// <summary>
    /// The clicked button's label is the environment name. Any label other than "StandAlong"
    /// switches env, re-syncs the device id and reruns the version check without the device check;
    /// "StandAlong" only turns on standalone mode.
    /// </summary>
    void OnClickEnv(EventArgObj arg)
    {
        GameLancher.Instance.ResetVersion();

        if(_envGroup.btnEnvs[arg.EventIndex].btn.Label.text != "StandAlong")
        {
            RDXAPI.Env = (_envGroup.btnEnvs[arg.EventIndex].btn.Label.text);
            SyncDeviceIdentify();
            WndManager.Instance.MarkUIDirty(WndType);
            GlobalPlayData.StandAlongMode = false;

            RunCheckVer(false);
        }
        else
        {
            WndManager.Instance.MarkUIDirty(WndType);
            GlobalPlayData.StandAlongMode = true;
        }
    }

    void OnClickHideDev(EventArgObj arg)
    {
        GlobalWndData.ShowDev = false;
        _goDevArea.SetActive(false);
    }

    /// <summary>
    /// Clears this app's device id, the temporary one and the shared copy together, so
    /// SyncDeviceIdentify cannot bring the old id back from the share.
    /// </summary>
    void OnClickClearDeviceIdentify(EventArgObj arg)
    {
        RDXAPI.DeviceIdentify = string.Empty;
        RDXAPI.DeviceIdentifyTemp = string.Empty;
        PelrotorShareData.SetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey, string.Empty);
        WndManager.Instance.MarkUIDirty(WndType);
    }

    /// <summary>
    /// Validates the registration form; on success it closes the panel, keeps the credentials for
    /// SaveLastLoginData, and sends the create request. Invalid input leaves the panel open.
    /// </summary>
    void OnClickAccCreate(EventArgObj arg)
    {
        WellaviaDebug.Log("OnClickAccCreate");

        string acc, pwd, playerName;
        if (_panelRegAccgGroup.CheckInput(out acc, out pwd, out playerName))
        {
            _panelRegAccgGroup.Close();
            _resultOK = false;
            _loginAccount = acc;
            _loginPassword = pwd;
            GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = playerName;

            RDXAPI.Instance.CreateNativeAccount(CurrentBundleVersion.version, CurrentBundleVersion.bundleIdentifier, acc, pwd,
                MainMono.Instance.DevType, onCreateNativeAccountSuccess, onCreateNativeAccountError,
                GetInstallCampaign(), GlobalPlayData.Instance.MainAccountData.AdvId);

            GlobalPlayData.Instance.MainAccountData.AccessToken = string.Empty;

            ShowStatus(true, false, WndManager.GetWndString(2, 13));
        }
    }

    void OnClickAccCancel(EventArgObj arg)
    {
        _panelRegAccgGroup.Close();
    }

    /// <summary>
    /// Turns an error reply into text: a numeric "code" is looked up in the game string table, e.g.
    /// code 1003 becomes GDM.GetString(1003). A missing code, or one that fails to read, gives the
    /// raw message. A server code of -1 also falls back to the message, since -1 is the sentinel.
    /// </summary>
    string GetErrorString(JSONObject jsonData, string  msg)
    {
        int errCode = -1;

        try
        {
            if (jsonData.ContainsKey("code"))
            {
                errCode = (int)jsonData.GetNumber("code");
            }
        }
        catch (System.Exception)
        {
        }

        if(errCode == -1)
        {
            return msg;
        }
        else
        {
            return MainMono.ClientM.GDM.GetString(errCode);
        }
    }

    #region Login Type

    /// <summary>
    /// Every key starts with RDXAPI.Env, so each environment keeps its own login memory, e.g. env
    /// "REAL" writes "REAL_LOGIN_TYPE". Both type keys receive the same value here. For native
    /// logins, empty account or password values do not overwrite stored ones, and the pair is also
    /// saved to the external file.
    /// </summary>
    public void SaveLastLoginData(string type, string account = "", string password = "")
    {
        PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_TYPE", type);
        PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_TYPE2", type);

        if (type == LOGIN_NATIVE)
        {
            if (!string.IsNullOrEmpty(account))
            {
                PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_ACCOUNT", account);
            }
            if (!string.IsNullOrEmpty(password))
            {
                PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_PASSWORD", password);
            }

            SaveAccountPasswordExternal(account, password, CurrentBundleVersion.bundleIdentifier, ACCPWDEXT);
        }

        PlayerPrefs.SetString(RDXAPI.Env + "_LOGIN_USERACC", GlobalPlayData.Instance.MainAccountData.UserAccount);
    }

    /// <summary>
    /// Read by CheckAutoLogin, while page selection reads the _LOGIN_TYPE2 copy.
    /// </summary>
    public string GetLastLoginType()
    {
        return PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_TYPE");
    }

    public string GetLastLoginType2()
    {
        return PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_TYPE2");
    }

    

    /// <summary>
    /// PlayerPrefs take precedence; the external files are read only when both stored values are
    /// empty, so a stored account alone keeps an empty password.
    /// </summary>
    public void GetLastLoginAccountPassword(out string acc, out string pwd)
    {
        acc = PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_ACCOUNT");
        pwd = PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_PASSWORD");

        string exAcc, exPwd;
        if(string.IsNullOrEmpty(acc) && string.IsNullOrEmpty(pwd) && LoadAccountPasswordExternal(out exAcc, out exPwd))
        {
            acc = exAcc;
            pwd = exPwd;
        }
    }

    public string GetLastLoginUserAcc()
    {
        return PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_USERACC");
    }

    /// <summary>
    /// Skipped in dev mode and after its first real run. An unknown stored type clears the saved
    /// login data; an empty type does nothing. Native auto-login fills the inputs first because
    /// OnClickLoginNative reads them.
    /// </summary>
    void CheckAutoLogin()
    {
        if(GlobalWndData.ShowDev || !_autoLogin)
        {
            return;
        }

        _autoLogin = false;

        string type = GetLastLoginType();
        if (!string.IsNullOrEmpty(type))
        {
            string acc, pwd;
            switch (type)
            {
                case LOGIN_GUEST:
                    OnClickLoginGuest(null);
                    break;
                case LOGIN_FB:
                    OnClickLoginFB(null);
                    break;
                case LOGIN_NATIVE:
                    GetLastLoginAccountPassword(out acc, out pwd);
                    _inputAccount.value = acc;
                    _inputPassword.value = pwd;
                    OnClickLoginNative(null);
                    break;
                default:
                    GlobalWndData.ClearLastLoginData();
                    break;
            }
            
        }
    }

    #endregion

    /// <summary>
    /// Campaign lookup in priority order: the Facebook campaign, then utm_campaign from the install
    /// referrer, then utm_campaign inside the AdWords click_url, then that record's gcid, and
    /// finally the literal "1000000".
    /// </summary>
    private string GetInstallCampaign()
    {
        string fbc = MainMono.Instance.FBCampaign;
        if (!string.IsNullOrEmpty(fbc))
        {
            return fbc;
        }

        string ret = string.Empty;
        string referrer = RdxPlugin.GetInstallReferrer();
        Debug.Log("Referrer = " + referrer);
        if (!string.IsNullOrEmpty(referrer))
        {
            // The referrer arrives with '=' and '&' percent-encoded once, e.g.
            // "utm_source%3Dx%26utm_campaign%3Dy" becomes "utm_source=x&utm_campaign=y", giving
            // the campaign "y".
            System.Collections.Specialized.NameValueCollection nvc = referrer.Replace("%3D", "=").Replace("%26", "&").ParseQueryString();
            string camp = nvc.Get("utm_campaign");
            if (!string.IsNullOrEmpty(camp))
            {
                ret = camp;
            }
        }

        if (string.IsNullOrEmpty(ret))
        {
            string awdStr = RdxPlugin.GetAdWordsTrack();
            Debug.Log("AdWordsTrack = " + awdStr);
            if (!string.IsNullOrEmpty(awdStr))
            {
                System.Collections.Specialized.NameValueCollection nvc = awdStr.ParseQueryString();
                string turl = nvc.Get("click_url");
                Debug.Log("click_url = " + turl);
                if (!string.IsNullOrEmpty(turl))
                {
                    // click_url is itself a query inside a query, so its separators are
                    // double-encoded: %253D and %2526 become '=' and '&'.
                    System.Collections.Specialized.NameValueCollection nvc2 = turl.Replace("%253D", "=").Replace("%2526", "&").ParseQueryString();
                    string camp = nvc2.Get("utm_campaign");
                    if (!string.IsNullOrEmpty(camp))
                    {
                        ret = camp;
                    }
                }
                if (string.IsNullOrEmpty(ret))
                {
                    string gcid = nvc.Get("gcid");
                    if(!string.IsNullOrEmpty(gcid))
                    {
                        ret = gcid;
                    }
                }
            }
        }

        if(string.IsNullOrEmpty(ret))
        {
            ret = "1000000";
        }

        Debug.Log("Campaign = " + ret);
        return ret;
    }

    /// <summary>
    /// Returning true places this window in the window manager's ordering.
    /// </summary>
    public override bool OnAddToOrder()
    {
        return true;
    }

    /// <summary>
    /// Escape first closes the registration panel if it is open; otherwise it asks for quit
    /// confirmation. The key is always reported as handled.
    /// </summary>
    public override bool OnEscapeClick()
    {
        if (_panelRegAccgGroup.IsOpen)
        {
            OnClickAccCancel(null);
        }
        else
        {
            MsgBoxWndHandler.MsgBox(
                "離開",
                "確定要離開遊戲嗎?",
                "是",
                "否",
                onQuitOK,
                null,
                0, 1);
        }

        return true;
    }

    void onQuitOK()
    {
        AppHelper.Quit();
    }

    #region DeviceIdentify

    /// <summary>
    /// Keeps this app's device id and the shared one in step. An empty local id adopts a non-empty
    /// shared one; a non-empty local id is published only when the share is empty. An existing
    /// shared id is never overwritten here.
    /// </summary>
    void SyncDeviceIdentify()
    {
        string thisId = RDXAPI.DeviceIdentify;
        if(string.IsNullOrEmpty(thisId))
        {
            string otherId = PelrotorShareData.GetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey);
            if (!string.IsNullOrEmpty(otherId))
            {
                RDXAPI.DeviceIdentify = otherId;

                Debug.Log("Sync from share id: " + otherId);
                AnalyticsManager.LogEvent("Account", "Sync", "FromShare", 1);
            }
        }
        else
        {
            string otherId = PelrotorShareData.GetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey);
            if (string.IsNullOrEmpty(otherId))
            {
                PelrotorShareData.SetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey, thisId);
            }
        }
    }

    #endregion

    #region 1758/9S

    void OnSwitchToMaster()
    {
        MainMono.Instance.OpenPackageApp(MainMono.Instance.MasterBundleId);
    }

    /// <summary>
    /// When this is not the master bundle and the master app is installed, logs the transfer and
    /// shows a panel whose GO button opens the master app; returns whether that panel was shown.
    /// </summary>
    bool RunWrongBundle()
    {
        if (!MainMono.Instance.IsMasterBundle && MainMono.Instance.CheckPackageAppIsPresent(MainMono.Instance.MasterBundleId, false))
        {
            AnalyticsManager.LogEvent("Bundle", "Transfer", CurrentBundleVersion.bundleIdentifier, 1);
            ShowStatus(true, true, GetWndString(2, 17), GetWndString(2, 18), OnSwitchToMaster);
            
            return true;
        }

        return false;
    }

    #endregion

    #region Save&Load AccountPassword

    /// <summary>
    /// The key is the MD5 hash of the ASCII key string, 16 bytes, which TripleDES uses as a
    /// two-part key. Encryption and Decryption each build a fresh instance with the same
    /// derivation, so the same key string round-trips.
    /// </summary>
    static System.Security.Cryptography.TripleDES CreateCrypt(string key)
    {
        System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

        System.Security.Cryptography.TripleDES crypt = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
        crypt.Key = md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(key));
        crypt.IV = new byte[crypt.BlockSize / 8];

        return crypt;
    }

    /// <summary>
    /// With the provider's default padding, the fixed 128-byte record encrypts to 136 bytes.
    /// </summary>
    static byte[] Encryption(byte[] input, string key)
    {
        using (System.Security.Cryptography.TripleDES crypt = CreateCrypt(key))
        {
            using (System.Security.Cryptography.ICryptoTransform ic = crypt.CreateEncryptor())
            {
                return ic.TransformFinalBlock(input, 0, input.Length);
            }
        }
    }

    /// <summary>
    /// Returns null for empty input or when decryption fails, for example when the padding check
    /// fails because the data was made with another key; callers treat null as no data.
    /// </summary>
    static byte[] Decryption(byte[] input, string key)
    {
        if (input.Length <= 0)
            return null;

        using (System.Security.Cryptography.TripleDES crypt = CreateCrypt(key))
        {
            using (System.Security.Cryptography.ICryptoTransform ic = crypt.CreateDecryptor())
            {
                try
                {
                    return ic.TransformFinalBlock(input, 0, input.Length);
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
        }
    }

    const string ACCPWDEXT = ".rdxdat";
    const string ACCPWDDROPEXT = ".dropdat";
    /// <summary>
    /// Every plaintext record is exactly this many bytes; the loader rejects any decrypted buffer
    /// of another length.
    /// </summary>
    const int DATALEN = 128;

    /// <summary>
    /// Writes a 128-byte record: a 4-byte length and the bytes of the bundle, then of the account,
    /// then of the password, with random filler after them. The record is encrypted with the device
    /// id and saved as GetAccountPasswordName(bundle)+ext. If the fields need more than 128 bytes
    /// in total, CopyTo throws and the catch leaves no file written. Empty account or password
    /// writes nothing.
    /// </summary>
    void SaveAccountPasswordExternal(string account, string password, string bundle, string ext)
    {
        if(string.IsNullOrEmpty(account) || string.IsNullOrEmpty(password))
        {
            return;
        }
        string dir = RdxPlugin.GetExternalStoragePublicDirectory("Download");
        if(!string.IsNullOrEmpty(dir))
        {
            try
            {
                string path = Path.Combine(dir, GetAccountPasswordName(bundle) + ext);
                byte[] buffer = new byte[DATALEN];
                System.Random rnd = new System.Random(System.Guid.NewGuid().GetHashCode());
                rnd.NextBytes(buffer);
                byte[] bundleArr = System.Text.Encoding.ASCII.GetBytes(bundle);
                byte[] bundleArrLen = System.BitConverter.GetBytes(bundleArr.Length);
                byte[] accArr = System.Text.Encoding.ASCII.GetBytes(account);
                byte[] accLen = System.BitConverter.GetBytes(accArr.Length);
                byte[] pwdArr = System.Text.Encoding.ASCII.GetBytes(password);
                byte[] pwdLen = System.BitConverter.GetBytes(pwdArr.Length);

                int offset = 0;
                bundleArrLen.CopyTo(buffer, offset);
                offset += bundleArrLen.Length;
                bundleArr.CopyTo(buffer, offset);
                offset += bundleArr.Length;
                accLen.CopyTo(buffer, offset);
                offset += accLen.Length;
                accArr.CopyTo(buffer, offset);
                offset += accArr.Length;
                pwdLen.CopyTo(buffer, offset);
                offset += pwdLen.Length;
                pwdArr.CopyTo(buffer, offset);
                offset += pwdArr.Length;

                byte[] encBuffer = Encryption(buffer, DeviceUniqueIdentifier.Id);
                if(encBuffer != null)
                {
                    File.WriteAllBytes(path, encBuffer);
                }
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// Lists candidate credential files with the given extension. Is1758Play() and Is9SPlay() match
    /// their bundle prefix without an env prefix; other builds combine two bundle-prefix patterns
    /// passed through GetAccountPasswordName. Any failure gives an empty array.
    /// </summary>
    System.IO.FileInfo[] GetAccountPasswordFiles(string ext)
    {
        try
        {
            string dir = RdxPlugin.GetExternalStoragePublicDirectory("Download");
            if (!string.IsNullOrEmpty(dir))
            {
                System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(dir);
                if (info.Exists)
                {
                    if (GlobalWndData.Is1758Play())
                    {
                        return info.GetFiles("com.ixdeza.*" + ext);
                    }
                    else if (GlobalWndData.Is9SPlay())
                    {
                        return info.GetFiles("com.galletec.*" + ext);
                    }
                    else
                    {
                        FileInfo[] fi1 = info.GetFiles(GetAccountPasswordName("com.pelrotor.*") + ext);
                        FileInfo[] fi2 = info.GetFiles(GetAccountPasswordName("com.evnotor.*") + ext);

                        FileInfo[] result = new FileInfo[fi1.Length + fi2.Length];
                        fi1.CopyTo(result, 0);
                        fi2.CopyTo(result, fi1.Length);

                        return result;
                    }
                }
            }
        }
        catch (System.Exception)
        {
        }

        return new FileInfo[0];
    }

    /// <summary>
    /// Search order: drop files first, each deleted once read; then this bundle's own file; then
    /// the first app marked master in the game data, where the loop stops after that one whether it
    /// loaded or not; then any matching file. The first success wins.
    /// </summary>
    bool LoadAccountPasswordExternal(out string account, out string password)
    {
        account = string.Empty;
        password = string.Empty;

        try
        {
            // Non-production file names carry "<env>." in front of the bundle, so the prefix is
            // stripped to recover the bundle id that the record must contain.
            string formerPrefix = RDXAPI.Env.ToLower() + ".";

            FileInfo[] dropFiles = GetAccountPasswordFiles(ACCPWDDROPEXT);
            foreach (var drop in dropFiles)
            {
                string newbundle = drop.Name.Replace(ACCPWDDROPEXT, string.Empty);
                if (newbundle.StartsWith(formerPrefix))
                {
                    newbundle = newbundle.Substring(formerPrefix.Length);
                }
                if (LoadAccountPasswordExternalSingle(newbundle, out account, out password, ACCPWDDROPEXT))
                {
                    File.Delete(drop.FullName);

                    return true;
                }
            }

            if (LoadAccountPasswordExternalSingle(CurrentBundleVersion.bundleIdentifier, out account, out password, ACCPWDEXT))
            {
                return true;
            }

            for(int i = 1; i <= MainMono.ClientM.GDM.GetAppInfoDataMaxID(); ++i)
            {
                var ai = MainMono.ClientM.GDM.GetAppInfoData(i);
                if(ai.master != 0)
                {
                    if (LoadAccountPasswordExternalSingle(ai.bundle, out account, out password, ACCPWDEXT))
                    {
                        return true;
                    }
                    break;
                }
            }
            
            FileInfo[] files = GetAccountPasswordFiles(ACCPWDEXT);
            foreach (var f in files)
            {
                string newbundle = f.Name.Replace(ACCPWDEXT, string.Empty);
                if (newbundle.StartsWith(formerPrefix))
                {
                    newbundle = newbundle.Substring(formerPrefix.Length);
                }
                if (LoadAccountPasswordExternalSingle(newbundle, out account, out password, ACCPWDEXT))
                {
                    return true;
                }
            }
        }
        catch (System.Exception)
        {
        }

        return false;
    }

    /// <summary>
    /// Reads one file and decodes the record written by SaveAccountPasswordExternal. The record is
    /// accepted only if it decrypts to exactly 128 bytes and its embedded bundle matches the
    /// requested one, so a renamed file from another bundle is rejected. A missing file or bad
    /// lengths throw and are caught, giving false.
    /// </summary>
    bool LoadAccountPasswordExternalSingle(string bundle, out string account, out string password, string ext)
    {
        account = string.Empty;
        password = string.Empty;

        string dir = RdxPlugin.GetExternalStoragePublicDirectory("Download");
        if (!string.IsNullOrEmpty(dir))
        {
            try
            {
                string path = Path.Combine(dir, GetAccountPasswordName(bundle) + ext);
                Debug.Log(string.Format("LoadAccountPasswordExternalSingle({0}): {1}", bundle, path));

                byte[] encBuffer = File.ReadAllBytes(path);
                byte[] buffer = Decryption(encBuffer, DeviceUniqueIdentifier.Id);
                if(buffer != null && buffer.Length == DATALEN)
                {
                    int offset = 0;
                    int strLen = System.BitConverter.ToInt32(buffer, offset);
                    offset += sizeof(int);
                    string bundleArr = System.Text.Encoding.ASCII.GetString(buffer, offset, strLen);
                    offset += strLen;
                    if (bundleArr != bundle)
                    {
                        return false;
                    }
                    strLen = System.BitConverter.ToInt32(buffer, offset);
                    offset += sizeof(int);
                    string accStr = System.Text.Encoding.ASCII.GetString(buffer, offset, strLen);
                    offset += strLen;
                    strLen = System.BitConverter.ToInt32(buffer, offset);
                    offset += sizeof(int);
                    string pwdStr = System.Text.Encoding.ASCII.GetString(buffer, offset, strLen);
                    offset += strLen;

                    account = accStr;
                    password = pwdStr;
                    return true;
                }
            }
            catch (System.Exception)
            {
            }
        }

        return false;
    }

    /// <summary>
    /// Production-like envs (REAL and the two partner envs) use the bare bundle id; any other env
    /// gets a lowercase env prefix, e.g. env "QA" with bundle "com.a.b" gives "qa.com.a.b".
    /// </summary>
    string GetAccountPasswordName(string bundle)
    {
        if(RDXAPI.Env == "REAL" || RDXAPI.Env == "1758Play" || RDXAPI.Env == "9SPlay")
        {
            return bundle;
        }
        return RDXAPI.Env.ToLower() + "." + bundle;
    }

    #endregion
}
