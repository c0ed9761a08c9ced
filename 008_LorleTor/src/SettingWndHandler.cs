/*
 * Runs the settings window, which has an account tab, a game-preferences tab, an invite/event-code
 * tab and a registration panel. The static InitSetting restores the sound, push and power-save
 * choices from PlayerPrefs. The toggle handlers apply each change and write it back as a string.
 * V_OnStaticUIUpdate fills the fixed labels and V_OnUIUpdate fills the player-specific account and
 * code data. V_OnVisiable asks the server for the invite code and syncs the toggles. Facebook and
 * native-account binding finish in callbacks that may swap the access token, record the bound
 * account, send a rename and mark windows dirty, while code submission shares a static timestamp
 * lock.
 */
using UnityEngine;
using System;
using Boomlagoon.JSON;
using LorleTor;
using protocolCoreMap;

public class SettingWndHandler : WndHandler
{
	/// <summary>
	/// Widgets of the account tab. Each AutoMapping path locates a child object, and where a second
	/// argument is given it names the handler method in this class that the button triggers.
	/// </summary>
	public class TabAccGroup
	{
		[AutoMapping("bkId/lbId2")]
		public UILabel lbId2;
		[AutoMapping("bkId/lbId")]
		public UILabel lbId;
		
		/// <summary>
		/// Editable name field, shown only while RenameCount is above zero; V_OnUIUpdate swaps it
		/// with lbName2.
		/// </summary>
		[AutoMapping("bkName/editName")]
		public RenameInputHolder editName;
		[AutoMapping("bkName/lbName")]
		public UILabel lbName;
		[AutoMapping("bkName/btnRename", "OnClickRename")]
		public UIButtonHolder btnRename;
		[AutoMapping("bkName/lbName2")]
		public UILabel lbName2;
		[AutoMapping("bkName/lbWarn")]
		public UILabel lbWarn;
		
		[AutoMapping("bind/bkFb/btnBind", "OnClickBindFacebook")]
		public UIButtonHolder btnBindFb;
		[AutoMapping("bind/bkFb/lbFb")]
		public UILabel lbFb;

        [AutoMapping("bind/bkAcc/lbAcc2")]
        public UILabel lbAcc2;
		[AutoMapping("bind/bkAcc/lbAcc")]
		public UILabel lbAcc;
		[AutoMapping("bind/bkAcc/btnRegister", "OnClickRegAccount")]
		public UIButtonHolder btnRegAcc;

		/// <summary>
		/// Parent of the whole binding section, hidden by V_OnVisiable when
		/// GlobalWndData.Is1758Play() is true.
		/// </summary>
		[AutoMapping("bind")]
		public GameObject sprBind;
	}
	[AutoMapping("bkTab/btnAccSetup/Label")]
	public UILabel lbAccSetup;
	[AutoMapping("tbAccSetup")]
	private TabAccGroup _tabAccGroup;
	/// <summary>
	/// Game-tab toggles and link buttons. The three UIToggles get their onChange callbacks in
	/// V_OnCreate.
	/// </summary>
	public class TabGameGroup
	{
		[AutoMapping("bkSound/Label")]
		public UILabel lbSound;
		[AutoMapping("btnSound")]
		public UIToggle btnSound;
		[AutoMapping("bkPush/Label")]
		public UILabel lbPush;
		[AutoMapping("btnPush")]
		public UIToggle btnPush;
		[AutoMapping("bkPowerSave/Label")]
		public UILabel lbPowerSave;
		[AutoMapping("btnPowerSave")]
		public UIToggle btnPowerSave;
		
		[AutoMapping("bkContact/Label")]
		public UILabel lbContact;
		[AutoMapping("btnEmail", "OnClickEmail")]
		public UIButtonHolder btnEmail;
		[AutoMapping("bkFan/Label")]
		public UILabel lbFan;
		[AutoMapping("btnLink", "OnClickFan")]
		public UIButtonHolder btnFan;
		
	}
	[AutoMapping("bkTab/btnGameSetup/Label")]
	public UILabel lbGameSetup;
	[AutoMapping("tbGameSetup")]
	private TabGameGroup _tabGameGroup;

	/// <summary>
	/// Invite-code tab. It has two separate entry rows, a reward code and an event code, that send
	/// the same command and share one lock.
	/// </summary>
	public class TabInviteCodeGroup
	{
		[AutoMapping("bkCode/lbInviteCode2")]
		public UILabel lbInviteCode2;
		[AutoMapping("bkCode/lbInviteCode")]
		public UILabel lbInviteCode;
		
		[AutoMapping("btnLine", "OnClickLine")]
		public UIButtonHolder btnLine;
		[AutoMapping("btnFB", "OnClickFacebook")]
		public UIButtonHolder btnFacebook;

		[AutoMapping("lbText2")]
		public UILabel lbText2;
		[AutoMapping("lbText3")]
		public UILabel lbText3;
		[AutoMapping("lbText4")]
		public UILabel lbText4;

		[AutoMapping("InputInviteCode")]
		public GameObject objInviteCode;
		[AutoMapping("InputInviteCode/lbText1")]
		public UILabel lbText1;
		[AutoMapping("InputInviteCode/btnSend", "OnClickSend")]
		public UIButtonHolder btnSend;
		[AutoMapping("InputInviteCode/lbText5")]
		public UILabel lbText5;
		[AutoMapping("InputInviteCode/editCode")]
		public UIInputHolder editCode;

		[AutoMapping("InputEventCode/btnSend", "OnClickEventSend")]
		public UIButtonHolder btnEventSend;
		[AutoMapping("InputEventCode/lbText5")]
		public UILabel lbEventText;
		[AutoMapping("InputEventCode/editCode")]
		public UIInputHolder editEventCode;
	}
	/// <summary>
	/// Tab button for the invite-code tab, hidden by V_OnVisiable when MainMono.IsShieldEnv is set.
	/// </summary>
	[AutoMapping("bkTab/btnInviteCode")]
	public GameObject btnInviteCode;
	[AutoMapping("bkTab/btnInviteCode/Label")]
	public UILabel lbInviteCode;
	[AutoMapping("tbInviteCode")]
	private TabInviteCodeGroup _tabInviteCodeGroup;

	[AutoMapping("Return/btnReturn", "OnClickClose")]
	private UIButtonHolder _btnReturn;
	
	[AutoMapping("RegAccPanel")]
	private PanelRegAccGroup _panelRegAccgGroup;

    /// <summary>
    /// Time.timeSinceLevelLoad of the last code submission, with 0 meaning no submission is
    /// pending. While it is nonzero, both send buttons and inputs stay disabled. It is static, so
    /// the lock outlives a closed and reopened window.
    /// </summary>
    private static float _usingInviteCode = 0;
    /// <summary>
    /// Mirrors the current power-save state so the toggle can be restored in V_OnVisiable; only
    /// EnablePowerSave writes it.
    /// </summary>
    private static bool _powerSave = false;
    /// <summary>
    /// Set by a successful FinishUseInviteCode and consumed once by UpdateInviteCodeUI, which then
    /// empties both code inputs.
    /// </summary>
    private static bool _finishUseInviteCode = false;

	// PlayerPrefs key
    private const string MAIN_VOLUME = "MAIN_VOLUME";
    private const string PUSH = "PUSH";
    private const string POWER_SAVE = "POWER_SAVE";
    
    /// <summary>
    /// Static, so it can restore settings before any window exists. Each key is read only if
    /// present, and a value that fails to parse is dropped silently, keeping the current setting.
    /// For example, a stored "0" sets both music and sound volume to 0, and "True" re-enables push.
    /// </summary>
    public static void InitSetting()
    {
        if (PlayerPrefs.HasKey(MAIN_VOLUME))
        {
            try
            {
                float vol = Convert.ToSingle(PlayerPrefs.GetString(MAIN_VOLUME));
                // One stored value drives both music and sound volume, matching onSoundChange,
                // which always writes them together.
                SoundManager.Instance.VolumeMusic = vol;
                SoundManager.Instance.VolumeSound = vol;
            }
            catch (Exception) {}
        }
        
        if (PlayerPrefs.HasKey(PUSH))
        {
            try
            {
                PushManager.Push = Convert.ToBoolean(PlayerPrefs.GetString(PUSH));
            }
            catch (Exception) {}
        }
                   
        if (PlayerPrefs.HasKey(POWER_SAVE))
        {
            // Falls back to the current flag when parsing fails. EnablePowerSave is still called,
            // so ALVARIOFps is set in every case once the key exists.
            bool powerSave = _powerSave;
            try
            {
                powerSave = Convert.ToBoolean(PlayerPrefs.GetString(POWER_SAVE));
            }
            catch (Exception) {}
            
            EnablePowerSave(powerSave);
        }
    }
    
    /// <summary>
    /// An ack of 0 marks success so the next UpdateInviteCodeUI clears the inputs; any other ack
    /// clears that flag. Either way the pending timestamp is zeroed, releasing the lock before the
    /// three-second timeout, and the controls re-enable on the next UpdateInviteCodeUI call.
    /// </summary>
    public static void FinishUseInviteCode(int ack)
    {
        _finishUseInviteCode = (ack == 0) ? true : false;
        _usingInviteCode = 0;
    }
	
	protected override void V_OnCreate()
	{
		// Points the registration panel's event forwarder at this handler instance.
		_panelRegAccgGroup.EventForward._eventReceiverWndHandler = this;

		// Toggle callbacks are attached once at creation, not on each show, so they are not
		// registered twice.
		EventDelegate.Add(_tabGameGroup.btnSound.onChange, new EventDelegate.Callback(onSoundChange));
		EventDelegate.Add(_tabGameGroup.btnPush.onChange, new EventDelegate.Callback(onPushChange));
		EventDelegate.Add(_tabGameGroup.btnPowerSave.onChange, new EventDelegate.Callback(onPowerSaveChange));
	}
	
	protected override void V_OnStaticUIUpdate()
	{
		lbAccSetup.text 				= GetWndString(9, 1); // 選項
		lbGameSetup.text 				= GetWndString(9, 2); // 遊戲
        lbInviteCode.text 				= GetWndString(9, 3); // 邀请码
		_tabAccGroup.lbId2.text 		= GetWndString(9, 4); // 帳號
		_tabAccGroup.lbName.text		= GetWndString(9, 5); // 密碼
		_tabAccGroup.btnRename.Label.text = GetWndString(9, 6); // 修改
		_tabAccGroup.editName.Label.text = GetWndString(9, 43); // 名稱
		_tabAccGroup.lbWarn.text = GetWndString(9, 55); // 免費改名只有一次
		_tabAccGroup.lbFb.text			= GetWndString(9, 7); // FB綁定
		_tabAccGroup.lbAcc2.text		= GetWndString(9, 8); // 帳號綁定
		_tabAccGroup.btnRegAcc.Label.text = GetWndString(9, 9); // 註冊帳號
		_tabGameGroup.lbSound.text		= GetWndString(9, 12); // 音樂音效
		_tabGameGroup.lbPush.text		= GetWndString(9, 13); // 體力通知
		_tabGameGroup.lbPowerSave.text 	= GetWndString(9, 53); // 節能模式
		_tabGameGroup.lbContact.text	= GetWndString(9, 14); // 聯繫我們
		_tabGameGroup.lbFan.text		= GetWndString(9, 15); // 挺我啦
		_tabGameGroup.btnEmail.Label.text = GetWndString(9, 16); // 聯繫我們
		_tabGameGroup.btnFan.Label.text = GetWndString(9, 17); // 挺我啦
        _tabInviteCodeGroup.lbInviteCode2.text = GetWndString(9, 18); // 獎勵領取碼
        _tabInviteCodeGroup.btnLine.Label.text = GetWndString(9, 19); // 獎勵領取碼 line
        _tabInviteCodeGroup.btnFacebook.Label.text = GetWndString(9, 20); // 獎勵領取碼 facebook
        _tabInviteCodeGroup.lbText2.text = GetWndString(9, 21); // 分享有驚喜
        _tabInviteCodeGroup.lbText5.text = GetWndString(9, 24); // 填入
        _tabInviteCodeGroup.btnSend.Label.text = GetWndString(9, 25); // 送出
        _tabInviteCodeGroup.lbText1.text = GetWndString(9, 26); // 測試服限制
        _tabInviteCodeGroup.editCode.Label.text = GetWndString(9, 44); // 領取碼
        _tabInviteCodeGroup.lbEventText.text = GetWndString(9, 57); // 專屬邀請碼
        _tabInviteCodeGroup.btnEventSend.Label.text = GetWndString(9, 25); // 送出
        _tabInviteCodeGroup.editEventCode.Label.text = GetWndString(9, 58); // 邀請碼
		// The registration panel fills its own labels; it has to be told here because it is not a
		// separate window.
		_panelRegAccgGroup.OnStaticUIUpdate();
		_btnReturn.Label.text			= GetWndString(9, 27); // 確定
	}
	
	protected override void V_OnUIUpdate()
	{
		// Refreshed on every UI update because binding or renaming can change this data while the
		// window is open.
		_tabAccGroup.lbId.text = GlobalPlayData.Instance.MainAccountData.UserAccount;
		
		// A RenameCount above zero means a rename is still allowed: the edit field and rename
		// button show and the static name label hides. With zero, only the static label shows.
		bool isNameEdit = (GlobalPlayData.Instance.MainPlayerData.RenameCount > 0);
		_tabAccGroup.editName.Init(GlobalPlayData.Instance.MainPlayerData.Name);
		_tabAccGroup.lbName2.text = GlobalPlayData.Instance.MainPlayerData.Name;
		_tabAccGroup.editName.Input.gameObject.SetActive(isNameEdit);
		_tabAccGroup.btnRename.Btn.gameObject.SetActive(isNameEdit);
		// The warning needs rename permission and a RenameCount other than 999; at exactly 999 it
		// stays hidden even though editing is allowed.
		_tabAccGroup.lbWarn.gameObject.SetActive(isNameEdit && GlobalPlayData.Instance.MainPlayerData.RenameCount != 999); // 999除錯用
		_tabAccGroup.lbName2.gameObject.SetActive(!isNameEdit);

		// The Facebook share button appears only when a social-network instance exists and its
		// type is the string "facebook".
		bool isSNAvailable = SocialNetwork.IsAvailable && SocialNetwork.Instance.SNType == "facebook";
		_tabInviteCodeGroup.btnFacebook.OwnerObj.SetActive(isSNAvailable);

		WellaviaDebug.Log("V_OnUIUpdate : " + GlobalPlayData.Instance.MainPlayerData.Name);
		
		// facebook
		if (GlobalPlayData.Instance.MainAccountData.IsBindFacebook || GlobalPlayData.Instance.MainAccountData.IsLoginFacebook)
		{
			_tabAccGroup.btnBindFb.Label.text = GetWndString(9, 11); // 已連結
			_tabAccGroup.btnBindFb.Btn.isEnabled = false;
		}
		else
		{
			_tabAccGroup.btnBindFb.Label.text = GetWndString(9, 10); // FB綁定
			_tabAccGroup.btnBindFb.Btn.isEnabled = true;
		}
		
		// 帳號
		if (GlobalPlayData.Instance.MainAccountData.IsBindNative)
		{
			_tabAccGroup.btnRegAcc.Btn.isEnabled = false;
			_tabAccGroup.lbAcc.text = GlobalPlayData.Instance.MainAccountData.BindNativeAccount;
		}
		else
		{
			_tabAccGroup.btnRegAcc.Btn.isEnabled = true;
			_tabAccGroup.lbAcc.text = string.Empty;
		}
		
		// inviteCode
		_tabInviteCodeGroup.lbInviteCode.text = GlobalPlayData.Instance.MainPlayerData.UserInviteCode;
		// Format string (9, 23) takes two slots: how many times the player's code has been used
		// and the maximum allowed.
		_tabInviteCodeGroup.lbText4.text = string.Format(GetWndString(9, 23), 
            GlobalPlayData.Instance.MainPlayerData.UserInviteCodeStat, 
            GlobalPlayData.Instance.MainPlayerData.UserInviteCodeMax);
		_tabInviteCodeGroup.lbText3.text = string.Format(GetWndString(9, 22), GlobalPlayData.Instance.MainPlayerData.UserInviteCodeOwnerReward);
        // Called last so the send controls reflect any rename or reward state set just above.
        UpdateInviteCodeUI();
	}
    
    protected override void V_OnUIUpdateOneSec()
    {
        // Releases the lock once more than three seconds have passed without a
        // FinishUseInviteCode. For example, a send at 10.0 checked at 13.5 gives 3.5 > 3, so the
        // lock clears and the controls re-enable.
        if (_usingInviteCode != 0 && (Time.timeSinceLevelLoad - _usingInviteCode) > 3)
        {
            _usingInviteCode = 0;
            UpdateInviteCodeUI();
        }
    }
    
    /// <summary>
    /// Sets the enabled state of both code rows from the shared lock and the player's reward
    /// status.
    /// </summary>
    private void UpdateInviteCodeUI()
    {
        // The reward-code row also stays locked once UserRewardStat is true, and its placeholder
        // then switches from string 44 to string 56.
        bool canClick = (_usingInviteCode == 0 && !GlobalPlayData.Instance.MainPlayerData.UserRewardStat) ? true : false;
        _tabInviteCodeGroup.btnSend.Btn.isEnabled = canClick;
        _tabInviteCodeGroup.editCode.Input.defaultText = GetWndString(9, (GlobalPlayData.Instance.MainPlayerData.UserRewardStat ? 56 : 44));
        _tabInviteCodeGroup.editCode.Input.enabled = canClick;
        
        // The event-code row depends only on the pending lock, not on the reward status.
        canClick = (_usingInviteCode == 0) ? true : false;
        _tabInviteCodeGroup.btnEventSend.Btn.isEnabled = canClick;
        _tabInviteCodeGroup.editEventCode.Input.enabled = canClick;
        
        // Clearing happens only once per successful ack because the flag is reset right away.
        if (_finishUseInviteCode)
        {
            _finishUseInviteCode = false;
            _tabInviteCodeGroup.editCode.Input.value = string.Empty;
            _tabInviteCodeGroup.editEventCode.Input.value = string.Empty;
        }
    }
	
	/// <summary>
	/// Runs the same whether visiable is true or false, so a fresh invite-code request goes out
	/// each time.
	/// </summary>
	protected override void V_OnVisiable(bool visiable)
	{
		WellaviaDebug.Log("V_OnVisiable");

        // Request invite code
		CMD_GET_INVITE_CODE_ARG arg = new CMD_GET_INVITE_CODE_ARG();
		arg.Type = 1;
		MainMono.ClientM.Send((ushort)protocolCoreMap.Cmd.CMD_GET_INVITE_CODE, arg, true);
		
		// Sound shows as on when music volume is above 0, the only other value onSoundChange
		// writes besides 0.
		_tabGameGroup.btnSound.value = (SoundManager.Instance.VolumeMusic > 0) ? true : false;
		_tabGameGroup.btnPush.value = PushManager.Push;
		_tabGameGroup.btnPowerSave.value = _powerSave;
		// Leftover text in the code inputs is discarded each time the window is shown.
		_tabInviteCodeGroup.editCode.Input.value = string.Empty;
		_tabInviteCodeGroup.editEventCode.Input.value = string.Empty;
		
		btnInviteCode.SetActive(!MainMono.IsShieldEnv);
		_tabAccGroup.sprBind.SetActive(!GlobalWndData.Is1758Play());
	}

	public override bool OnAddToOrder() { return true; }
	/// <summary>
	/// Escape closes the registration panel first if it is open; otherwise it attempts a normal
	/// close, which can be refused by the name check. It always returns true.
	/// </summary>
	public override bool OnEscapeClick()
	{
		if (_panelRegAccgGroup.IsOpen)
			OnClickAccCancel(null);
		else
			OnClickClose(null);
		
		return true;
	}

	private void OnClickRename(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickRename");
		// Only focuses the name field; the actual rename is sent when the window closes.
		_tabAccGroup.editName.Input.isSelected = true;
	}
	
	/// <summary>
	/// Does nothing when already logged in to Facebook. Otherwise it disables the button, creates a
	/// Facebook social-network instance if none of that type exists, and binds with the new access
	/// token after Init succeeds.
	/// </summary>
	private void OnClickBindFacebook(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickBindFacebook");
		if (!GlobalPlayData.Instance.MainAccountData.IsLoginFacebook)
		{
			_tabAccGroup.btnBindFb.Btn.isEnabled = false;
			if (!SocialNetwork.IsAvailable || SocialNetwork.Instance.SNType != "facebook")
				SocialNetwork.Create("facebook");
			
			SocialNetwork.Instance.Init(
				delegate(string error, string accessToken)
				{
					// A null error means login worked. On failure the button is re-enabled, and a
					// message box appears unless the error is a user cancel.
					if (error == null)
					{
						RDXAPI.Instance.BindFacebook(GlobalPlayData.Instance.MainAccountData.AccessToken, accessToken,
						                             onBindFacebookSuccess, onBinFacebookError);
					}
					else
					{
						_tabAccGroup.btnBindFb.Btn.isEnabled = true;
						if (!SocialNetwork.Instance.IsLoginCancelError(error))
							MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3), WndManager.GetWndString(9, 49), WndManager.GetWndString(0, 0));
					}
				});
		}
	}
	
	/// <summary>
	/// Reads the new login token, login type and account identifier from the reply; missing fields
	/// fall back to an empty string or 0.
	/// </summary>
	private void onBindFacebookSuccess(string msg, JSONObject jsonData, object extData)
	{
		string accessToken = jsonData.GetString("LoginToken", string.Empty);
		int type = (int)jsonData.GetNumber("LoginType", 0);
        string accountID = jsonData.GetString("Identifier", string.Empty);
        WellaviaDebug.Log(string.Format("onBindFacebookSuccess type: {0} ", type));

		// if you login as guest, than switch the accessToken to F account
        if (GlobalPlayData.Instance.MainAccountData.LoginType == 1)
        {
            GlobalPlayData.Instance.MainAccountData.AccessToken = accessToken;
            GlobalPlayData.Instance.MainAccountData.LoginType = type;
        }
        GlobalPlayData.Instance.MainAccountData.AddBindAccount(type, accountID);
		
		// Uses the Facebook profile name as the new name only while a rename is still allowed;
		// ChangeName drops it if it is empty or unchanged.
		if (GlobalPlayData.Instance.MainPlayerData.RenameCount > 0) // 設定最後登入fb
			ChangeName(SocialNetwork.Instance.Me.Name);
		
		// Settings, main status and mail windows are marked dirty so they redraw with the new
		// binding.
		WndManager.Instance.MarkUIDirty((int)WndManager.WND_SETTINGS);
		WndManager.Instance.MarkUIDirty((int)WndManager.WND_MAIN_STATUS);
		WndManager.Instance.MarkUIDirty((int)WndManager.WND_MAIL);
	}
	
	/// <summary>
	/// Re-enables the bind button, logs out of Facebook so a later attempt starts a new login, then
	/// shows the mapped error text.
	/// </summary>
	private void onBinFacebookError(string msg, JSONObject jsonData, object extData)
	{
		WellaviaDebug.Log("onBinFacebookError");
		_tabAccGroup.btnBindFb.Btn.isEnabled = true;
		
		// 綁定失敗, 先登出FB
		SocialNetwork.Instance.Logout();
		
		MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3), GetErrorString(jsonData, msg), WndManager.GetWndString(0, 0));
	}
	
	private void OnClickRegAccount(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickRegAccount");
		// With a rename allowed, the panel opens with an empty name and true; otherwise it gets
		// the current name and false.
		bool useInput = (GlobalPlayData.Instance.MainPlayerData.RenameCount > 0);
		_panelRegAccgGroup.Open(useInput ? string.Empty : GlobalPlayData.Instance.MainPlayerData.Name, useInput ? true : false);
	}
	
	private void OnClickClose(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickClose: " + GlobalPlayData.Instance.MainPlayerData.MachineIndex);

		// CheckName(false) returns null when the entered name is rejected; the window then stays
		// open and nothing is sent.
		string name = _tabAccGroup.editName.CheckName(false);
		if (name != null)
		{
			ChangeName(name);
			// The rename request is sent before hiding; ChangeName itself skips a name equal to
			// the current one.
			RequestGUIHide(WndType);

            // GUID訪客模式, msgbox需要在hide太久之後
            if (GlobalPlayData.Instance.MainPlayerData.MachineIndex == -1)
            {
                // Only for MachineIndex -1 is the message-box window shown right after the hide
                // request.
                RequestGUIShow((int)WndManager.WND_MSGBOX);
            }
		}
	}
	
	private void OnClickEmail(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickEmail");
		// Format string (9, 39) gets three percent-encoded values (string (0, 5), the bundle
		// version and the user account), so spaces or symbols in them cannot break the resulting
		// URL before OpenURL.
		string _mailaddress = string.Format(GetWndString(9, 39),
                                            Uri.EscapeDataString(GetWndString(0, 5)), 
		                                    Uri.EscapeDataString(CurrentBundleVersion.version), 
		                                    Uri.EscapeDataString(GlobalPlayData.Instance.MainAccountData.UserAccount));
		Application.OpenURL(_mailaddress);
	}
	
	private void OnClickFan(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickFan");
		MainMono.Instance.OpenFanPage();
	}
	
	private void OnClickLine(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickLine");
		// The share text embeds the player's own invite code through format string (9, 33).
		SNLine.Share(string.Format(GetWndString(9, 33), GlobalPlayData.Instance.MainPlayerData.UserInviteCode));
	}
	
	private void OnClickFacebook(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickFacebook");
		SNFacebook.Share(GetWndString(9, 34),
		                 GetWndString(9, 35), 
                         GetWndString(9, 36), 
						 string.Format(GetWndString(9, 37), GlobalPlayData.Instance.MainPlayerData.UserInviteCode));
	}
	
	private void OnClickSend(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickSend");

		// Symbols are stripped from the typed text first; an input that ends up empty sends
		// nothing and leaves the lock untouched.
		string strCode = NGUIText.StripSymbols(_tabInviteCodeGroup.editCode.Input.value);
        if (!string.IsNullOrEmpty(strCode))
        {
            // The lock is set and the UI refreshed before sending, so a second click cannot submit
            // again while the request is pending.
            _usingInviteCode = Time.timeSinceLevelLoad;
            UpdateInviteCodeUI();
            
            CMD_USE_INVITE_CODE_ARG useArg = new CMD_USE_INVITE_CODE_ARG();
            useArg.Code = strCode;
            MainMono.ClientM.Send((ushort)protocolCoreMap.Cmd.CMD_USE_INVITE_CODE, useArg, true);
        }
	}
    
    private void OnClickEventSend(EventArgObj arg)
    {
        WellaviaDebug.Log("OnClickEventSend");

        // Same flow as OnClickSend but reads the event-code input; both rows send
        // CMD_USE_INVITE_CODE and share _usingInviteCode.
        string strCode = NGUIText.StripSymbols(_tabInviteCodeGroup.editEventCode.Input.value);
        if (!string.IsNullOrEmpty(strCode))
        {
            _usingInviteCode = Time.timeSinceLevelLoad;
            UpdateInviteCodeUI();
            
            CMD_USE_INVITE_CODE_ARG useArg = new CMD_USE_INVITE_CODE_ARG();
            useArg.Code = strCode;
            MainMono.ClientM.Send((ushort)protocolCoreMap.Cmd.CMD_USE_INVITE_CODE, useArg, true);
        }
    }

	private void OnClickAccCreate(EventArgObj arg)
	{
		WellaviaDebug.Log("OnClickAccCreate");
        
        string account, password, name;
        // CheckInput gates the request. The chosen name goes as the last argument, and
        // onBindNativeAccountSuccess gets it back as extData.
        if (_panelRegAccgGroup.CheckInput(out account, out password, out name))
        {
            RDXAPI.Instance.BindNativeAccount(GlobalPlayData.Instance.MainAccountData.AccessToken, account, password, onBindNativeAccountSuccess, onBindNativeAccountError, name);
            // The create button stays disabled until one of the two callbacks re-enables it.
            _panelRegAccgGroup.btnCreate.Btn.isEnabled = false;
        }
	}
	private bool IsGuestName(string name)
	{
		string nameHead = GetWndString(0, 20);
		// True only for a seven-character name that starts with string (0, 20) and has only digits
		// from index 2 on. For example, a length of 6 fails at the first test.
		return ((name.Length == 7) && (name.IndexOf(nameHead) == 0) && StringExtension.IsDigit(name.Substring(2)));
	}
	
	private void onBindNativeAccountSuccess(string msg, JSONObject jsonData, object extData)
	{
		_panelRegAccgGroup.btnCreate.Btn.isEnabled = true;
		
		string accessToken = jsonData.GetString("LoginToken", string.Empty);
		int type = (int)jsonData.GetNumber("LoginType", 0);
        string accountID = jsonData.GetString("Identifier", string.Empty);
        WellaviaDebug.Log(string.Format("onBindNativeAccountSuccess type: {0} ", type));
        
		// if you login as guest, than switch the accessToken to F account
		if (GlobalPlayData.Instance.MainAccountData.LoginType == 1)
		{
			GlobalPlayData.Instance.MainAccountData.AccessToken = accessToken;
			GlobalPlayData.Instance.MainAccountData.LoginType = type;
		}
        GlobalPlayData.Instance.MainAccountData.AddBindAccount(type, accountID);
		// The name typed in the panel is applied only while a rename is allowed; a null or
		// unchanged name is skipped by ChangeName.
		if (GlobalPlayData.Instance.MainPlayerData.RenameCount > 0)
			ChangeName(extData as string);
		
		WndManager.Instance.MarkUIDirty((int)WndManager.WND_SETTINGS);
		// On success the panel closes and only the settings window is marked dirty.
		_panelRegAccgGroup.Close();
	}
	
	private void onBindNativeAccountError(string msg, JSONObject jsonData, object extData)
	{
		_panelRegAccgGroup.btnCreate.Btn.isEnabled = true;
		WellaviaDebug.Log("onBindNativeAccountError");
		
		// Shows the server error mapped by GetErrorString; the panel stays open so the input can
		// be corrected.
		MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3), GetErrorString(jsonData, msg), WndManager.GetWndString(0, 0));
	}
	private void OnClickAccCancel(EventArgObj arg)
	{
		_panelRegAccgGroup.Close();
	}

	private void onSoundChange()
	{
		WellaviaDebug.Log("Sound = " + _tabGameGroup.btnSound.value);
		
		// The toggle maps to exactly 1 or 0, written as "1" or "0", which InitSetting parses back
		// with Convert.ToSingle.
		float vol = _tabGameGroup.btnSound.value ? 1f : 0f;
		SoundManager.Instance.VolumeMusic = vol;
		SoundManager.Instance.VolumeSound = vol;

        PlayerPrefs.SetString(MAIN_VOLUME, vol.ToString());
	}
	
	private void onPushChange()
	{
		WellaviaDebug.Log("Push = " + _tabGameGroup.btnPush.value);

        PushManager.Push = _tabGameGroup.btnPush.value;

        // bool.ToString writes "True" or "False", which Convert.ToBoolean in InitSetting accepts.
        PlayerPrefs.SetString(PUSH, PushManager.Push.ToString());
	}
    
    private void onPowerSaveChange()
    {
        WellaviaDebug.Log("PowerSave = " + _tabGameGroup.btnPowerSave.value);
        
        // Applies the mode first, then saves it, so the next InitSetting restores the same state.
        EnablePowerSave(_tabGameGroup.btnPowerSave.value);

        PlayerPrefs.SetString(POWER_SAVE, _tabGameGroup.btnPowerSave.value.ToString());
    }
    
    /// <summary>
    /// Power save only switches the ALVARIOFps frame mode. The static flag keeps the toggle state in
    /// step with it when the window is shown again.
    /// </summary>
    private static void EnablePowerSave(bool enable)
    {
        _powerSave = enable;
        
        if (enable)
        {
            ALVARIOFps.FpsMode = ALVARIOFps.EFPS_MODE.SAVE_MODE;
        }
        else
        {
            ALVARIOFps.FpsMode = ALVARIOFps.EFPS_MODE.NORMAL;
        }
    }
    
    /// <summary>
    /// Returns the text for a numeric "code" field when one exists, otherwise the plain msg. For
    /// example, {"code": 12} yields GDM.GetString(12). A missing key, a throw in the lookup such as
    /// a null jsonData, or a code of exactly -1 all fall back to msg.
    /// </summary>
    private string GetErrorString(JSONObject jsonData, string msg)
    {
        // 有ErrorCode對應取Error字串，若無對應仍維持原先檢查error dictionary結果
        int errorCode = -1;
        try
        {
            if (jsonData.ContainsKey("code"))
            {
                errorCode = (int)jsonData.GetNumber("code", 0);
            }
        }
        catch (Exception) {}

        if (errorCode == -1)
        {
            return msg;
        }
        else
        {
            return MainMono.ClientM.GDM.GetString(errorCode);
        }
    }

    /// <summary>
    /// Sends a rename only for a non-empty name that differs from the current one; every call here
    /// leaves force false.
    /// </summary>
    private void ChangeName(string name, bool force = false)
	{
        if (!string.IsNullOrEmpty(name) && name != GlobalPlayData.Instance.MainPlayerData.Name)
        {
            protocolMap.CMD_CHANGE_NAME_ARG arg = new protocolMap.CMD_CHANGE_NAME_ARG();
            arg.Name = name;
            arg.Force = force;
            MainMono.ClientM.Send((ushort)protocolMap.Cmd.CMD_CHANGE_NAME, arg, false);
        }
	}
}
