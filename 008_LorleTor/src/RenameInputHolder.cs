/*
 * Wraps a text input used for entering a player name. Init stores a default value, writes it into
 * the input only when it changed, and reattaches the submit and change handlers. CheckName returns
 * the trimmed, symbol-stripped name, or null when it is empty, has a character the validator
 * rejects, or equals the bound native account ignoring case. OnChange checks quietly on each edit
 * and colours the text red or white. OnSubmit deselects the input and runs the full check, which
 * restores the default or opens a message box.
 */
using System;
using LorleTor;
using UnityEngine;

public class RenameInputHolder : UIInputHolder
{
	private string _defaultValue;

	private bool _attach;

	public void Init(string defaultValue)
	{
		bool flag = false;
		if (defaultValue != _defaultValue)
		{
			flag = true;
			_defaultValue = ((defaultValue == null) ? string.Empty : defaultValue);
		}
		// Detaching before attaching keeps the handlers from being registered twice when Init is
		// called repeatedly.
		Deinit();
		if (base.Input != null)
		{
			if (flag)
			{
				base.Input.value = _defaultValue;
			}
			_attach = true;
			EventDelegate.Add(base.Input.onSubmit, OnSubmit);
			EventDelegate.Add(base.Input.onChange, OnChange);
		}
	}

	public void Deinit()
	{
		if (_attach)
		{
			EventDelegate.Remove(base.Input.onSubmit, OnSubmit);
			EventDelegate.Remove(base.Input.onChange, OnChange);
			_attach = false;
		}
	}

	/// <summary>
	/// With checkOnly true, the input is never changed and no message box opens, so it can run on
	/// each keystroke.
	/// </summary>
	public string CheckName(bool checkOnly = false)
	{
		string text = NGUIText.StripSymbols(base.Input.value.Trim());
		if (string.IsNullOrEmpty(text))
		{
			if (!checkOnly)
			{
				// An empty name puts the stored default back in white before returning null.
				base.Input.value = _defaultValue;
				base.Input.activeTextColor = Color.white;
				base.Input.UpdateLabel();
			}
			return null;
		}
		char exceptedChar;
		if (!PlayerNameValidator.Validate(text, out exceptedChar))
		{
			if (!checkOnly)
			{
				string wndString = WndManager.GetWndString(9, 46);
				// The rejected character from the validator is formatted into the message text.
				string msg = string.Format(wndString, exceptedChar);
				MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3), msg, WndManager.GetWndString(0, 0));
			}
			return null;
		}
		if (!string.IsNullOrEmpty(GlobalPlayData.Instance.MainAccountData.BindNativeAccount) && text.Equals(GlobalPlayData.Instance.MainAccountData.BindNativeAccount, StringComparison.OrdinalIgnoreCase))
		{
			if (!checkOnly)
			{
				string wndString2 = WndManager.GetWndString(9, 59);
				string msg2 = string.Format(wndString2, exceptedChar);
				MsgBoxWndHandler.MsgBox(WndManager.GetWndString(0, 3), msg2, WndManager.GetWndString(0, 0));
			}
			return null;
		}
		return text;
	}

	private void OnSubmit()
	{
		base.Input.isSelected = false;
		CheckName();
	}

	private void OnChange()
	{
		if (CheckName(true) != null)
		{
			base.Input.activeTextColor = Color.white;
		}
		else
		{
			base.Input.activeTextColor = Color.red;
		}
		base.Input.UpdateLabel();
	}
}
