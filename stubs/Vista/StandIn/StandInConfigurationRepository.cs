// Stand-in: the maker's system settings repository, over VistaData.SystemSettings.
namespace Vista.StandIn
{
    using System;
    using System.Globalization;
    using Vista.Connect.Repositories;

    public class StandInConfigurationRepository : IConfigurationRepository
    {
        /// <summary>Converts the setting's text: Y/N or True/False for bool; default(T) when missing or blank.</summary>
        public T GetSystemSetting<T>(string settingName)
        {
            string value;
            if (!VistaData.Current.SystemSettings.TryGetValue(settingName, out value) || value == null)
            {
                return default(T);
            }

            if (typeof(T) == typeof(string))
            {
                return (T)(object)value;
            }

            value = value.Trim();
            if (value.Length == 0)
            {
                return default(T);
            }

            if (typeof(T) == typeof(bool))
            {
                return (T)(object)(value.Equals("Y", StringComparison.OrdinalIgnoreCase) || value.Equals("True", StringComparison.OrdinalIgnoreCase));
            }

            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
