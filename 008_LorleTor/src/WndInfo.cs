/// <summary>
/// The manager's per-window record: prefab name, handler class and instance, visibility, dirty
/// flags and group.
/// </summary>
public class WndInfo
{
	public string GUIName;
	public string WndHandlerClassName;
	public UnityEngine.GameObject PanelGameObj;
	public WndHandler WndHandlerObj = null;
	public bool Visible = false;
	public bool IsDirty = false;
	public bool IsStaticDirty = false;
	public WndManagerBase.EWndGroup Group;
}
