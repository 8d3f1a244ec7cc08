/*
 * Reads shared ini settings and, at startup, turns configured site addresses into URIs for the
 * static URL holders. RegisterSiteUrls reads the raw strings and adds trailing slashes. For each
 * desktop/mobile pair it fills a missing side from the other, and throws when both sides are
 * missing. Only after all three pairs pass does it initialize BrowsingUrls, TicketingUrls and
 * ContentDelivery, and set the CSS theme name and versioner.
 */
namespace InternetTicketing.Domain
{
    using System;

    using InternetTicketing.Domain.Configuration;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Mobile;
    using InternetTicketing.Infrastructure.Routing;
    using InternetTicketing.Infrastructure.Routing.Configuration;

    using Vista.Common;
    using Vista.Connect.Services;
    using Vista.Web.Utilities;

    public static class InternetTicketingApplication
    {
        public const string CommonIniFile = "InternetTicketing";

        /// <summary>
        /// Adds the enum's text to the ini name only for the mobile instance, giving
        /// "InternetTicketingMobile". Every other instance gets "InternetTicketing".
        /// </summary>
        public static string LogFileName(VistaWebInstance vistaWebInstance)
        {
            var fileName = CommonIniFile;
            if (vistaWebInstance == VistaWebInstance.Mobile)
            {
                fileName += VistaWebInstance.Mobile;
            }

            return fileName;
        }
            
        /// <summary>
        /// Expression-bodied, so the ini file is read again on every access. Nothing is cached
        /// here.
        /// </summary>
        public static string DatabaseAppId => Config.GetIniSetting(CommonIniFile, "GENERAL", "DBAppId", "WEBFRAMEWORK");

        /// <summary>
        /// Only an exact "Y" turns tracing on. "y" or "Yes" gives false.
        /// </summary>
        public static bool TraceLog => Config.GetIniSetting(CommonIniFile, "General", "WriteTraceLog", "N") == "Y";
    }

    /// <summary>
    /// Gets its settings sources and the web instance through the constructor, then does its work
    /// in one call to RegisterSiteUrls.
    /// </summary>
    public class InternetTicketingAppStartup
    {
        private const string DefaultThemeName = "_default";

        private readonly IInternetTicketingConfigurationService _settingsService;
        private readonly IBrowsingPagesPathConfiguration _browsingPagesPathConfiguration;
        private readonly IBrowsingSiteUriProvider _browsingSiteUriProvider;
        private readonly ITicketingPagesPathConfiguration _ticketingPagesPathConfiguration;
        private readonly IConfigurationService _configurationService;
        private readonly VistaWebInstance _vistaWebInstance;
        private readonly ISiteUriSettings _siteUriSettings;

        public InternetTicketingAppStartup(IInternetTicketingConfigurationService settingsService, IBrowsingPagesPathConfiguration browsingPagesPathConfiguration, IBrowsingSiteUriProvider browsingSiteUriProvider, ITicketingPagesPathConfiguration ticketingPagesPathConfiguration, IConfigurationService configurationService, ISiteUriSettings siteUriSettings, VistaWebInstance vistaWebInstance)
        {
            _settingsService = settingsService;
            _browsingPagesPathConfiguration = browsingPagesPathConfiguration;
            _browsingSiteUriProvider = browsingSiteUriProvider;
            _ticketingPagesPathConfiguration = ticketingPagesPathConfiguration;
            _configurationService = configurationService;
            _siteUriSettings = siteUriSettings;
            _vistaWebInstance = vistaWebInstance;
        }

        /// <summary>
        /// Desktop and mobile addresses are paired: at least one of each pair must be set, and a
        /// missing one copies its partner. All checks run before any static holder is initialized,
        /// so a throw leaves none of them half set up.
        /// </summary>
        public void RegisterSiteUrls()
        {
            var ticketingUrl = _siteUriSettings.TicketingUri;
            var ticketingMobileUrl = _siteUriSettings.TicketingMobileUri;
            var browsingUrl = _siteUriSettings.BrowsingUri;
            var browsingMobileUrl = _siteUriSettings.BrowsingMobileUri;

            var connectCdnUrl = _configurationService.ConnectCdnUri;
            var internetTicketingCdnUrl = _siteUriSettings.InternetTicketingCdnUri;
            var internetTicketingMobileCdnUrl = _siteUriSettings.InternetTicketingMobileCdnUri;

            var enableSeatFirstOrdering = _settingsService.EnableSeatFirstOrdering;

            Uri browsingUri = null;
            Uri browsingMobileUri = null;
            Uri ticketingUri = null;
            Uri ticketingMobileUri = null;
            Uri cdnUri = null;
            Uri cdnMobileUri = null;
            Uri connectCdn = null;

            // Add trailing slashes
            if (!string.IsNullOrWhiteSpace(browsingUrl))
            {
                // A non-blank but malformed address makes the Uri constructor throw, which stops
                // startup here.
                browsingUri = new Uri(UrlUtilities.AddTrailingSlashToUrl(browsingUrl));
            }

            if (!string.IsNullOrWhiteSpace(browsingMobileUrl))
            {
                browsingMobileUri = new Uri(UrlUtilities.AddTrailingSlashToUrl(browsingMobileUrl));
            }

            if (!string.IsNullOrWhiteSpace(ticketingUrl))
            {
                ticketingUri = new Uri(UrlUtilities.AddTrailingSlashToUrl(ticketingUrl));
            }

            if (!string.IsNullOrWhiteSpace(ticketingMobileUrl))
            {
                ticketingMobileUri = new Uri(UrlUtilities.AddTrailingSlashToUrl(ticketingMobileUrl));
            }

            if (!string.IsNullOrWhiteSpace(internetTicketingCdnUrl))
            {
                cdnUri = new Uri(UrlUtilities.AddTrailingSlashToUrl(internetTicketingCdnUrl));
            }

            if (!string.IsNullOrWhiteSpace(internetTicketingMobileCdnUrl))
            {
                cdnMobileUri = new Uri(UrlUtilities.AddTrailingSlashToUrl(internetTicketingMobileCdnUrl));
            }

            // Example: only BrowsingMobileUri configured means both browsingUri and
            // browsingMobileUri end up pointing at the mobile address.
            if (browsingUri == null && browsingMobileUri == null)
            {
                throw new Exception("No browsing URI configured");
            }

            if (browsingUri == null)
            {
                browsingUri = browsingMobileUri;
            }

            if (browsingMobileUri == null)
            {
                browsingMobileUri = browsingUri;
            }

            if (ticketingUri == null && ticketingMobileUri == null)
            {
                throw new Exception("No ticketing URI configured");
            }

            if (ticketingUri == null)
            {
                ticketingUri = ticketingMobileUri;
            }

            if (ticketingMobileUri == null)
            {
                ticketingMobileUri = ticketingUri;
            }

            if (cdnUri == null && cdnMobileUri == null)
            {
                throw new Exception("No Internet Ticketing CDN URI configured");
            }

            if (cdnUri == null)
            {
                cdnUri = cdnMobileUri;
            }

            if (cdnMobileUri == null)
            {
                cdnMobileUri = cdnUri;
            }

            // The Connect CDN address is optional and has no mobile partner. It stays null when
            // its setting is null.
            if (connectCdnUrl != null)
            {
                connectCdn = new Uri(UrlUtilities.AddTrailingSlashToUrl(connectCdnUrl));
            }

            // Gets the normalized pair plus path configuration; the instance decides which of the
            // pair applies.
            BrowsingUrls.Initialize(
                browsingUri,
                browsingMobileUri,
                _browsingPagesPathConfiguration,
                _browsingSiteUriProvider,
                _vistaWebInstance);

            TicketingUrls.Initialize(
                ticketingUri,
                ticketingMobileUri,
                _ticketingPagesPathConfiguration,
                _vistaWebInstance,
                enableSeatFirstOrdering);
            
            // connectCdn may be null here, while both site CDN URIs are sure to be set.
            ContentDelivery.Initialize(
                connectCdn,
                cdnUri,
                cdnMobileUri,
                _vistaWebInstance);

            // A blank or missing theme name falls back to "_default".
            ContentDelivery.CssThemeName = string.IsNullOrWhiteSpace(_settingsService.CssThemeName) ? DefaultThemeName : _settingsService.CssThemeName;
            // The versioner reads CssThemeVersionNumber once when it is built. Later changes to
            // the setting are not seen until this method runs again.
            ContentDelivery.CssThemeVersioner = new CssThemeManualFileEditVersioner(_settingsService);
        }
    }
}
