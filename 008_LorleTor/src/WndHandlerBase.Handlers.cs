/*
 * Prepares a newly created window panel. It activates the panel, runs the auto-mapping over this
 * handler, starts enabled UIStretch components, detaches OnEnable-anchored widgets from their
 * anchors, and sets label crispness on shrunk roots. Only after all that does it hand control to
 * the derived V_OnCreate.
 */
using UnityEngine;
using LorleTor;

public partial class WndHandler : GuiEventReceiver
{
	#region 供子类调用的函数
	/// <summary>
	/// InnerCreateGUI calls this once per handler, after setting PanelGameObj and WndType, which
	/// everything here relies on.
	/// </summary>
	public void OnCreate()
	{
		PanelGameObj.SetActive(true);
		
		// init widget
		AutoMappingUtil.ProcessAutoMapping(this, this, PanelGameObj.transform);
		
		// init stretch
		WellaviaUtils.EnumChildComponents(typeof(UIStretch), PanelGameObj.transform, delegate(Component comp)
		{
			// 判断组件不为空
			if(comp != null && (comp as UIStretch).enabled)
			{
				(comp as UIStretch).Start();
			}
		});
		
		// init widget
		WellaviaUtils.EnumChildComponents(typeof(UIWidget), PanelGameObj.transform, delegate(Component comp)
		{
			if(comp != null && NGUITools.GetActive(comp as UIWidget))
			{
				UIWidget widget = comp as UIWidget;
				
				// ignore widget with anchor
				if(widget.updateAnchors != UIWidget.AnchorUpdate.OnEnable)
					return;
				
				// Each matching widget is updated once, then its four anchor targets are dropped
				// and the relatives reset to 0 for left and bottom and 1 for right and top.
				widget.Update();

				widget.leftAnchor.target = null;
				widget.bottomAnchor.target = null;
				widget.rightAnchor.target = null;
				widget.topAnchor.target = null;
				widget.leftAnchor.relative = 0f;
				widget.bottomAnchor.relative = 0f;
				widget.rightAnchor.relative = 1f;
				widget.topAnchor.relative = 1f;
				
			}
		});

		// Fix UILabel Crispness
		UIPanel panel = PanelGameObj.transform.GetComponent<UIPanel>();
		// Runs only when the panel and its root exist and the root's pixelSizeAdjustment is below
		// 1.0.
		if (panel != null && panel.root != null && panel.root.pixelSizeAdjustment < 1.0f)
		{
			WellaviaUtils.EnumChildComponents(typeof(UILabel), PanelGameObj.transform, delegate(Component comp)
			{
				// 判断组件不为空
				if(comp != null)
				{
					(comp as UILabel).keepCrispWhenShrunk = UILabel.Crispness.Never;
				}
			});
		}

		// 执行子类方法
		V_OnCreate();
	}
	
	protected virtual void V_OnCreate()
	{
		
	}
	#endregion
}
