/*
 * Exposes caching timeouts for the UI web site, each read from the CACHING section of the common
 * INI file on every access, with a built-in default. GetInt supplies every raw value and the
 * TimeSpan properties turn it into minutes. EnableOutputCache derives from OutputCacheTimeout, so
 * a zero or negative output timeout turns output caching off.
 */
using System;
using System.Globalization;
using Vista.Common;
using Vista.Connect;

namespace InternetTicketing.Domain
{
    public class CacheSettings : ICacheSettings, Vista.Web.Caching.ICacheSettings
    {
        #region UI site client settings
            // for the UI web site
            private const string IniSection = "CACHING";

            public int ConfigurationSettingsCacheTimeoutInMinutes
            {
                get { return GetInt("ConfigurationSettingsCacheTimeoutInMinutes", 1); }
            }

            public int ClubCacheTimeoutInMinutes
            {
                get { return GetInt("ClubCacheTimeoutInMinutes", 1); }
            }

            public TimeSpan ClubCacheTimeout
            {
                get { return TimeSpan.FromMinutes(ClubCacheTimeoutInMinutes); }
            }

            public TimeSpan OutputCacheTimeout
            {
                get
                {
                    return TimeSpan.FromMinutes(GetInt("OutputCacheTimeoutInMinutes", 10));
                }
            }

            public bool EnableOutputCache
            {
                get { return OutputCacheTimeout.TotalMinutes > 0; }
            }

            public TimeSpan CacheMaxAge
            {
                get { return TimeSpan.FromMinutes(GetInt("CacheMaxAge", 10)); }
            }

            /// <summary>
            /// The default is passed to the INI reader as invariant-culture text. A blank or
            /// non-integer value such as "ten" also yields defaultValue instead of throwing, and
            /// surrounding spaces are trimmed, so " 5 " gives 5.
            /// </summary>
            private static int GetInt(string settingName, int defaultValue)
            {
                var value = Config.GetIniSetting(InternetTicketingApplication.CommonIniFile, IniSection, settingName, defaultValue.ToString(CultureInfo.InvariantCulture));
                int valueAsInt;
                if (!string.IsNullOrWhiteSpace(value) && int.TryParse(value.Trim(), out valueAsInt))
                {
                    return valueAsInt;
                }

                return defaultValue;
            }
        #endregion
    }
}
