/*
 * Slides a window's panel in and out with HOTween and sends hide requests back to the shared
 * window manager. A hide request hides at once when no animation type is set. Otherwise it tweens
 * the panel off-screen, and the tween's completion callback calls RealGUIHide. InitGuiAutoAnim
 * picks the direction and distance and parks the panel off-screen straight away; ProcessRunAnimIn
 * tweens it back to the origin when the manager reports the window visible. WndManagerBase.Init
 * must have set WndManagerInst before any of these calls.
 */
using UnityEngine;
using Holoville.HOTween;

public partial class WndHandler : GuiEventReceiver
{
	// because we can't use static class WndManagerInst, we put it here.
	public static WndManagerBase WndManagerInst = null;
	
	private int _wndType;
	
	/// <summary>
	/// Set by the manager before OnCreate; every animation and child lookup moves or searches this
	/// object.
	/// </summary>
	public GameObject PanelGameObj;

	public int WndType
	{
		get { return _wndType;}
		set { _wndType = value; }
	}
	
	/// <summary>
	/// Reached from WndManagerBase.RequestGUIHide only while the window is visible; with an
	/// animation set, the real hide waits for the 0.3 second out-tween to complete.
	/// </summary>
	public void OnGuiRequestHide()
	{
		if (_autoAnimType == EAutoAnimType.None)
			WndManagerInst.RealGUIHide(WndType);
		else
			ProcessRunAnimOut(false, true);
	}
	
	
	#region WndScrollEffect
	
	protected enum EAutoAnimType{
		None,
		Left2Right,
		Right2Left,
		Top2Bottom,
	}
	/// <summary>
	/// None turns sliding off: ProcessRunAnimOut and ProcessRunAnimIn return at once and hides
	/// happen immediately.
	/// </summary>
	protected EAutoAnimType _autoAnimType = EAutoAnimType.None;
	/// <summary>
	/// Zero means slide by the full GUI screen width (horizontal) or height (vertical); any other
	/// value is the offset used instead, e.g. 300 with Right2Left parks the panel at x = 300.
	/// </summary>
	protected int _autoAnimCustomDistance = 0;
	
	protected void InitGuiAutoAnim(EAutoAnimType type, int distance = 0)
	{
		_autoAnimType = type;
		_autoAnimCustomDistance = distance;
		
		// auto hide when first create
		ProcessRunAnimOut(true);
	}
	
	protected void OnProcessRunAnimTweenOutEnd()
	{
		WndManagerInst.RealGUIHide(WndType);
	}
	#endregion WndScrollEffect
	
	#region WndManager事件, 通常派生类可能需要重载它们实现增值功能
	
	/// <summary>
	/// Returning true puts the window in the manager's order list when it becomes visible, so it
	/// receives OnKeyDown and OnEscapeClick; the default false keeps it out.
	/// </summary>
	public virtual bool OnAddToOrder()
	{
		return false;
	}
	
	/// <summary>
	/// On Escape release the manager calls this on listed windows from newest to oldest and stops
	/// at the first that returns true, so this default stops at the newest listed window.
	/// </summary>
	public virtual bool OnEscapeClick()
	{
		return true;
	}
	
	public virtual void OnKeyDown()
	{
	}
	
	#endregion
	
	#region 供派生类调用的函数

	/// <summary>
	/// Each branch either sets localPosition directly (now) or tweens it over 0.3 seconds; with
	/// closeUI the hide callback runs right after the direct move or when the tween completes.
	/// Example: Left2Right with distance 0 and a GUI width of 4 targets (-4, 0, 0).
	/// </summary>
	protected void ProcessRunAnimOut(bool now, bool closeUI = false)
	{
		// if no scroll, return
		if( _autoAnimType == EAutoAnimType.None)
			return;
		
		if( _autoAnimType == EAutoAnimType.Left2Right)
		{
			if( now)
			{
				if( _autoAnimCustomDistance == 0)
					PanelGameObj.transform.localPosition = new Vector3(-WndManagerBase.GuiScreenWidth, 0.0f, 0.0f);
				else
					PanelGameObj.transform.localPosition = new Vector3(-_autoAnimCustomDistance, 0.0f, 0.0f);
				
				if( closeUI)
					OnProcessRunAnimTweenOutEnd();
			}
			else
			{
				TweenParms outParm ;
				outParm = new TweenParms();
				if( _autoAnimCustomDistance == 0)
					outParm.NewProp("localPosition", new Vector3(-WndManagerBase.GuiScreenWidth, 0.0f, 0.0f) );
				else
					outParm.NewProp("localPosition", new Vector3(-_autoAnimCustomDistance, 0.0f, 0.0f) );
				
				if( closeUI)
					outParm.OnComplete(OnProcessRunAnimTweenOutEnd);
				HOTween.To(PanelGameObj.transform, 0.3f, outParm);
			}
		}
		else if( _autoAnimType == EAutoAnimType.Right2Left)
		{
			if( now)
			{
				if( _autoAnimCustomDistance == 0)
					PanelGameObj.transform.localPosition = new Vector3(WndManagerBase.GuiScreenWidth, 0.0f, 0.0f);
				else
					PanelGameObj.transform.localPosition = new Vector3(_autoAnimCustomDistance, 0.0f, 0.0f);
				
				if( closeUI)
					OnProcessRunAnimTweenOutEnd();
			}
			else
			{
				TweenParms outParm ;
				outParm = new TweenParms();
				if( _autoAnimCustomDistance == 0)
					outParm.NewProp("localPosition", new Vector3(WndManagerBase.GuiScreenWidth, 0.0f, 0.0f) );
				else
					outParm.NewProp("localPosition", new Vector3(_autoAnimCustomDistance, 0.0f, 0.0f) );
				
				if( closeUI)
					outParm.OnComplete(OnProcessRunAnimTweenOutEnd);
				HOTween.To(PanelGameObj.transform, 0.3f, outParm);
			}
		}
		else if( _autoAnimType == EAutoAnimType.Top2Bottom)
		{
			if( now)
			{
				if( _autoAnimCustomDistance == 0)
					PanelGameObj.transform.localPosition = new Vector3(0.0f, WndManagerBase.GuiScreenHeight, 0.0f);
				else
					PanelGameObj.transform.localPosition = new Vector3(0.0f, _autoAnimCustomDistance, 0.0f);
				
				if( closeUI)
					OnProcessRunAnimTweenOutEnd();
			}
			else
			{
				TweenParms outParm ;
				outParm = new TweenParms();
				if( _autoAnimCustomDistance == 0)
					outParm.NewProp("localPosition", new Vector3(0.0f, WndManagerBase.GuiScreenHeight, 0.0f) );
				else
					outParm.NewProp("localPosition", new Vector3(0.0f, _autoAnimCustomDistance, 0.0f) );
				
				if( closeUI)
					outParm.OnComplete(OnProcessRunAnimTweenOutEnd);
				HOTween.To(PanelGameObj.transform, 0.3f, outParm);
			}
		}
	}
	
	/// <summary>
	/// Snaps or tweens the panel back to the local origin, undoing the offset set by
	/// ProcessRunAnimOut; the tween lasts 0.2 seconds.
	/// </summary>
	protected void ProcessRunAnimIn(bool now)
	{
		if( _autoAnimType == EAutoAnimType.None)
			return;
		
		if( now)
			PanelGameObj.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
		else
		{
			TweenParms inParm ;
			inParm = new TweenParms();
			inParm.NewProp("localPosition", new Vector3(0.0f, 0.0f, 0.0f) );
			inParm.OnComplete(OnProcessRunAnimTweenInEnd);
			HOTween.To(PanelGameObj.transform, 0.2f, inParm);
		}
	}
	
	protected void OnProcessRunAnimTweenInEnd()
	{
		// reset anchor
		PanelGameObj.GetComponent<UIPanel>().Invalidate(true);
	}

	protected static string GetWndString(int wndType, int id)
	{
		return WndManagerInst.V_GetWndString(wndType, id);
	}
	#endregion
}
