/*
 * Shared enums and delegates for log levels, timer callback results and console colours, plus the
 * JSON value kinds in the Boomlagoon.JSON namespace.
 */
using Boomlagoon.JSON;
using System;
using System.Net.Sockets;

namespace LorleTor
{
    #region Enum
    public enum EFJJDebugLogType
    {
        Log,
        Info,
        Warning,
        Error
    }
    /// <summary>
    /// 代表Timer的执行状态回应值
    /// </summary>
    public enum ERunningStateCallBackRet
    {
        Processing,//处理中
        Finish,//执行动作完成了
        ErrorQuit//由于各类错误退出
    }

    #endregion

    #region Delegates
    /// <summary>
    /// 秒时间事件代理
    /// </summary>
    /// <param name="sender"></param>
    public delegate void TimersEventHandler(Object sender);
    /// <summary>
    /// A parameterless timer callback that reports its progress as an ERunningStateCallBackRet.
    /// </summary>
    public delegate ERunningStateCallBackRet deleRunningStateCallBack();
    #endregion

    /// <summary>
    /// Values 0 to 15 follow System.ConsoleColor's numbering, so they cast across directly. Orange,
    /// at 100, has no ConsoleColor counterpart.
    /// </summary>
    public enum RDXConsoleColor
    {
        Black = 0,
        DarkBlue = 1,
        DarkGreen = 2,
        DarkCyan = 3,
        DarkRed = 4,
        DarkMagenta = 5,
        DarkYellow = 6,
        Gray = 7,
        DarkGray = 8,
        Blue = 9,
        Green = 10,
        Cyan = 11,
        Red = 12,
        Magenta = 13,
        Yellow = 14,
        White = 15,
        Orange = 100
    }
}
namespace Boomlagoon.JSON
{
    public enum JSONValueType
    {
        String,
        Number,
        Object,
        Array,
        Boolean,
        Null
    }
}
