/*
 * Holds process-wide static flags and a cached working directory. IsDebugging returns true when
 * SetDebugging is set. Otherwise, unless isUNITY_WEBPLAYER is set, it compares the working
 * directory with the application base directory once and caches the result.
 */
namespace LorleTor
{
    public class GlobalInfo
    {
        public static bool SetDebugging = false;
        public static bool isUNITY_WEBPLAYER = false;

        private static bool _isDebuggingInited = false;
        private static bool _isDebugging = false;

        private static string _cachedCurrentDir = "";
        private static bool _cachedCurrentDirInited = false;

        public static bool IsDebugging
        {
            get
            {
                if (SetDebugging)
                    return true;

                if (false == isUNITY_WEBPLAYER)
                {
                    // The check runs only once, so later changes to the working directory do not
                    // change the answer.
                    if (_isDebuggingInited == false)
                    {
                        _isDebuggingInited = true;

                        string compDir =
                            System.IO.Directory.GetCurrentDirectory();
                        string runDir = System.AppDomain.CurrentDomain.BaseDirectory;
                        // The base directory ends with a separator, so the same separator is
                        // appended to the working directory before comparing. For example, C:\app
                        // becomes C:\app\, matches a base of C:\app\, and the result stays false.
                        if (runDir.Substring(runDir.Length - 1, 1) == "\\")
                        {
                            compDir = compDir + "\\";
                        }
                        else if (runDir.Substring(runDir.Length - 1, 1) == "/")
                        {
                            compDir = compDir + "/";
                        }

                        if (compDir != runDir)
                        {
                            //IDE中调试
                            _isDebugging = true;
                        }
                    }
                }

                return _isDebugging;
            }
        }

        public static string CurrentDir
        {
            get
            {
                if (_cachedCurrentDirInited == false)
                {
                    _cachedCurrentDirInited = true;
                    // The first read fixes the value, so a later change of the working directory
                    // is not seen here.
                    _cachedCurrentDir = System.IO.Directory.GetCurrentDirectory();
                }

                return _cachedCurrentDir;
            }
        }
        
    }
}
