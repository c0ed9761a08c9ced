/*
 * Queues modal message boxes and shows them one at a time in one shared window, all through static
 * state. MsgBox checks the style, enqueues the request, marks a box as running and asks the window
 * manager to show that style's skin window. When the window becomes visible, ProcessMsg takes the
 * next queued box, fills in labels and buttons, and plays the open tween. An OK or No click plays
 * the tween in reverse and records which one was chosen. When that tween ends, onFinish calls
 * ProcessMsg again, which runs the chosen callback and then either shows the next box or hides the
 * window and clears the running flag.
 */
using System.Collections.Generic;
using LorleTor;
using UnityEngine;

public class MsgBoxWndHandler : WndHandler
{
	public delegate void MsgEventCallBack();

	public class CMsgBoxInfo
	{
		public string MsgTitle;

		public string MsgString;

		public string MsgOkString;

		public MsgEventCallBack MsgOkCallBack;

		public string MsgNoString;

		public MsgEventCallBack MsgNoCallBack;

		/// <summary>
		/// Copied into CurrentExtValue just before a callback runs, so the callback can read which
		/// request it answers.
		/// </summary>
		public int ExtValue;

		public int Style;
	}

	private class StyleData
	{
		public int Skin { get; private set; }

		public Vector3 BtnOKPos1 { get; private set; }

		public Vector3 BtnOKPos2 { get; private set; }

		public Vector3 BtnNOPos1 { get; private set; }

		public StyleData(int skin, Vector3 okPos1, Vector3 okPos2, Vector3 noPos1)
		{
			Skin = skin;
			BtnOKPos1 = okPos1;
			BtnOKPos2 = okPos2;
			BtnNOPos1 = noPos1;
		}
	}

	public const int STYLE_NORMAL = 1;

	/// <summary>
	/// Styles are also the keys of _styleData; MsgBox ignores any other value and only logs a
	/// warning.
	/// </summary>
	public const int STYLE_WARNING = 2;

	[AutoMapping("win/btnCancel", "OnClickBtnNo", 0)]
	public UIButtonHolder _btnNo;

	[AutoMapping("win/btnOK", "OnClickBtnOk", 0)]
	public UIButtonHolder _btnOk;

	[AutoMapping("win/lbInfo", null, 0)]
	private UILabel _lbInfo;

	[AutoMapping("win/sprTitle/lbTitle", null, 0)]
	private UILabel _lbTitle;

	[AutoMapping("win", null, 0)]
	private RDXTweenPositionEx _tween;

	/// <summary>
	/// 0 after a visibility change, 1 while a box is open, 2 after OK and 3 after No; ProcessMsg
	/// runs a callback only in states 2 and 3.
	/// </summary>
	private static int _tweenState;

	private static readonly Dictionary<int, StyleData> _styleData;

	public static int CurrentExtValue;

	private static Queue<CMsgBoxInfo> _msgBoxInfoQueue;

	private static CMsgBoxInfo _msgBoxInfoCurrent;

	private static bool _isMsgBoxRunning;

	public static bool IsMsgBoxRunning
	{
		get
		{
			return _isMsgBoxRunning;
		}
	}

	public static void MsgBox(string title, string msg, string msgOk, string msgNo = null, MsgEventCallBack callBackOk = null, MsgEventCallBack callBackNo = null, int extValue = 0, int style = 1)
	{
		if (!_styleData.ContainsKey(style))
		{
			WellaviaDebug.LogWarning("No message box style {0}", new object[1] { style });
			return;
		}
		// Cleared here and set only just before a callback runs, so between callbacks it reads 0.
		CurrentExtValue = 0;
		CMsgBoxInfo cMsgBoxInfo = new CMsgBoxInfo();
		cMsgBoxInfo.MsgTitle = title;
		cMsgBoxInfo.MsgString = msg;
		cMsgBoxInfo.MsgOkString = msgOk;
		cMsgBoxInfo.MsgNoString = msgNo;
		cMsgBoxInfo.MsgOkCallBack = callBackOk;
		cMsgBoxInfo.MsgNoCallBack = callBackNo;
		cMsgBoxInfo.ExtValue = extValue;
		cMsgBoxInfo.Style = style;
		_msgBoxInfoQueue.Enqueue(cMsgBoxInfo);
		_isMsgBoxRunning = true;
		WndManager.Instance.RequestGUIShow(_styleData[style].Skin);
	}

	protected override void V_OnCreate()
	{
		_tween.SetOnFinished(onFinish);
	}

	protected override void V_OnStaticUIUpdate()
	{
	}

	protected override void V_OnVisiable(bool visiable)
	{
		// Resetting to 0 here means becoming visible again never replays the previous box's
		// callback.
		_tweenState = 0;
		if (visiable)
		{
			ProcessMsg();
		}
	}

	protected override void V_OnUIUpdate()
	{
	}

	public override bool OnAddToOrder()
	{
		return true;
	}

	public override bool OnEscapeClick()
	{
		// Escape acts as No when the box has a No button, otherwise as OK, and always reports the
		// key as handled.
		if (_msgBoxInfoCurrent.MsgNoString != null)
		{
			OnClickBtnNo(null);
		}
		else
		{
			OnClickBtnOk(null);
		}
		return true;
	}

	private void ProcessMsg()
	{
		if (_msgBoxInfoCurrent != null)
		{
			// The callback runs before the next box is dequeued, so a callback that calls MsgBox
			// adds its box to this same queue.
			if (_tweenState == 2)
			{
				if (_msgBoxInfoCurrent.MsgOkCallBack != null)
				{
					CurrentExtValue = _msgBoxInfoCurrent.ExtValue;
					_msgBoxInfoCurrent.MsgOkCallBack();
				}
			}
			else if (_tweenState == 3 && _msgBoxInfoCurrent.MsgNoCallBack != null)
			{
				CurrentExtValue = _msgBoxInfoCurrent.ExtValue;
				_msgBoxInfoCurrent.MsgNoCallBack();
			}
		}
		if (_msgBoxInfoQueue.Count > 0)
		{
			_msgBoxInfoCurrent = _msgBoxInfoQueue.Dequeue();
			_lbInfo.text = _msgBoxInfoCurrent.MsgString;
			_lbTitle.text = _msgBoxInfoCurrent.MsgTitle;
			// A null or empty OK text falls back to a fixed default label.
			if (!string.IsNullOrEmpty(_msgBoxInfoCurrent.MsgOkString))
			{
				_btnOk.Label.text = _msgBoxInfoCurrent.MsgOkString;
			}
			else
			{
				_btnOk.Label.text = "確定";
			}
			// A null No text means a single button: No is hidden and OK moves to BtnOKPos2. For
			// example, style 1 puts OK at (0, -158). An empty No text still shows the button, with
			// a fixed default label.
			if (_msgBoxInfoCurrent.MsgNoString == null)
			{
				_btnNo.OwnerObj.SetActive(false);
				_btnOk.OwnerObj.transform.localPosition = _styleData[_msgBoxInfoCurrent.Style].BtnOKPos2;
			}
			else
			{
				_btnOk.OwnerObj.transform.localPosition = _styleData[_msgBoxInfoCurrent.Style].BtnOKPos1;
				_btnNo.OwnerObj.transform.localPosition = _styleData[_msgBoxInfoCurrent.Style].BtnNOPos1;
				_btnNo.OwnerObj.SetActive(true);
				if (_msgBoxInfoCurrent.MsgNoString == string.Empty)
				{
					_btnNo.Label.text = "取消";
				}
				else
				{
					_btnNo.Label.text = _msgBoxInfoCurrent.MsgNoString;
				}
			}
			_tween.PlayForward();
			_tweenState = 1;
		}
		else
		{
			// The current box's style picks which skin window to hide; shown with no box, the
			// window hides itself.
			int skin = _msgBoxInfoCurrent != null ? _styleData[_msgBoxInfoCurrent.Style].Skin : WndType;
			_msgBoxInfoCurrent = null;
			_isMsgBoxRunning = false;
			WndManager.Instance.RequestGUIHide(skin);
		}
	}

	private void onFinish()
	{
		// The forward (opening) tween also finishes, in state 1; only the closing tween after a
		// click continues the queue.
		if (_tweenState == 2 || _tweenState == 3)
		{
			ProcessMsg();
		}
	}

	private void OnClickBtnNo(EventArgObj arg)
	{
		_tween.PlayReverse();
		_tweenState = 3;
	}

	private void OnClickBtnOk(EventArgObj arg)
	{
		_tween.PlayReverse();
		_tweenState = 2;
	}

	static MsgBoxWndHandler()
	{
		// Style 1 uses skin window 10 with OK on the right (x 112) and No on the left (x -112) at
		// y -158. Style 2 uses skin 29 with the sides swapped, at y -210.
		_tweenState = 0;
		Dictionary<int, StyleData> dictionary = new Dictionary<int, StyleData>();
		dictionary.Add(1, new StyleData(10, new Vector3(112f, -158f, 0f), new Vector3(0f, -158f, 0f), new Vector3(-112f, -158f, 0f)));
		dictionary.Add(2, new StyleData(29, new Vector3(-112f, -210f, 0f), new Vector3(0f, -210f, 0f), new Vector3(112f, -210f, 0f)));
		_styleData = dictionary;
		CurrentExtValue = 0;
		_msgBoxInfoQueue = new Queue<CMsgBoxInfo>();
		_msgBoxInfoCurrent = null;
		_isMsgBoxRunning = false;
	}
}
