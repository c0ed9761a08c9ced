// Stand-in for DebugConsole, the debug-monitor console that 008 DebugMonitorHandlers draws into,
// written from those callers: the monitors and the one shown (-1 for none, 0 the menu). It is
// built into the program's assembly, beside the monitors it holds. Nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class DebugConsole : MonoBehaviour
{
    public List<DebugMonitorBase> DbgMonitors = new List<DebugMonitorBase>();
    public int CurrMoniID = -1;
}
