/*
 * Static logging hub. Info, Log, LogWarning and LogError format a message under one lock, write it
 * to the console with inline color tags when the engine runs as a console, and pass it to
 * registered callbacks. Color tags are bracketed names such as [Red], or [-] for the current
 * default color. ColorWriteLine switches color at each tag through the foreground-color callback,
 * while PureString strips the tags. Log, LogWarning and LogError run only while DebugMode is set
 * and prefix a timestamp and Scope. With LogEventPure set, callbacks get the tag-free format plus
 * the arguments; otherwise they get the fully formatted text.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;

using RDXUtils;

#endregion Using Directives

namespace LorleTor {
	public class CWellaviaDebugLogItem {
		public uint MsgSerial = 0;
		public string LogMsg;
		public EFJJDebugLogType LogType = EFJJDebugLogType.Log;
	}

	public class WellaviaDebug {
		public static bool DebugMode = true;
		public static bool LogEventPure = true;

		/// <summary>
		/// Held by all four logging methods, so only one message is formatted and written at a
		/// time.
		/// </summary>
		private static object _lock = new object();

		/// <summary>
		/// When non-empty, it is printed in brackets before each message.
		/// </summary>
		public static string Scope = "";
		// 控制台開發用函式 START!!
		private static RDXConsoleColor _defaultConsoleColor;
		private static Dictionary<string, RDXConsoleColor> _colorTable = new Dictionary<string, RDXConsoleColor>();

		public delegate void EventOnColorChange(RDXConsoleColor color);

		/// <summary>
		/// Console colors change only through this callback; with no subscriber, tags are still
		/// removed from output but the color never changes.
		/// </summary>
		private static EventOnColorChange _onForegroundColorChangeCB;
		public static event EventOnColorChange OnForegroundColorChangeCB {
			add { _onForegroundColorChangeCB += value; }
			remove { _onForegroundColorChangeCB -= value; }
		}

		public delegate void EventOnLog(string format, params object[] args);

		private static EventOnLog _onInfoCB;
		private static EventOnLog _onLogCB;
		private static EventOnLog _onLogErrorCB;
		private static EventOnLog _onLogWarningCB;

		/// <summary>
		/// Removes every log callback but leaves the color-change callback registered.
		/// </summary>
		public static void ClearEvents() {
			_onInfoCB = null;
			_onLogCB = null;
			_onLogErrorCB = null;
			_onLogWarningCB = null;
		}

		public static event EventOnLog OnInfoCB {
			add { _onInfoCB += value; }
			remove { _onInfoCB -= value; }
		}
		public static event EventOnLog OnLogCB {
			add { _onLogCB += value; }
			remove { _onLogCB -= value; }
		}
		public static event EventOnLog OnLogErrorCB {
			add { _onLogErrorCB += value; }
			remove { _onLogErrorCB -= value; }
		}
		public static event EventOnLog OnLogWarningCB {
			add { _onLogWarningCB += value; }
			remove { _onLogWarningCB -= value; }
		}

		private static void InitColorTable() {
			_colorTable.Add("", RDXConsoleColor.Black);
		}

		/// <summary>
		/// A second call throws, because Dictionary.Add rejects the key already added by the first.
		/// </summary>
		public static void Init() {
			_defaultConsoleColor = RDXConsoleColor.Gray;
			InitColorTable();
		}

		private static void SetForegroundColor(RDXConsoleColor color) {
			if (_onForegroundColorChangeCB != null)
				_onForegroundColorChangeCB(color);
		}

		/// <summary>
		/// Builds a new array holding the same argument objects; the objects themselves are shared,
		/// not copied.
		/// </summary>
		private static object[] EscapeParams(params object[] args) {
			int i;
			object[] obj = new object[args.Length];

			for (i = 0; i < args.Length; ++i) {
				obj[i] = args[i];
			}

			return obj;
		}

		/// <summary>
		/// Checks whether "[" + token + "]" starts at index. On a match, index moves to the closing
		/// bracket; for example, "[Red]x" at 0 moves index to 4, so the caller's ++i lands on 'x'.
		/// On any mismatch, including text ending early, index is left unchanged.
		/// </summary>
		public static bool IsTokenMatch(string msg, ref int index, string token) {
			int msgLen = msg.Length;
			// Length of the whole tag, counting both brackets.
			int tokenLen = token.Length + 2;
			int i;
			int findIndex = 0;


			for (i = index; i < msgLen; ++i) {
				if (findIndex == 0) {
					if (msg[i + findIndex] != '[') {
						return false;
					}
				} else {
					if (findIndex == tokenLen - 1) {
						if (msg[i] != ']') {
							return false;
						}
						index += tokenLen - 1;
						return true;
					} else {
						if (msg[i] != token[findIndex - 1]) {
							return false;
						}
					}
				}
				++findIndex;
			}

			return false;
		}

		/// <summary>
		/// Removes every recognized color tag and keeps unknown bracketed text. For example,
		/// "[Red]Hi [x]" becomes "Hi [x]", because [x] matches no color and is counted as plain
		/// text.
		/// </summary>
		public static string PureString(string msg) {
			int i;
			int matchTokenStartAt = 0;
			int matchTokenLength = 0;
			int msgLen = msg.Length;
			bool bHitToken = false;

			StringBuilder sb = new StringBuilder();

			RDXConsoleColor updateColor = _defaultConsoleColor;

			for (i = 0; i < msg.Length; ++i) {
				if (msg[i] == '[') {
					bHitToken = FindColorToken(msg, ref i, _defaultConsoleColor, out updateColor);
					if (bHitToken) {
						if (matchTokenLength > 0) {
							sb.Append(msg.Substring(matchTokenStartAt, matchTokenLength));
						}
						matchTokenLength = 0;
						matchTokenStartAt = i + 1;
					} else {
						++matchTokenLength;
					}
				} else {
					++matchTokenLength;
				}
			}

			if (matchTokenLength > 0) {
				sb.Append(msg.Substring(matchTokenStartAt, matchTokenLength));
			}

			return sb.ToString();
		}

		/// <summary>
		/// Tries each known name and returns true only on a match, moving i past the tag. Both [-]
		/// and no match set defaultColor.
		/// </summary>
		public static bool FindColorToken(string msg, ref int i, RDXConsoleColor defaultColor, out RDXConsoleColor updateColor) {
			bool bHitToken = false;

			if (IsTokenMatch(msg, ref i, "Blue")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.Blue;
			} else if (IsTokenMatch(msg, ref i, "Green")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.Green;
			} else if (IsTokenMatch(msg, ref i, "Cyan")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.Cyan;
			} else if (IsTokenMatch(msg, ref i, "Red")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.Red;
			} else if (IsTokenMatch(msg, ref i, "Magenta")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.Magenta;
			} else if (IsTokenMatch(msg, ref i, "Yellow")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.Yellow;
			} else if (IsTokenMatch(msg, ref i, "White")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.White;
			} else if (IsTokenMatch(msg, ref i, "DarkGray")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.DarkGray;
			} else if (IsTokenMatch(msg, ref i, "Gray")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.Gray;
			} else if (IsTokenMatch(msg, ref i, "DarkCyan")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.DarkCyan;
			} else if (IsTokenMatch(msg, ref i, "Black")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.Black;
			} else if (IsTokenMatch(msg, ref i, "DarkBlue")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.DarkBlue;
			} else if (IsTokenMatch(msg, ref i, "DarkGreen")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.DarkGreen;
			} else if (IsTokenMatch(msg, ref i, "DarkRed")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.DarkRed;
			} else if (IsTokenMatch(msg, ref i, "DarkMagenta")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.DarkMagenta;
			} else if (IsTokenMatch(msg, ref i, "DarkYellow")) {
				bHitToken = true;
				updateColor = RDXConsoleColor.DarkYellow;
			} else if (IsTokenMatch(msg, ref i, "-")) {
				bHitToken = true;
				updateColor = defaultColor;
			} else {
				updateColor = defaultColor;
			}

			return bHitToken;
		}

		/// <summary>
		/// Writes the text between tags with Console.Write, switching color at each tag, and ends
		/// with WriteLine plus a reset to the default color. A message that ends on a tag gets
		/// neither the line break nor the reset.
		/// </summary>
		public static void ColorWriteLine(string msg) {
			int i;
			int matchTokenStartAt = 0;
			int matchTokenLength = 0;
			int msgLen = msg.Length;
			bool bHitToken = false;

			RDXConsoleColor updateColor = _defaultConsoleColor;

			for (i = 0; i < msg.Length; ++i) {
				if (msg[i] == '[') {
					bHitToken = FindColorToken(msg, ref i, _defaultConsoleColor, out updateColor);
					if (bHitToken) {
						if (matchTokenLength > 0) {
							Console.Write(msg.Substring(matchTokenStartAt, matchTokenLength));
						}

						SetForegroundColor(updateColor);
						matchTokenLength = 0;
						// The next text run begins just after the closing bracket.
						matchTokenStartAt = i + 1;
					} else {
						++matchTokenLength;
					}
				} else {
					++matchTokenLength;
				}
			}

			if (matchTokenLength > 0) {
				Console.WriteLine(msg.Substring(matchTokenStartAt, matchTokenLength));
				SetForegroundColor(_defaultConsoleColor);
			}
		}
		// 控制台開發用函式 END!!
		public static void Info(string format, params object[] args) {
			lock (_lock) {
				object[] paramObjs = EscapeParams(args);

				// Info ignores DebugMode and adds no timestamp, so it prints even when other
				// logging is off.
				if (RDXApplicationBase.EngineUsingType == RDXApplicationBase.EEngineUsingType.Console) {
					StringBuilder sb = new StringBuilder();
					if (!String.IsNullOrEmpty(Scope))
						sb.AppendFormat("[{0}] ", Scope);
					sb.AppendFormat(format, paramObjs);
					ColorWriteLine(sb.ToString());
				}

				if (_onInfoCB != null) {
					if (LogEventPure) {
						// Only the format string is stripped; tags passed in through the arguments
						// reach the callback unchanged.
						_onInfoCB(PureString(format), paramObjs);
					} else {
						_onInfoCB(format, paramObjs);
					}
				}
			}
		}

		public static void Log(string format, params object[] args) {
			lock (_lock) {
				if (WellaviaDebug.DebugMode) {
					object[] paramObjs = EscapeParams(args);

					StringBuilder sb = null;
					// The formatted text is built only when the console or a non-pure callback
					// will use it.
					if (RDXApplicationBase.EngineUsingType == RDXApplicationBase.EEngineUsingType.Console || (!LogEventPure && _onLogCB != null)) {
						sb = new StringBuilder();
						// Timestamp in dark gray, then [-] returns to the default color for the
						// rest of the line.
						sb.AppendFormat("[DarkGray]{0:yyyy-MM-dd HH:mm:ss.ff} [-]", RDXDateTime.Now);
						if (!String.IsNullOrEmpty(Scope))
							sb.AppendFormat("[DarkCyan][{0}] [-]", Scope);
						sb.AppendFormat(format, paramObjs);
					}

					if (RDXApplicationBase.EngineUsingType == RDXApplicationBase.EEngineUsingType.Console) {
						ColorWriteLine(sb.ToString());
					}

					if (_onLogCB != null) {
						if (LogEventPure) {
							_onLogCB(PureString(format), paramObjs);
						} else {
							// In non-pure mode the callback receives the finished, tagged text
							// with an empty argument array.
							_onLogCB(sb.ToString());
						}
					}
				}
			}
		}

		public static void LogWarning(string format, params object[] args) {
			lock (_lock) {
				if (WellaviaDebug.DebugMode) {
					object[] paramObjs = EscapeParams(args);

					StringBuilder sb = null;
					if (RDXApplicationBase.EngineUsingType == RDXApplicationBase.EEngineUsingType.Console || (!LogEventPure && _onLogWarningCB != null)) {
						sb = new StringBuilder();
						sb.AppendFormat("[DarkGray]{0:yyyy-MM-dd HH:mm:ss.ff} [-]", RDXDateTime.Now);
						if (!String.IsNullOrEmpty(Scope))
							sb.AppendFormat("[DarkCyan][{0}] [-]", Scope);
						sb.AppendFormat(format, paramObjs);
					}

					if (RDXApplicationBase.EngineUsingType == RDXApplicationBase.EEngineUsingType.Console) {
						// Yellow becomes the default for this message, so any [-] inside it
						// returns to yellow; the old default is restored afterwards.
						RDXConsoleColor oldColor = _defaultConsoleColor;
						_defaultConsoleColor = RDXConsoleColor.Yellow;
						SetForegroundColor(_defaultConsoleColor);
						ColorWriteLine(sb.ToString());
						_defaultConsoleColor = oldColor;
						SetForegroundColor(_defaultConsoleColor);
					}

					if (_onLogWarningCB != null) {
						if (LogEventPure) {
							_onLogWarningCB(PureString(format), paramObjs);
						} else {
							_onLogWarningCB(sb.ToString());
						}
					}
				}
			}
		}

		public static void LogError(string format, params object[] args) {
			lock (_lock) {
				if (WellaviaDebug.DebugMode) {
					object[] paramObjs = EscapeParams(args);

					StringBuilder sb = null;
					if (RDXApplicationBase.EngineUsingType == RDXApplicationBase.EEngineUsingType.Console || (!LogEventPure && _onLogErrorCB != null)) {
						sb = new StringBuilder();
						sb.AppendFormat("[DarkGray]{0:yyyy-MM-dd HH:mm:ss.ff} [-]", RDXDateTime.Now);
						if (!String.IsNullOrEmpty(Scope))
							sb.AppendFormat("[DarkCyan][{0}] [-]", Scope);
						sb.AppendFormat(format, paramObjs);
					}

					if (RDXApplicationBase.EngineUsingType == RDXApplicationBase.EEngineUsingType.Console) {
						RDXConsoleColor oldColor = _defaultConsoleColor;
						// Same swap as in LogWarning, with red as the temporary default.
						_defaultConsoleColor = RDXConsoleColor.Red;
						SetForegroundColor(_defaultConsoleColor);
						ColorWriteLine(sb.ToString());
						_defaultConsoleColor = oldColor;
						SetForegroundColor(_defaultConsoleColor);
					}

					if (_onLogErrorCB != null) {
						if (LogEventPure) {
							_onLogErrorCB(PureString(format), paramObjs);
						} else {
							_onLogErrorCB(sb.ToString());
						}
					}
				}
			}
		}
	}
}
