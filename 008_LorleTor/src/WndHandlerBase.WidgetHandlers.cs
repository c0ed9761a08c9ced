/*
 * Finds child widgets of the window panel by name or by component type and can attach a
 * GuiEventForward that relays NGUI events to a given delegate. It also passes the manager's show,
 * hide and update calls through to overridable V_ methods. Lookups start at PanelGameObj's
 * transform when no parent is given. WndManagerBase drives the update hooks: static and normal
 * updates when dirty flags are set, real-time and one-second updates while visible, and background
 * updates for every created window.
 */
using System;
using UnityEngine;
using LorleTor;

public partial class WndHandler : GuiEventReceiver
{
	#region 供派生类调用的函数，注册界面控件的迭代
	
	/// <summary>
	/// Reuses an existing GuiEventForward on the transform or adds one, then registers the delegate
	/// on it; a null parent is skipped.
	/// </summary>
	private static void RegistEventForwardObj(Transform parent, ForwardMessageOnNguiWndEvent guiEvent)
	{
		// regist event
		if (parent != null)
		{
			GuiEventForward guiComponent = parent.GetComponent<GuiEventForward>();
			if (guiComponent == null)
			{
				guiComponent = parent.gameObject.AddComponent<GuiEventForward>();
			}
			if (guiComponent != null)
				guiComponent.RegistCustomDelegateOnNguiEvent(guiEvent);	// usually, events can use direct on inspector, if not, just use this.			
		}
	}
	
	public UILabel RegistUILabel(String name)
	{
		return GetChildComponent<UILabel>(name);
	}
		

	public UIButton RegistUIButton(String name, ForwardMessageOnNguiWndEvent guiEvent = null)	// usually, events can use direct on inspector, if not, just use this.
	{
		// With a delegate given, the button's forwarder also gets EnableOnClick switched on.
		UIButton button = GetChildComponent<UIButton>(name, guiEvent);
		if (button != null && guiEvent != null)
		{
			GuiEventForward forwardScp = button.GetComponent<GuiEventForward>();
			if (forwardScp != null)
				forwardScp.EnableOnClick = true;
		}
		return button;
	}
		

	// one UIButton's holder
	protected UIButtonHolder RegistUIButtonHolder(String name, ForwardMessageOnNguiWndEvent guiEvent = null, MonoBehaviour parent = null)
	{
		// The holder is returned even when the button is missing, with its fields left null; the
		// label is the button's child named Label, and the background is the UISprite on the
		// button itself.
		UIButtonHolder holder = new UIButtonHolder();
		holder.Btn = GetChildComponent<UIButton>(name, guiEvent, parent);
		if (holder.Btn != null)
		{
			if (guiEvent != null)
			{
				GuiEventForward forwardScp = holder.Btn.GetComponent<GuiEventForward>();
				if (forwardScp != null)
					forwardScp.EnableOnClick = true;
			}
			holder.OwnerObj = holder.Btn.gameObject;
			if (holder.OwnerObj != null)
			{
				holder.Label = GetChildComponent<UILabel>("Label", guiEvent, holder.Btn);
				holder.BackGround = holder.Btn.GetComponent<UISprite>();
			}
		}
		return holder;
	}
	

	public T GetChildComponentByType<T>(MonoBehaviour parent = null, bool recursive = false) where T : Component
	{
		Transform transParent = ResolveParentTransform(parent);
		if (transParent != null)
		{
			T result = GetChildByType<T>(transParent, recursive);
			if (result != null)
				return result;
		}
		return null;
	}

	/// <summary>
	/// Depth-first, checking each child before its descendants. Example: with children A (no T,
	/// grandchild with T) and B (has T), recursive returns A's grandchild and non-recursive returns
	/// B.
	/// </summary>
	private T GetChildByType<T>(Transform parent, bool recursive) where T: Component
	{
		for( int i = 0 ; i < parent.childCount; i++)
		{
			Transform childTransform = parent.GetChild(i);
			if (childTransform != null && childTransform.gameObject != null)
			{
				T result = childTransform.GetComponent<T>();
				if (result != null)
				{
					return result;
				}
				if (recursive && childTransform.childCount > 0)
				{
					T result2 = GetChildByType<T>(childTransform, recursive);
					if (result2 != null)
						return result2;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Uses Transform.Find relative to the parent, so name may be a slash-separated path; a found
	/// child gets a GuiEventForward before its T component, possibly null, is returned.
	/// </summary>
	public T GetChildComponent<T>(string name, ForwardMessageOnNguiWndEvent guiEvent = null, MonoBehaviour parent = null, bool recursive = false) where T: Component
	{
		Transform transParent = ResolveParentTransform(parent);

		if (transParent != null)
		{
			// find child
			Transform trans = transParent.Find(name);
			if (trans != null)
			{
				RegistEventForwardObj(trans, guiEvent);
				return trans.GetComponent<T>();
			}
		}
		return null;
	}


	/// <summary>
	/// Same depth-first order as GetChildByType, matching on the GameObject name.
	/// </summary>
	private Transform GetChildTransformByName(Transform parent, string name, bool recursive)
	{
		for( int i = 0 ; i < parent.childCount; i++)
		{
			Transform childTransform = parent.GetChild(i);
			if (childTransform != null && childTransform.gameObject != null)
			{
				if (childTransform.gameObject.name == name)
				{
					return childTransform;
				}
				if (recursive && childTransform.childCount > 0)
				{
					Transform result2 = GetChildTransformByName(childTransform, name, recursive);
					if (result2 != null)
						return result2;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// A null parent means the window's own panel root.
	/// </summary>
	private Transform ResolveParentTransform(MonoBehaviour parent)
	{
		if (parent == null)
		{
			return PanelGameObj.transform;
		}
		else
		{
			return parent.transform;
		}
	}

	#endregion
	
	#region 供派生类调用的函数，WndManager的外部接口封装
	
	public void RequestGUIShow(int wndType)
	{
		WndManagerInst.RequestGUIShow(wndType);	// inner timer is immediate
	}
	
	public void RequestGUIHide(int wndType)
	{
		WndManagerInst.RequestGUIHide(wndType);	// inner timer is immediate
	}
	#endregion
	
	#region WndManager事件, 通常派生类需要重载它们实现增值功能
	/// <summary>
	/// Runs when IsStaticDirty is set, either on show or in the manager's Update while visible;
	/// creation, AddInfo and OnLangChange set the flag.
	/// </summary>
	public void OnStaticUIUpdate()
	{
		V_OnStaticUIUpdate();
	}
	
	protected virtual void V_OnStaticUIUpdate()
	{
		
	}
	
	/// <summary>
	/// Called on every manager Update for each created window, visible or not.
	/// </summary>
	public void OnUIUpdateRealTimeBackGroud()
	{
		V_OnUIUpdateRealTimeBackGroud();
	}
	
	protected virtual void V_OnUIUpdateRealTimeBackGroud()
	{
		
	}
	
	
	public void OnUIUpdateRealTime()
	{
		V_OnUIUpdateRealTime();
	}
	
	protected virtual void V_OnUIUpdateRealTime()
	{
		
	}
	
	/// <summary>
	/// Fires for visible windows when the manager's one-second timer reports a timeout.
	/// </summary>
	public void OnUIUpdateOneSec()
	{
		V_OnUIUpdateOneSec();
	}
	
	protected virtual void V_OnUIUpdateOneSec()
	{
		
	}

	/// <summary>
	/// Runs when IsDirty is set and also every time the window goes from hidden to shown.
	/// </summary>
	public void OnUIUpdate()
	{
		V_OnUIUpdate();
	}
	
	protected virtual void V_OnUIUpdate()
	{
		
	}
	#endregion
}
