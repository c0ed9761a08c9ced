/*
 * Registers windows by integer type, creates their panels and handlers on demand, and tracks which
 * windows are visible. Showing goes through InnerCreateGUI, which finds the panel under the UI
 * camera or instantiates it from Resources and builds the handler by class name. The window is
 * then activated, other windows of its exclusive group are hidden, and the handler's update hooks
 * run. Hiding asks the handler first, which may animate, and only RealGUIHide deactivates the
 * panel. Update routes Escape and key presses through an order list of opted-in windows and drives
 * the per-frame, one-second and dirty-flag updates.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;

public class WndManagerBase
{
	/// <summary>
	/// Set before the camera lookup, so if no Camera is found the sizes stay zero and are not
	/// measured again.
	/// </summary>
	private static bool _guiScreenInited = false;
	
	#region internal class
	public class WndStackObj
	{
		public List<int> StackWnds = new List<int>();
	}
	/// <summary>
	/// Showing a window of any group other than Normal or AlwaysShow hides the other windows of
	/// that same group; CloseAllWnd leaves AlwaysShow windows open.
	/// </summary>
	public enum EWndGroup
	{
		Normal,
		FunctuionGui, //单例窗口组 不可以各窗口同时显示的 控件
		GAME_CENTER_GUI,
		AlwaysShow
	}
	#endregion
	
	#region member variable
	
	private GameTimerSimple _oneSecTimer;
	private GameTimerSimple _NSecTimer;
	
	private GameObject _uiRootGO = null;
	private GameObject _cameraGO = null;
	
	private static float _guiScreenWidth;
	private static float _guiScreenHeight;
	
	private bool _isEscapeDown;
	
	private Dictionary<int, WndInfo> _wndInfos = new Dictionary<int, WndInfo>(5);
	/// <summary>
	/// Holds only windows whose handler returned true from OnAddToOrder.
	/// </summary>
	private LinkedList<WndInfo> _wndOrders = new LinkedList<WndInfo>();
	
	/// <summary>
	/// Window types that PushWndState leaves open; the list is cleared after each push.
	/// </summary>
	public List<int> StackWndExcludeList = new List<int>();
	/// <summary>
	/// Each entry records the window types one PushWndState hid; PopWndState reopens the last one.
	/// </summary>
	public List<WndStackObj> WndStacks = new List<WndStackObj>();
	#endregion
	
	#region property
	public GameObject UIRootGO
	{
		get
		{
			if (_uiRootGO == null)
				_uiRootGO = GameObject.Find("UI Root");
			return _uiRootGO;
		}
	}
	
	public GameObject CameraGO
	{
		get
		{
			if (_cameraGO == null)
				_cameraGO = GameObject.Find("UI Root/Camera");
			return _cameraGO;
		}
	}
	
	/// <summary>
	/// Projects the camera's top-right pixel corner into world space and then into the camera's
	/// local space; doubling that offset gives the full size, treating the view as centred on the
	/// camera. Example: a corner at local x = 1.5 gives a width of 3.
	/// </summary>
	private static void InitScreen()
	{
		_guiScreenInited = true;

		GameObject camera = GameObject.Find("Camera");
		if(camera != null)
		{
			UnityEngine.Camera camScript = camera.GetComponent<UnityEngine.Camera>();
			if(camScript != null)
			{
				Vector3 pixelWorldPos = new Vector3(camScript.pixelRect.xMax, camScript.pixelRect.yMax);
            
				Vector3 ndcWorldPos = camScript.ScreenToWorldPoint(pixelWorldPos);
				Vector3 ndcPos = camScript.transform.InverseTransformPoint(ndcWorldPos);
				
				_guiScreenWidth = ndcPos.x * 2;
				_guiScreenHeight = ndcPos.y * 2;
			}
		}
	}
	
	public static float GuiScreenWidth
	{
		get
		{
			if(!_guiScreenInited)
				InitScreen();
			return _guiScreenWidth;
		}
	}
	
	public static float GuiScreenHeight
	{
		get
		{
			if(!_guiScreenInited)
				InitScreen();
			
			return _guiScreenHeight;
		}
	}
	#endregion
	
	#region member function
	/// <summary>
	/// Order matters: handlers read WndManagerInst, and V_Init must register windows through
	/// AddInfo before the loop deactivates panels already placed under the camera.
	/// </summary>
	public void Init()
	{
		WndHandler.WndManagerInst = this;
		
		_oneSecTimer = new GameTimerSimple();
		_oneSecTimer.Init(1.0f);	// on sec update
		
		_NSecTimer = new GameTimerSimple();
		_NSecTimer.Init(1.0f);
		
		V_Init();

		foreach (KeyValuePair<int, WndInfo> kvp in _wndInfos)
		{
			Transform obj = CameraGO.transform.Find(kvp.Value.GUIName);
			if(obj != null && obj.GetComponent<UIPanel>() != null)
				obj.gameObject.SetActive(false);
		}
	}
	
	protected virtual void V_Init()
	{
		
	}
	
	/// <summary>
	/// Fallback text built from the arguments, e.g. wndType 3 and id 7 give "null(3,7)".
	/// </summary>
	public virtual string V_GetWndString(int wndType, int id)
	{
		return "null(" + wndType + "," + id + ")";
	}
	
	public void OnLangChange()
	{
		foreach (KeyValuePair<int, WndInfo> kvp in _wndInfos)
		{
			if (kvp.Value.WndHandlerObj != null)
			{
				kvp.Value.IsDirty = true;
				kvp.Value.IsStaticDirty = true;
			}
		}
	}
	
	public WndInfo GetWndInfo(int wndType)
	{
		if (_wndInfos.ContainsKey(wndType))
		{
			return _wndInfos[wndType];
		}
		return null;
	}
	
	/// <summary>
	/// Re-registering an existing type overwrites its name, class and group and marks it dirty, but
	/// keeps any panel and handler already created.
	/// </summary>
	protected WndInfo AddInfo(int wndType, string handlerClassName, string name, EWndGroup group = EWndGroup.Normal)
	{
		WndInfo curInfo;
		if (!_wndInfos.ContainsKey(wndType))
		{
			curInfo = new WndInfo();
			_wndInfos.Add(wndType, curInfo);
		}
		else
		{
			curInfo = _wndInfos[wndType];
		}

		curInfo.GUIName = name;
		curInfo.WndHandlerClassName = handlerClassName;
		curInfo.IsDirty = true;
		curInfo.IsStaticDirty = true;
		curInfo.Group = group;
		return curInfo;
	}

	/// <summary>
	/// Creation runs only while PanelGameObj is null, so a window is built at most once per
	/// registration; an unregistered type logs an error and returns null. RealGUIHide also calls
	/// this, so hiding a registered window that was never shown builds it.
	/// </summary>
	private WndInfo InnerCreateGUI(int wndType)
	{
		if (!_wndInfos.ContainsKey(wndType))
		{
			UnityEngine.Debug.LogError("Can't Create UI, type:" + wndType + ", Invalid.");
			return null;
		}

		WndInfo curInfo = _wndInfos[wndType];

		if (curInfo.PanelGameObj == null)
		{
			Transform findTransform = CameraGO.transform.Find(curInfo.GUIName);

			// we need load prefab and create wnd
			GameObject resultObj = null;
			// 已创建
			if (findTransform != null)
			{
				resultObj = findTransform.gameObject;
			}
			else
			{
				// 加载
				GameObject loadedPrefab = null;
                
                if (loadedPrefab == null)
				{
                    // The prefab path is gui/prefabs/ plus GUIName; a missing prefab logs and
                    // returns null with nothing assigned.
                    loadedPrefab = (GameObject)UnityEngine.Resources.Load("gui/prefabs/" + curInfo.GUIName);
					if (loadedPrefab == null)
					{
						WellaviaDebug.LogError("gui prefab " + curInfo.GUIName + " not found.");
						return null;
					}
				}
                resultObj = (GameObject) UnityEngine.Object.Instantiate( loadedPrefab as UnityEngine.Object);

				// 设置GameObject的父对象
				WellaviaUtils.WellaviaGameObjectSetParent(resultObj, CameraGO);
			}

			curInfo.PanelGameObj = resultObj;

			// bundle create wnd handler
			if (curInfo.WndHandlerObj == null && curInfo.WndHandlerClassName != string.Empty)
			{
				// Without an assembly qualifier, Type.GetType searches only the calling assembly
				// and mscorlib; on failure the panel stays assigned with no handler, so
				// IsWndVisiable reports false for it.
				Type handlerType = Type.GetType(curInfo.WndHandlerClassName);
				if (handlerType != null)
				{
					curInfo.WndHandlerObj = (WndHandler) Activator.CreateInstance(handlerType);
					curInfo.WndHandlerObj.PanelGameObj = resultObj;
                    curInfo.WndHandlerObj.WndType = wndType;
					curInfo.WndHandlerObj.OnCreate();	// call created
					curInfo.IsStaticDirty = true;
					curInfo.IsDirty = true;
					curInfo.Visible = false;
				}
				else
				{
					WellaviaDebug.LogError("wndtype:"+wndType+" can't create handler:"+curInfo.WndHandlerClassName);
				}
			}
		}
		return curInfo;
	}

	/// <summary>
	/// Hides go through RequestGUIHide, so only visible group members are affected and each may
	/// animate out.
	/// </summary>
	private void OnGroupUIShow(bool show, int wndType)
	{
		if (show) // if it's a show function
		{
			WndInfo winInfo;
			EWndGroup winGroup = EWndGroup.Normal;
			winInfo = GetWndInfo(wndType);
			if (winInfo != null)
			{
				winGroup = winInfo.Group;
			}
			// check window group, if window is group function, close all other the group window
			if (winGroup != EWndGroup.Normal && winGroup != EWndGroup.AlwaysShow)
			{
				// last wnd should close
				foreach (KeyValuePair<int, WndInfo> kvp in _wndInfos)
				{
					if (kvp.Value.Group == winGroup)
					{
						if (wndType != kvp.Key)		// except self
						{
							RequestGUIHide(kvp.Key);
						}
					}
				}
			}
		}
	}

	// show it or hide it
	public void RequestGUI(int wndType)
	{
		if (IsWndVisiable(wndType))
		{
			RequestGUIHide(wndType);
		}
		else
		{
			RequestGUIShow(wndType);
		}
	}
	
	/// <summary>
	/// firstTimeShow is true whenever the window was hidden, not only on its very first show.
	/// Order: activate the panel, hide group peers, run the static update if flagged, then on
	/// becoming visible join the order list and call OnVisiable(true), and finally OnUIUpdate.
	/// Showing an already visible window only runs pending dirty updates.
	/// </summary>
	public void RequestGUIShow(int wndType)
	{
		WndInfo curInfo = InnerCreateGUI(wndType);
		if (curInfo != null)
		{
			bool firstTimeShow = !curInfo.Visible;
			curInfo.Visible = true;
			
			if (curInfo.PanelGameObj != null)
				curInfo.PanelGameObj.SetActive(curInfo.Visible);
			
			// window group logic
			OnGroupUIShow(curInfo.Visible, wndType);
			
			if (curInfo.WndHandlerObj != null)
			{
				if (curInfo.IsStaticDirty)
				{
					curInfo.IsStaticDirty = false;
					curInfo.WndHandlerObj.OnStaticUIUpdate();
				}
			
				if (firstTimeShow)
				{
					// add to order list
					this.AddToOrder(curInfo);

					curInfo.WndHandlerObj.OnVisiable(curInfo.Visible);
				}
			
				if (curInfo.IsDirty || firstTimeShow)
				{
					curInfo.IsDirty = false;
					curInfo.WndHandlerObj.OnUIUpdate();
				}		
			}
		}
	}
	
	/// <summary>
	/// Does the actual hide: deactivates the panel, leaves the order list and calls
	/// OnVisiable(false); reached directly or from a handler's out-tween callback.
	/// </summary>
	public void RealGUIHide(int wndType)
	{
		WndInfo curInfo = InnerCreateGUI(wndType);
		if (curInfo != null)
		{
			curInfo.Visible = false;
			
			if (curInfo.PanelGameObj != null)
				curInfo.PanelGameObj.SetActive(curInfo.Visible);
				
			if (curInfo.WndHandlerObj != null)
			{
				// remove from order
				this.RemoveFromOrder(curInfo);
				
				curInfo.WndHandlerObj.OnVisiable(curInfo.Visible);
			}
		}
	}
	
	// 自动处理隐藏前的动画 或者 通知服务器市场限定物品等
	public void RequestGUIHide(int wndType)
	{
		// 如果本来就是隐藏 则不需要做处理
		if (!IsWndVisiable(wndType))
			return;
			
		WndInfo curInfo = InnerCreateGUI(wndType);
		if (curInfo != null && curInfo.WndHandlerObj != null)
		{
			curInfo.WndHandlerObj.OnGuiRequestHide();
		}
	}

	/// <summary>
	/// Unregistered types are ignored; the flag is consumed on the next Update while visible, or on
	/// the next show.
	/// </summary>
	public void MarkUIDirty(int wndType)
	{
		if (_wndInfos.ContainsKey(wndType))
		{
			WndInfo curInfo = _wndInfos[wndType];
			if (curInfo != null)
			{
				curInfo.IsDirty = true;
			}
		}
	}
	
	public void Update()
	{
		bool oneSecClock = false;
		if (_oneSecTimer.IsTimeOut())
		{
			oneSecClock = true;
		}
		
		WndInfo curInfo;
		
		// check escapt for close
		bool needEscapeClose = false;
		// Escape acts on release, and only if its press was seen; on the press frame
		// needEscapeClose is still false, so anyKeyDown also sends OnKeyDown to the top window.
		if(UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
		{
			_isEscapeDown = true;
		}
		else if(UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Escape) && _isEscapeDown)
		{
			needEscapeClose = true;
			_isEscapeDown = false;
		}

		if( needEscapeClose)
		{
			// Newest first; the first handler returning true ends the walk.
			foreach(WndInfo v in _wndOrders)
			{
				if(v.WndHandlerObj.OnEscapeClick())
				{
					needEscapeClose = false;
					break;
				}
			}
		}
		else
		{
			bool hasAnyKeyDown = UnityEngine.Input.anyKeyDown;
			if(hasAnyKeyDown)
			{
				// Key presses go to the first entry of the order list, the newest added, where
				// escape also starts.
				curInfo = TopOrder;
				if( curInfo != null)
				{
					curInfo.WndHandlerObj.OnKeyDown();
				}
			}
		}
		
		// update wnd message
		foreach (KeyValuePair<int, WndInfo> kvp in _wndInfos)
		{
			curInfo = kvp.Value;
			
			if (curInfo.PanelGameObj != null && curInfo.WndHandlerObj != null)
			{
				// Background updates run for every created window, hidden ones included; the rest
				// run only for visible windows, in the order real-time, one-second, static, dirty.
				curInfo.WndHandlerObj.OnUIUpdateRealTimeBackGroud();
				
				if (curInfo.Visible)
				{
					curInfo.WndHandlerObj.OnUIUpdateRealTime();
				
					// update clock
					if (oneSecClock)
					{
						curInfo.WndHandlerObj.OnUIUpdateOneSec();
					}
					
					// update dirty
					if (curInfo.IsStaticDirty)
					{
						curInfo.IsStaticDirty = false;
						curInfo.WndHandlerObj.OnStaticUIUpdate();
					}
					if (curInfo.IsDirty)
					{
						curInfo.IsDirty = false;
						curInfo.WndHandlerObj.OnUIUpdate();
					}
				}
			}
		}
	}
	
	/// <summary>
	/// True only when a panel and handler exist and Visible is set, so a registered but
	/// never-created window counts as hidden.
	/// </summary>
	public bool IsWndVisiable(int wndType)
	{
		WndInfo curInfo = GetWndInfo(wndType);
		if (curInfo != null)
		{
			if (curInfo.PanelGameObj != null && curInfo.WndHandlerObj != null)
			{
				if (curInfo.Visible == true)
					return true;
			}
		}
		return false;
	}

	/// <summary>
	/// AlwaysShow windows and the type equal to exclude1 stay open; the others go through
	/// RequestGUIHide, so animated ones finish closing later.
	/// </summary>
	public void CloseAllWnd(int exclude1 = -1)
	{
		WndInfo curInfo;
		foreach (KeyValuePair<int, WndInfo> kvp in _wndInfos)
		{
			curInfo = kvp.Value;
			
			if (curInfo.PanelGameObj != null && curInfo.WndHandlerObj != null)
			{
				if (curInfo.Visible == true && curInfo.Group != EWndGroup.AlwaysShow)
				{
					if (kvp.Key != exclude1)	// check the only exclude wnd
					{
						RequestGUIHide(kvp.Key);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Records and hides each visible window not in StackWndExcludeList, then stores the record and
	/// clears the exclude list, so an exclusion applies to one push only.
	/// </summary>
	private void PushWndState()
	{
		WndInfo tempInfo;
		WndStackObj obj = new WndStackObj();
		foreach (KeyValuePair<int, WndInfo> kvp in _wndInfos)
		{
			tempInfo = kvp.Value;
			
			if (tempInfo.PanelGameObj != null && tempInfo.WndHandlerObj != null)
			{
				if (tempInfo.Visible == true)
				{
					bool excludeWindow = false;
					if (StackWndExcludeList.Count > 0)
					{
						for (int i = 0; i < StackWndExcludeList.Count; ++i)
						{
							if (StackWndExcludeList[i] == kvp.Key)
							{
								excludeWindow = true;
								break;
							}
						}
					}
				
					if (!excludeWindow)
					{
						obj.StackWnds.Add(kvp.Key);

						RequestGUIHide(kvp.Key);
					UnityEngine.Debug.Log("saved " + kvp.Key);
					}
				}
			}
		}
		WndStacks.Add(obj);
		StackWndExcludeList.Clear();
	}

	/// <summary>
	/// Reopens the most recent record's windows in recorded order; with no records it does nothing.
	/// </summary>
	private void PopWndState()
	{
		WndStackObj obj = null;
		if (WndStacks.Count > 0)
		{
			obj = WndStacks[WndStacks.Count - 1];
			WndStacks.RemoveAt(WndStacks.Count - 1);
		
			for (int i = 0; i < obj.StackWnds.Count; ++i)
			{
				RequestGUIShow(obj.StackWnds[i]);
				UnityEngine.Debug.Log("loaded " + obj.StackWnds[i]);
			}
		}
	}
	
	// modal order list
	private void AddToOrder(WndInfo wndInfo)
	{
		// AddFirst puts the newest window at the front, so TopOrder, which reads First, returns the
		// newest one.
		if(wndInfo.WndHandlerObj.OnAddToOrder())
			_wndOrders.AddFirst(wndInfo);
	}
	/// <summary>
	/// Uses the same OnAddToOrder test as AddToOrder, so the handler's answer must stay the same
	/// between show and hide for the entry to be removed.
	/// </summary>
	private void RemoveFromOrder(WndInfo wndInfo)
	{
		if(wndInfo.WndHandlerObj.OnAddToOrder())
			_wndOrders.Remove(wndInfo);
	}
	private WndInfo TopOrder
	{
		get
		{
			return _wndOrders.Count > 0 ? _wndOrders.First.Value : null;
		}
	}
	
	#endregion
}
