namespace InternetTicketing.Infrastructure.Mobile
{
    using System;
    using System.Configuration;

    /// <summary>
    /// Reads the instance from the appSetting "VistaWebInstance"; Desktop when it is absent.
    /// </summary>
    public class WebConfigVistaWebInstanceProvider : IVistaWebInstanceProvider
    {
        private const string AppSettingKey = "VistaWebInstance";

        public VistaWebInstance GetVistaWebInstance()
        {
            var value = ConfigurationManager.AppSettings[AppSettingKey];

            return string.IsNullOrWhiteSpace(value)
                ? VistaWebInstance.Desktop
                : (VistaWebInstance)Enum.Parse(typeof(VistaWebInstance), value, true);
        }
    }
}
