using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace LorleTor
{
    /// <summary>
    /// The API settings: Resources/rdxapidefine.xml beside the program holds
    /// &lt;define key="..." value="..."/&gt; rows; an environment variable of the same name as a
    /// key takes its place. ENV starts as the "ENV" setting.
    /// </summary>
    public static class RDXAPIDefine
    {
        public static string SettingsFile = Path.Combine(AppContext.BaseDirectory, "Resources", "rdxapidefine.xml");
        private static Dictionary<string, string> _defines = null;
        private static string _env = null;

        public static string ENV
        {
            get
            {
                if (_env == null)
                    _env = Define("ENV");
                return _env;
            }
            set
            {
                _env = value;
            }
        }

        public static string Define(string key)
        {
            string value = Environment.GetEnvironmentVariable(key);
            if (!string.IsNullOrEmpty(value))
                return value;
            if (_defines == null)
            {
                _defines = new Dictionary<string, string>();
                if (File.Exists(SettingsFile))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(SettingsFile);
                    foreach (XmlElement item in doc.SelectNodes("//define"))
                        _defines[item.GetAttribute("key")] = item.GetAttribute("value");
                }
            }
            return _defines.TryGetValue(key, out value) ? value : "";
        }
    }
}
