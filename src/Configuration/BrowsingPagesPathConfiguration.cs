using System;
using System.Linq;
using InternetTicketing.Domain.Services;
using InternetTicketing.Infrastructure.Mobile;
using InternetTicketing.Infrastructure.Routing.Configuration;
using Vista.Common;

namespace InternetTicketing.Domain.Configuration
{
    /// <summary>
    /// Reads the browsing site's page paths (section [Paths]) and whether an external browsing site
    /// is enabled ([ExternalBrowsingSite] Enabled=Y) from the browsing ini file of the web instance.
    /// </summary>
    public class BrowsingPagesPathConfiguration : IniSettings, IBrowsingPagesPathConfiguration
    {
        private readonly IInternetTicketingConfigurationService _configurationService;
        private readonly string _iniFile;

        public BrowsingPagesPathConfiguration(VistaWebInstance vistaWebInstance, IInternetTicketingConfigurationService configurationService)
        {
            _configurationService = configurationService;
            _iniFile = vistaWebInstance == VistaWebInstance.Mobile ? "InternetTicketingMobile_Browsing" : "InternetTicketing_Browsing";
        }

        public bool IsExternalBrowsingSiteEnabled()
        {
            return string.Equals(Config.GetIniSetting(_iniFile, "ExternalBrowsingSite", "Enabled", "N"), "Y", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Accepts an absolute http or https URI whose host is one of the allowed redirect target hosts.
        /// </summary>
        public bool ValidateBaseUri(Uri uri)
        {
            return uri.IsAbsoluteUri
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && _configurationService.AllowedRedirectTargetHosts.Any(host => string.Equals(host.Trim(), uri.Host, StringComparison.OrdinalIgnoreCase));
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
