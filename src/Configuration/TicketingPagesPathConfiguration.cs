using InternetTicketing.Infrastructure.Mobile;
using InternetTicketing.Infrastructure.Routing.Configuration;

namespace InternetTicketing.Domain.Configuration
{
    /// <summary>
    /// Reads the ticketing site's page paths (section [Paths]) from the ticketing ini file of the web instance.
    /// </summary>
    public class TicketingPagesPathConfiguration : IniSettings, ITicketingPagesPathConfiguration
    {
        private readonly string _iniFile;

        public TicketingPagesPathConfiguration(VistaWebInstance vistaWebInstance)
        {
            _iniFile = vistaWebInstance == VistaWebInstance.Mobile ? "InternetTicketingMobile_Ticketing" : "InternetTicketing_Ticketing";
        }

        /// <summary>
        /// Throws if the page has no path.
        /// </summary>
        public string GetPagePath(string pageName)
        {
            return GetSetting(_iniFile, "Paths", pageName);
        }
    }
}
