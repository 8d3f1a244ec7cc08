/*
 * Reads ticketing-site INI settings, choosing the mobile or desktop ticketing file by the instance
 * fixed at construction. It relies on the base GetSetting to throw when a value is missing or
 * blank.
 */
using InternetTicketing.Infrastructure.Mobile;

namespace InternetTicketing.Domain.Configuration
{
    public class TicketingIniSettings : IniSettings, IIniSettings
    {
        private readonly VistaWebInstance _vistaWebInstance;

        public TicketingIniSettings(VistaWebInstance vistaWebInstance)
        {
            _vistaWebInstance = vistaWebInstance;
        }
        public string WebServiceWebClientUrl { get { return GetTicketingSetting("Urls", "WSVistaWebClient"); } }

        private string GetTicketingSetting(string section, string iniSetting)
        {
            string ticketingConfigFile;
            // Mobile reads InternetTicketingMobile_Ticketing; every other instance reads
            // InternetTicketing_Ticketing.
            if (_vistaWebInstance == VistaWebInstance.Mobile)
            {
                ticketingConfigFile = "InternetTicketingMobile_Ticketing";
                
            }
            else
            {
                ticketingConfigFile = "InternetTicketing_Ticketing";
               
            }
            return GetSetting(ticketingConfigFile, section, iniSetting);
        }
    }
}
