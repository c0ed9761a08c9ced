/*
 * Forwards visibility, click and tooltip events to overridable V_ methods; becoming visible also
 * starts the slide-in animation before V_OnVisiable runs.
 */
using UnityEngine;

public partial class WndHandler : GuiEventReceiver
{
	
	#region WndManager事件, 通常派生类需要重载它们实现GUI显示逻辑
	public void OnVisiable( bool visiable)
	{
		if(visiable)
		{
			ProcessRunAnimIn(false);
			V_OnVisiable(visiable);
		}
		else
		{
			// No animation runs here; any slide-out has already finished before RealGUIHide passes
			// false.
			V_OnUnVisiable(visiable);
		}
	}
	
	protected virtual void V_OnVisiable( bool visiable)
	{
		
	}
	
	protected virtual void V_OnUnVisiable( bool visiable)
	{
		
	}
	
	public void OnClick(GameObject eventTarget)
	{
		V_OnClick(eventTarget);
	}
	
	protected virtual void V_OnClick(GameObject eventTarget)
	{
		
	}

	public void OnTooltip(GameObject eventTarget)
	{
		V_OnTooltip(eventTarget);
	}

	protected virtual void V_OnTooltip(GameObject eventTarget)
	{

	}
	public void OnHover(GameObject eventTarget, bool isOver)
	{
	}
	
	public void OnPress(GameObject eventTarget, bool pressed)
	{
	}
	#endregion
}
