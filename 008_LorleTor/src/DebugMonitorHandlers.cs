/*
 * Draws a debug console's monitor pages with Unity's immediate-mode GUI. DebugMonitorBase.OnGUI
 * lays out the shared header rows, moves the content anchor below them, then calls V_OnGUI so a
 * subclass draws into that anchor. The header buttons write Owner.CurrMoniID to switch pages.
 * Monitor 0 acts as home and shows an Exit button that sets -1, while any other monitor shows Back
 * Home (sets 0) and a toggle for its ToolInfo text. MenuDebugMonitor fills the home content with
 * one button per other monitor.
 */
using UnityEngine;
using LorleTor;

public class DebugMonitorBase
{
    public DebugConsole Owner;
    public int MonitorID;
    public string MonitorName = string.Empty;
    private CScreenLayoutUtil.CScreenLayoutAnchor _anchorBaseGUI;
    protected CScreenLayoutUtil.CScreenLayoutAnchor _anchorContentGUI;

    public const int HEIGHT_DIVIDE_NUM = 20;
    protected Vector2 mScroll = Vector2.zero;

    /// <summary>
    /// Per-instance toggle; while true, OnGUI reserves an extra header row for the ToolInfo label,
    /// which pushes the content down by one division.
    /// </summary>
    private bool ToolInfoOpen = false;

    public DebugMonitorBase()
    {
        _anchorBaseGUI = new CScreenLayoutUtil.CScreenLayoutAnchor();
        _anchorContentGUI = new CScreenLayoutUtil.CScreenLayoutAnchor();

        _anchorBaseGUI.DivideHeight(HEIGHT_DIVIDE_NUM, 0, 0);
        _anchorContentGUI.DivideHeight(HEIGHT_DIVIDE_NUM, 0, 0);
    }

    public virtual string ToolInfo { get { return string.Empty; } }

    public void OnGUI()
    {
        if (MonitorID != 0)
        {
            if (GUI.Button(_anchorBaseGUI.RECTh(0, 0), "Back Home"))
            {
                Owner.CurrMoniID = 0;
            }
            if (ToolInfoOpen)
            {
                if (GUI.Button(_anchorBaseGUI.RECTh(1, 0), "Close Info"))
                {
                    ToolInfoOpen = false;
                }
                GUI.Label(_anchorBaseGUI.RECTh(2, 0), ToolInfo);
                // The content is re-divided every frame because the header height depends on the
                // info toggle: it starts after three header rows here, two when the info is
                // closed, and one on the home monitor.
                _anchorContentGUI.DivideHeight(HEIGHT_DIVIDE_NUM, 3, 19);
            }
            else
            {
                if (GUI.Button(_anchorBaseGUI.RECTh(1, 0), "Open Info"))
                {
                    ToolInfoOpen = true;
                }
                _anchorContentGUI.DivideHeight(HEIGHT_DIVIDE_NUM, 2, 19);
            }

        }
        else
        {
            if (GUI.Button(_anchorBaseGUI.RECTh(0, 0), "Exit"))
            {
                Owner.CurrMoniID = -1;
            }
            _anchorContentGUI.DivideHeight(HEIGHT_DIVIDE_NUM, 1, 19);
        }
        V_OnGUI();
    }

    protected virtual void V_OnGUI()
    {

    }

    public void OnDestroy()
    {
        V_OnDestroy();
    }

    protected virtual void V_OnDestroy()
    {

    }
}

public class MenuDebugMonitor : DebugMonitorBase
{
    private CScreenLayoutUtil.CScreenLayoutAnchor _openBtnAnchor;

    public MenuDebugMonitor()
        : base()
    {
        _openBtnAnchor = new CScreenLayoutUtil.CScreenLayoutAnchor();
    }

    protected override void V_OnGUI()
    {
        for (int i = 1; i < Owner.DbgMonitors.Count; i++)
        {
            // Re-parented on every pass so the buttons follow _anchorContentGUI, whose position
            // OnGUI has just recomputed.
            _openBtnAnchor.Parent = _anchorContentGUI;
            // Splits the content into Count + 2 slots and puts button i in slot i; with 4 monitors
            // there are 6 slots and the buttons fill slots 1 to 3. Index 0 is skipped because page
            // 0 is home.
            _openBtnAnchor.DivideHeight(Owner.DbgMonitors.Count + 2, i, 0);
            if (GUI.Button(_openBtnAnchor.RECT, Owner.DbgMonitors[i].MonitorName))
            {
                // The list index doubles as the page id written to Owner.CurrMoniID.
                Owner.CurrMoniID = i;
            }
        }
    }
}

public class InfoDebugMonitor : DebugMonitorBase
{
    private CScreenLayoutUtil.CScreenLayoutAnchor _anchorGUI;

    public InfoDebugMonitor()
        : base()
    {
        MonitorName = "Info";
    }

    public override string ToolInfo { get { return "Show Info"; } }

    protected override void V_OnGUI()
    {
        GUILayout.Label("w:" + UnityEngine.Screen.width + " w:" + UnityEngine.Screen.height);
    }
}
