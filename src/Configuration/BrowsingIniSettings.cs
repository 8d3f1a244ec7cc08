/*
 * Reads browsing-site INI settings, choosing the mobile or desktop browsing file by the instance
 * fixed at construction. A missing value makes the base GetSetting throw.
 */
using InternetTicketing.Infrastructure.Mobile;

namespace InternetTicketing.Domain.Configuration
{
    public class BrowsingIniSettings : IniSettings, IIniSettings
    {
        private readonly VistaWebInstance _vistaWebInstance;

        public BrowsingIniSettings(VistaWebInstance vistaWebInstance)
        {
            _vistaWebInstance = vistaWebInstance;
        }
        public string WebServiceWebClientUrl { get { return GetBrowsingSetting("Urls", "WSVistaWebClient"); } }

        private string GetBrowsingSetting(string section, string iniSetting)
        {
            string browsingConfigFile;
            // Any instance other than Mobile, Ticketing included, reads
            // InternetTicketing_Browsing.
            if (_vistaWebInstance == VistaWebInstance.Mobile)
            {
                browsingConfigFile = "InternetTicketingMobile_Browsing";
            }
            else
            {
                browsingConfigFile = "InternetTicketing_Browsing";
            }

            return GetSetting(browsingConfigFile, section, iniSetting);
        }
    }
}
