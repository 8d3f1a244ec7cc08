/*
 * Base for INI-backed settings. GetSetting reads a value with an empty default and throws an
 * exception naming the section, setting and file when the result is missing or whitespace.
 */
using System;
using Vista.Common;

namespace InternetTicketing.Domain.Configuration
{
    public abstract class IniSettings
    {
        protected string GetSetting(string file, string section, string iniSetting)
        {
            var setting = Config.GetIniSetting(file, section, iniSetting, "");
            if (string.IsNullOrWhiteSpace(setting))
            {
                throw new Exception(string.Format("Cannot find value for setting {0}/{1} in {2}.ini", section, iniSetting, file));
            }

            return setting;
        }
    }
}
