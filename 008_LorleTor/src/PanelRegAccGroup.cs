/*
 * Runs an account-registration panel whose UI fields are bound by path through AutoMapping
 * attributes. OnStaticUIUpdate fills in the localized texts, and Open clears the inputs and fades
 * the panel in. CheckInput cleans and validates the entries, and Close fades the panel out. The
 * panel's active flag is the shared state that IsOpen reports, so the panel counts as open until
 * the fade-out finishes.
 */
using System;
using PB;
using UnityEngine;
using LorleTor;
using Shared;
using LorleTor.JsonUI;
using Holoville.HOTween;

public class PanelRegAccGroup
{
	/// <summary>
	/// The "/" path maps the panel root itself; its alpha is what Open and Close tween.
	/// </summary>
	[AutoMapping("/")]
	public UIPanel Panel;

	[AutoMapping("BackSel")]
	public GuiEventForward EventForward;

	[AutoMapping("win/lbTitle")]
	public UILabel lbTitle;

	[AutoMapping("win/lbText1")]	//帐号：
	public UILabel lbAcc;

	[AutoMapping("win/lbText2")]	//密码：
	public UILabel lbPwd;

	[AutoMapping("win/lbText3")]	//确认密码：
	public UILabel lbPwd2;

	[AutoMapping("win/lbText4")]	//角色名：
	public UILabel lbName;

    [AutoMapping("win/lbText5")]
    public UILabel lbText5;

    [AutoMapping("win/lbText6")]
    public UILabel lbText6;
	#region 输入框部分
	[AutoMapping("win/editAcc")]
	public UIInputHolder editAcc;

	[AutoMapping("win/editPwd")]
	public UIInputHolder editPwd;

	[AutoMapping("win/editPwd2")]
	public UIInputHolder editPwd2;

	[AutoMapping("win/editName")]
    public RenameInputHolder editName;

    [AutoMapping("win/lbName")]
    public UILabel lbName2;

    [AutoMapping("win/btnCreate", "OnClickAccCreate")]
    public UIButtonHolder btnCreate;

	[AutoMapping("win/btnCancel", "OnClickAccCancel")]
	public UIButtonHolder btnCancel;
	#endregion

	public bool IsOpen
	{
        get { return Panel.gameObject.activeSelf; }
    }

	/// <summary>
	/// Holds the canEditName flag passed to the most recent Open call.
	/// </summary>
	public bool _canEditName;

    public void OnStaticUIUpdate()
	{
		lbTitle.text = WndManager.GetWndString(9,9);
		lbAcc.text = WndManager.GetWndString(9,8);
		lbPwd.text = WndManager.GetWndString(9,28);
		lbPwd2.text = WndManager.GetWndString(9,29);
		lbName.text = WndManager.GetWndString(9,5);
        lbText5.text = WndManager.GetWndString(9, 32);
        lbText6.text = WndManager.GetWndString(9, 32);

		btnCreate.Label.text = WndManager.GetWndString(9,30);
		btnCancel.Label.text = WndManager.GetWndString(9,31);

		//输入框备忘内容
		editAcc.Label.text = WndManager.GetWndString(9,40);
		editPwd.Label.text = WndManager.GetWndString(9,41);
		editPwd2.Label.text = WndManager.GetWndString(9,42);
        editName.Label.text = WndManager.GetWndString(9, 43);
    }

	public void Open(string defaultName = "",bool canEditName = true)
	{
        _canEditName = canEditName;
        // A null or empty defaultName selects string 30, the same text OnStaticUIUpdate sets; any
        // other name selects string 51.
        btnCreate.Label.text = WndManager.GetWndString(9, string.IsNullOrEmpty(defaultName) ? 30 : 51); 
        editAcc.Input.value = string.Empty;
		editPwd.Input.value = string.Empty;
		editPwd2.Input.value = string.Empty;

        editName.Init(defaultName);
        if (lbName2!=null)
        {
            lbName2.text = defaultName;
        }

        // When lbName2 is mapped, only one of the editable name input and the read-only label is
        // shown; CheckInput still reads the name from editName, which Init filled with
        // defaultName.
        editName.Input.gameObject.SetActive(canEditName);
        if (lbName2!=null)
        {
            lbName2.gameObject.SetActive(!canEditName);
        }

        // The panel is activated first so the alpha tween is visible, then it goes from 0 to 1
        // over 0.3 seconds.
        Panel.gameObject.SetActive(true);

		//显现动画
		Panel.alpha = 0;
		TweenParms tp = new TweenParms();
		tp.Prop("alpha",1);
		HOTween.To(Panel,0.3f,tp);
	}

	/// <summary>
	/// 控制关闭动画。关闭完后会设置panel的SetActive
	/// </summary>
	public void Close()
	{
		TweenParms tp = new TweenParms();
		tp.Prop("alpha",0);
		// Deactivation waits for the tween's completion callback, so IsOpen stays true during the
		// fade-out.
		tp.OnComplete(OnCompleteAccCancel);
		HOTween.To(Panel,0.3f,tp);
	}

	/// <summary>
	/// All three out values are set before any check, so callers get the trimmed, symbol-stripped
	/// strings even when it returns false. Empty fields fail without a message; the other failures
	/// show a message box first.
	/// </summary>
	public bool CheckInput(out string account,out string passwd,out string name)
	{
		account =NGUIText.StripSymbols( editAcc.Input.value.Trim());
		passwd = NGUIText.StripSymbols( editPwd.Input.value.Trim());
		name = NGUIText.StripSymbols( editName.Input.value.Trim());
		if(string.IsNullOrEmpty(account))
		{
			return false;
		}

		if(string.IsNullOrEmpty(passwd))
		{
			return false;
		}

		string passwd2 =NGUIText.StripSymbols( editPwd2.Input.value);
		if(string.IsNullOrEmpty(passwd))
		{
			return false;
		}

		if(passwd!=passwd2)
		{
			MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0,3)
				,WndManager.GetWndString(9,47),WndManager.GetWndString(0,0),null);
			return false;
		}
		//账户不能包含密码
		if (account.IndexOf(passwd, StringComparison.OrdinalIgnoreCase) >= 0)
		{
			MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3)
				, WndManager.GetWndString(9, 60), WndManager.GetWndString(0, 0), null);
			return false;
		}

		if(string.IsNullOrEmpty(name))
		{
			return false;
		}

		char invalidChar;
		if (!PlayerNameValidator.Validate(name, out invalidChar))
		{
			// The offending character reported by the validator is formatted into the message
			// text.
			string txt = string.Format(WndManager.GetWndString(9,46), invalidChar);
			MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3), 
				txt, WndManager.GetWndString(0, 0), null);
			return false;
		}

		// Case is ignored, so the name "Bob" is rejected for the account "bob".
		if (name.Equals(account, StringComparison.OrdinalIgnoreCase))
		{
			var txt = string.Format(WndManager.GetWndString(9, 59), invalidChar);
			MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3),
				txt, WndManager.GetWndString(0, 0), null);
			return false;
		}

		return true;
	}
	
	/// <summary>
	/// Close registers this as the tween's completion callback, so the panel is hidden only after
	/// its alpha reaches 0.
	/// </summary>
	void OnCompleteAccCancel()
	{
		Panel.gameObject.SetActive(false);
	}
}
