/*
 * Supplies the site base URIs: ticketing and browsing, each in a desktop and a mobile form, plus a
 * desktop and a mobile CDN URI. Each is a string system setting returned as stored and read on
 * every access. No validation or trailing-slash handling happens here.
 */
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class SiteUriSettings : ISiteUriSettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public SiteUriSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public string TicketingUri
        {
            get { return _configurationRepository.GetSystemSetting<string>("TicketingUri"); }
        }

        public string TicketingMobileUri
        {
            get { return _configurationRepository.GetSystemSetting<string>("TicketingMobileUri"); }
        }

        public string BrowsingUri
        {
            get { return _configurationRepository.GetSystemSetting<string>("BrowsingUri"); }
        }

        public string BrowsingMobileUri
        {
            get { return _configurationRepository.GetSystemSetting<string>("BrowsingMobileUri"); }
        }


        /// <summary>
        /// The CDN pair follows the same desktop and mobile split as the site URIs above. Like
        /// every key in this class, it has no IT_ prefix.
        /// </summary>
        public string InternetTicketingCdnUri
        {
            get { return _configurationRepository.GetSystemSetting<string>("InternetTicketingCdnUri"); }
        }

        public string InternetTicketingMobileCdnUri
        {
            get { return _configurationRepository.GetSystemSetting<string>("InternetTicketingMobileCdnUri"); }
        }
    }
}
