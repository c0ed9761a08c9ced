/*
 * Registry that maps command strings to handler events and help text. RegistGMCmd creates an entry
 * the first time a command is seen and stores that call's info. Later registrations of the same
 * command add handlers to the same event and ignore their info. ProcessGMCmd looks the command up
 * and invokes all of its handlers with the command and its arguments. An unknown command does
 * nothing.
 */
using System.Collections.Generic;
using static LorleTor.AsyncConsole;

namespace LorleTor
{
    public class GMCmdManager
    {
        public class CMonitorGMCmdData
        {
            public string Cmd;
            public string Info;
        }

        public class CGMCmdData
        {
            public event EventOnInputCommand Func;
            public string Info;

            public void FireEvent(string cmd, string[] args)
            {
                Func.Invoke(cmd, args);
            }
        }

        private GMCmdManager()
        {
        }

        private static GMCmdManager instance;

        private Dictionary<string, CGMCmdData> _gmCmdDatas = new Dictionary<string, CGMCmdData>();

        public static GMCmdManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GMCmdManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, so changes made through it affect later
        /// lookups.
        /// </summary>
        public Dictionary<string, CGMCmdData> GMCmdDatas
        {
            get
            {
                return _gmCmdDatas;
            }
        }

        public void RegistGMCmd(string cmd, EventOnInputCommand func, string info)
        {
            CGMCmdData data;
            if (!_gmCmdDatas.TryGetValue(cmd, out data))
            {
                data = new CGMCmdData();
                data.Info = info;
                _gmCmdDatas.Add(cmd, data);
            }
            // Handlers accumulate. Registering the same delegate twice makes it run twice per
            // command.
            data.Func += func;
        }

        public void ProcessGMCmd(string cmd, string[] args)
        {
            CGMCmdData data;
            if (_gmCmdDatas.TryGetValue(cmd, out data))
            {
                data.FireEvent(cmd, args);
            }
        }
    }
}
