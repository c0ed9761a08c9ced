/*
 * Shows server-defined event popups one at a time from the static EventDefines queue. Each shown
 * event gets a background image and up to four configurable buttons. V_OnUIUpdate takes the next
 * event off the queue when RunAnim is set, fades the panel in and loads the background. A button
 * click reads the button's "action" setting and then calls Exit. Exit fades the panel out, and
 * OnCompleteQuit either sets RunAnim and marks the window dirty to show the next queued event, or
 * hides the window when the queue is empty. Event data and the flags _isExiting,
 * _autoCloseTimeLeft and RunAnim are static, so they are shared by every instance and by the
 * static helpers.
 */
using System.Collections.Generic;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using protocolMap;
using LorleTor;
using UnityEngine;

public class EventWndHandler : WndHandler
{
    /// <summary>
    /// Pending events, consumed from index 0 by V_OnUIUpdate; the click handlers clear it when
    /// "breakEvent" is "true", which stops the rest of the queue.
    /// </summary>
    public static List<CEventDefineData> EventDefines = new List<CEventDefineData>();
    /// <summary>
    /// When true, SendEventDebugLog forwards click diagnostics through MainMono.ClientIAP.SendLog;
    /// when false those messages are dropped.
    /// </summary>
    public static bool EnableEventClickDebug = true;
    /// <summary>
    /// Fixed number of button slots mapped from "win/btnGo"; InitDynamicUIComps ignores button
    /// definitions beyond this count.
    /// </summary>
    private const int MAX_BTN_NUM = 4;
    [AutoMapping("win/btnGo", "OnClickGo", MAX_BTN_NUM)]
    private List<UIButtonHolder> _btnGoBacks;
    [AutoMapping("/")]
    private UIPanel _panel;
    [AutoMapping("win/Texture")]
    private UITexture _textureBG;
    [AutoMapping("win")]
    private GameObject _win;
    [AutoMapping("win/Loading")]
    private GameObject _loading;
    private ImageLoader _imageLoader = new ImageLoader();

    /// <summary>
    /// Set by Exit and cleared when the window becomes visible, when the next event starts and at
    /// the end of InitDynamicUIComps; while set, OnClickGo ignores clicks so a second click during
    /// the fade-out does nothing.
    /// </summary>
    private static bool _isExiting = false;
    /// <summary>
    /// Seconds left before the current event closes itself; 0 means no auto-close.
    /// </summary>
    private static int _autoCloseTimeLeft = 0;
    /// <summary>
    /// Request flag that V_OnUIUpdate consumes to advance to the next queued event.
    /// </summary>
    public static bool RunAnim = false;

    public static CEventDefineData _currEventDefineData;

    /// <summary>
    /// One queued event: its server definition plus the background texture, which is cached here
    /// once loaded so DestroyEvent can release it.
    /// </summary>
    public class CEventDefineData
    {
        public CEventDefine EventDefine = new CEventDefine();
        public Texture2D TexPicBG;
    }

    public EventWndHandler()
        : base()
    {
    }

    /// <summary>
    /// Releases the current event's texture, then the texture of each queued event, removing
    /// entries from the front until the queue is empty.
    /// </summary>
    public static void DestroyAllEvent()
    {
        DestroyEvent(_currEventDefineData);
        _currEventDefineData = null;
        while (EventDefines.Count > 0)
        {
            DestroyEvent(EventDefines[0]);
            EventDefines.RemoveAt(0);
        }
    }

    /// <summary>
    /// Destroys only the cached background texture and nulls the reference, so calling it again or
    /// passing null is harmless.
    /// </summary>
    public static void DestroyEvent(CEventDefineData eventDefine)
    {
        if (eventDefine != null && eventDefine.TexPicBG != null)
        {
            Object.Destroy(eventDefine.TexPicBG);
            eventDefine.TexPicBG = null;
        }
    }

    /// <summary>
    /// Runs the action configured on the clicked button. The button index comes from
    /// arg.EventIndex, and the "action" setting defaults to "exit". Every recognised action except
    /// "exit" ends by calling Exit and then, when "breakEvent" (default "true") is exactly "true",
    /// empties EventDefines. Exit only starts a 0.3 s fade, so the queue is already cleared when
    /// OnCompleteQuit checks it, and the window then hides instead of showing the next event.
    /// </summary>
    private void OnClickGo(EventArgObj arg)
    {
        if (_isExiting)
        {
            return;
        }
        LorleTor.WellaviaDebug.Log("OnClickGo", new object[0]);
        if (_currEventDefineData == null)
        {
            SendEventDebugLog("btn:" + arg.EventIndex + " _currEventDefineData = null");
            return;
        }
        // The clicked index must fall in the range 0 to Count-1 of the defined buttons; anything
        // else goes to the out-of-range log in the else branch.
        if (arg.EventIndex.Between(0, _currEventDefineData.EventDefine.ClientDef.BtnDefines.Count - 1))
        {
            //有按鈕
            string action = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("action", "exit");
            if (action == "exit")
            {
                SendEventDebugLog("Event:" + _currEventDefineData.EventDefine.ID + " btn:" + arg.EventIndex + " [" + action + "]");
                //離開
                Exit();
            }
            else if (action == "server event")
            {
                //伺服器事件
                var backgroundEffect = string.Empty;
                // A server event is sent only when "eventName" is set; without it the handler
                // still logs, exits and applies breakEvent.
                string eventName = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventName", string.Empty);
                string eventArgStr = string.Empty;
                if (!string.IsNullOrEmpty(eventName))
                {
                    CMD_REQ_EVENT_SERVER_EVNT_ARG arg1 = new CMD_REQ_EVENT_SERVER_EVNT_ARG();
                    arg1.EventName = eventName;
                    arg1.EventArg1 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg1", string.Empty);
                    arg1.EventArg2 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg2", string.Empty);
                    arg1.EventArg3 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg3", string.Empty);
                    arg1.EventArg4 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg4", string.Empty);
                    arg1.EventArg5 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg5", string.Empty);
                    arg1.EventArg6 = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("eventArg6", string.Empty);
                    // The six arguments are joined with commas only for the debug log line below.
                    eventArgStr = arg1.EventArg1 + "," + arg1.EventArg2 + "," + arg1.EventArg3 + "," + arg1.EventArg4 + "," + arg1.EventArg5 + "," + arg1.EventArg6;
                    MainMono.ClientM.Send((int)protocolMap.Cmd.CMD_REQ_EVENT_SERVER_EVNT, arg1);
                    backgroundEffect = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("effect", string.Empty);
                    // Only whether "effect" is non-empty matters; its text is not passed on, and
                    // the bonus effect is shown with fixed arguments.
                    if (!string.IsNullOrEmpty(backgroundEffect))
                    {
                        {
                            BonusEffectWndHandler.Show(1126, 0.0f, 0.0f, 80, 40, -168, -289, 120, 40, 0, true);
                        }
                    }
                }
                SendEventDebugLog("Event:" + _currEventDefineData.EventDefine.ID + " btn:" + arg.EventIndex + " [" + action + "]  eventName=" + eventName + "(" + eventArgStr + ") btnNum=" + _currEventDefineData.EventDefine.ClientDef.BtnDefines.Count);

                // Uses the index after Exit; this works because Exit only starts the fade and
                // _currEventDefineData is not cleared until OnCompleteQuit runs.
                Exit();
                string breakEvent = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("breakEvent", "true");
                if (!string.IsNullOrEmpty(breakEvent) && breakEvent == "true")
                {
                    EventDefines.Clear();
                }
            }
            else if (action == "open url")
            {
                SendEventDebugLog("Event:" + _currEventDefineData.EventDefine.ID + " btn:" + arg.EventIndex + " [" + action + "]");

                //打開URL
                //有安卓URL優先安卓
                string url = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("url_android", string.Empty);
                // A non-empty "url_android" takes priority, and in this path the queue is cleared
                // regardless of "breakEvent" before returning.
                if (!string.IsNullOrEmpty(url))
                {
                    Application.OpenURL(url);
                    LorleTor.WellaviaDebug.Log("open url:" + url, new object[0]);
                    Exit();
                    EventDefines.Clear();
                    return;
                }
                url = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("url", string.Empty);
                if (!string.IsNullOrEmpty(url))
                {
                    Application.OpenURL(url);
                    LorleTor.WellaviaDebug.Log("open url:" + url, new object[0]);
                }
                // Exit runs even when neither url key is set, so the button then only closes the
                // popup.
                Exit();
                string breakEvent = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("breakEvent", "true");
                if (!string.IsNullOrEmpty(breakEvent) && breakEvent == "true")
                {
                    EventDefines.Clear();
                }
            }
            else if (action == "open iap")
            {
                SendEventDebugLog("Event:" + _currEventDefineData.EventDefine.ID + " btn:" + arg.EventIndex + " [" + action + "]");
                //打開IAP
                WndManager.Instance.RequestGUIShow((int)WndManager.WND_IAP);
                Exit();
                string breakEvent = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("breakEvent", "true");
                if (!string.IsNullOrEmpty(breakEvent) && breakEvent == "true")
                {
                    EventDefines.Clear();
                }
            }
            else if (action == "open fan")
            {
                SendEventDebugLog("Event:" + _currEventDefineData.EventDefine.ID + " btn:" + arg.EventIndex + " [" + action + "]");
                MainMono.Instance.OpenFanPage();
                Exit();
                string breakEvent = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("breakEvent", "true");
                if (!string.IsNullOrEmpty(breakEvent) && breakEvent == "true")
                {
                    EventDefines.Clear();
                }
            }
            else if (action == "open vip")
            {
                SendEventDebugLog("Event:" + _currEventDefineData.EventDefine.ID + " btn:" + arg.EventIndex + " [" + action + "]");
                //打開VIP
                WndManager.Instance.RequestGUIShow((int)WndManager.WND_VIP_INFO);
                Exit();
                string breakEvent = _currEventDefineData.EventDefine.ClientDef.BtnDefines[arg.EventIndex].GetExtValueStr("breakEvent", "true");
                if (!string.IsNullOrEmpty(breakEvent) && breakEvent == "true")
                {
                    EventDefines.Clear();
                }
            }
            else
            {
                //不知道
                SendEventDebugLog("Event:" + _currEventDefineData.EventDefine.ID + "btn:" + arg.EventIndex + " unknow action:" + action);
            }
        }
        else
        {
            //對話框沒按鈕~?總是會有一個~
            SendEventDebugLog("btn:" + arg.EventIndex + " btn index out of range(max " + (_currEventDefineData.EventDefine.ClientDef.BtnDefines.Count - 1) + ")");
        }
    }

    /// <summary>
    /// Prefixes the message with "[EventDbg]" before sending it.
    /// </summary>
    public void SendEventDebugLog(string logMsg)
    {
        if (EnableEventClickDebug)
        {
            MainMono.ClientIAP.SendLog("[EventDbg]" + logMsg);
        }
    }

    private void Exit()
    {
        // Loading stops before the fade, so a background still downloading does not arrive after
        // the event has closed.
        _imageLoader.Stop();

        TweenParms tParms = new TweenParms();
        tParms.Prop("alpha", 0);
        tParms.OnComplete(OnCompleteQuit);
        HOTween.To(_panel, 0.3f, tParms);
        _isExiting = true;
    }

    /// <summary>
    /// Fade-out callback: releases the finished event's texture and clears the displayed texture.
    /// If events remain, it raises RunAnim and marks the window dirty so V_OnUIUpdate shows the
    /// next one; otherwise it hides the window.
    /// </summary>
    private void OnCompleteQuit()
    {
        DestroyEvent(_currEventDefineData);
        _currEventDefineData = null;
        _textureBG.mainTexture = null;

        if (EventDefines.Count > 0)
        {
            RunAnim = true;
            WndManager.Instance.MarkUIDirty((int)WndManager.WND_EVENT);
        }
        else
        {
            WndManager.Instance.RequestGUIHide((int)WndManager.WND_EVENT);
        }
    }

    public static int AutoCloseTimeLeft
    {
        set { _autoCloseTimeLeft = value; }
    }

    /// <summary>
    /// Counts the auto-close delay down once per second, and only while an event is shown with its
    /// window active; for example, autoClose 3 calls Exit on the third tick.
    /// </summary>
    protected override void V_OnUIUpdateOneSec()
    {
        base.V_OnUIUpdateOneSec();
        if (_currEventDefineData != null && _win.activeSelf && _autoCloseTimeLeft > 0)
        {
            _autoCloseTimeLeft--;
            if (_autoCloseTimeLeft == 0)
            {
                Exit();
            }
        }
    }

    protected override void V_OnCreate()
    {
        WellaviaDebug.Log("EventWndHandler V_OnCreate", new object[0]);
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    /// <summary>
    /// Each visibility change resets both the loading indicator and the window to inactive and
    /// re-enables clicks.
    /// </summary>
    protected override void V_OnVisiable(bool visiable)
    {
        if (visiable)
        {
            AnalyticsManager.LogScreen("Event");
        }
        _loading.SetActive(false);
        _win.SetActive(false);
        _isExiting = false;
    }

    /// <summary>
    /// Lays out button slots from the current event's definitions. Position, size and sprite come
    /// from each button's settings, with defaults x 0, y 0, w 100, h 80 and sprite "btn007".
    /// </summary>
    void InitDynamicUIComps()
    {
        if (_currEventDefineData == null)
        {
            return;
        }

        int index = 0;
        for (; index < _currEventDefineData.EventDefine.ClientDef.BtnDefines.Count; index++)
        {
            if (index < MAX_BTN_NUM)
            {
                float x = 0;
                float y = 0;
                int w;
                int h;

                string visible = _currEventDefineData.EventDefine.ClientDef.BtnDefines[index].GetExtValueStr("enable", "true");
                // Each processed button overwrites the auto-close value, so the last of the first
                // four buttons decides it: autoClose values 5 then 0 give no auto-close.
                AutoCloseTimeLeft = _currEventDefineData.EventDefine.ClientDef.BtnDefines[index].GetExtValueInt("autoClose", 0);
                x = _currEventDefineData.EventDefine.ClientDef.BtnDefines[index].GetExtValueFloat("x", 0);
                y = _currEventDefineData.EventDefine.ClientDef.BtnDefines[index].GetExtValueFloat("y", 0);
                w = _currEventDefineData.EventDefine.ClientDef.BtnDefines[index].GetExtValueInt("w", 100);
                h = _currEventDefineData.EventDefine.ClientDef.BtnDefines[index].GetExtValueInt("h", 80);
                string buttonSprite = _currEventDefineData.EventDefine.ClientDef.BtnDefines[index].GetExtValueStr("sprite", "btn007");

                _btnGoBacks[index].Label.text = _currEventDefineData.EventDefine.ClientDef.BtnDefines[index].Title;
                _btnGoBacks[index].OwnerObj.transform.localPosition = new Vector3(x, y, 0);
                _btnGoBacks[index].BackGround.width = w;
                _btnGoBacks[index].BackGround.height = h;
                // The sprite setting is a base name; "_n" and "_d" are appended for the normal and
                // pressed states, so "btn007" becomes "btn007_n" and "btn007_d".
                _btnGoBacks[index].Btn.normalSprite = buttonSprite + "_n";
                _btnGoBacks[index].Btn.pressedSprite = buttonSprite + "_d";
                _btnGoBacks[index].OwnerObj.SetActive(true);
                // Only the exact string "true" enables the button; any other value leaves it shown
                // but not clickable.
                if (visible == "true")
                {
                    _btnGoBacks[index].Btn.isEnabled = true;
                }
                else
                {
                    _btnGoBacks[index].Btn.isEnabled = false;
                }
            }
        }
        // Hides the slots after the last defined button; with 2 buttons, slots 2 and 3 are hidden,
        // and with 4 or more none are.
        index = _currEventDefineData.EventDefine.ClientDef.BtnDefines.Count;
        for (; index < MAX_BTN_NUM; index++)
        {
            _btnGoBacks[index].OwnerObj.SetActive(false);
        }
        _isExiting = false;
    }

    /// <summary>
    /// Hides the window whenever the server connection is down, before any queued event is
    /// processed.
    /// </summary>
    protected override void V_OnUIUpdate()
    {
        bool isServerOffLine = !MainMono.Instance.IsConnectToServer;
        if (isServerOffLine)
        {
            WndManager.Instance.RequestGUIHide((int)WndManager.WND_EVENT);
            return;
        }

        if (RunAnim)
        {
            RunAnim = false;
            _isExiting = false;
            // The previous event's texture is released before the next event replaces it.
            DestroyEvent(_currEventDefineData);
            _currEventDefineData = null;
            if (EventDefines.Count > 0)
            {
                _currEventDefineData = EventDefines[0];
                EventDefines.RemoveAt(0);
                _textureBG.mainTexture = null;

                _win.SetActive(false);
                _loading.SetActive(true);

                _panel.alpha = 0;
                TweenParms tParms = new TweenParms();
                tParms.Prop("alpha", 1);
                HOTween.To(_panel, 0.3f, tParms);

                //Show loading bg

                _imageLoader.Load(GlobalWndData.GetStaticContentUrl(_currEventDefineData.EventDefine.ClientDef.PicBG), 0.8f, (url, tex) => {
                    if (tex != null)
                    {
                        _textureBG.mainTexture = tex;
                        _textureBG.MakePixelPerfect();
                        // The current event can be cleared while loading is in progress, so the
                        // texture is cached only if an event is still current.
                        if (_currEventDefineData != null)
                        {
                            _currEventDefineData.TexPicBG = tex;
                        }
                        _loading.SetActive(false);
                    }
                    else
                    {
                        _win.SetActive(true);
                        InitDynamicUIComps();
                    }
                });
            }
            else
            {
                WndManager.Instance.RequestGUIHide((int)WndManager.WND_EVENT);
            }
        }
    }
}
