// Stand-in: the maker's ini file reader (Vista.Common.Config).
namespace Vista.Common
{
    using System;
    using System.Configuration;
    using System.IO;

    public static class Config
    {
        private static string _iniFolder;

        /// <summary>The folder of the ini files: appSetting VistaConfigFolder (relative to the application's folder), else the application's folder.</summary>
        public static string IniFolder
        {
            get { return _iniFolder ?? (_iniFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["VistaConfigFolder"] ?? "")); }
            set { _iniFolder = value; }
        }

        /// <summary>Reads <c>key</c> in <c>[section]</c> of <c>&lt;IniFolder&gt;/&lt;iniFile&gt;.ini</c>, both matched ignoring case; the default when the file, section or key is missing.</summary>
        public static string GetIniSetting(string iniFile, string section, string key, string defaultValue)
        {
            var path = Path.Combine(IniFolder, iniFile + ".ini");
            if (!File.Exists(path))
            {
                return defaultValue;
            }

            string currentSection = null;
            foreach (var rawLine in File.ReadLines(path))
            {
                var line = rawLine.Trim();
                if (line.StartsWith("["))
                {
                    var end = line.IndexOf(']');
                    currentSection = (end > 0 ? line.Substring(1, end - 1) : line.Substring(1)).Trim();
                    continue;
                }

                var equals = line.IndexOf('=');
                if (equals > 0 && !line.StartsWith(";")
                    && string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(equals + 1).Trim();
                }
            }

            return defaultValue;
        }
    }
}
