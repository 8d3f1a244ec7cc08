/*
 * Picks the browsing site URI for the current user. The external override held in session state is
 * used when present; otherwise the configured browsing URI is used. In both cases the result ends
 * with a trailing slash. The override is written by ExternalUserSessionIntegration after
 * validation.
 */
namespace InternetTicketing.Domain.Routing
{
    using System;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Routing;
    using Vista.Web.Utilities;

    public class OverridableBrowsingSiteUriProvider : IBrowsingSiteUriProvider
    {
        private readonly IUserSessionStateService _userSessionStateService;

        private readonly IInternetTicketingConfigurationService _internetTicketingConfigurationService;

        public OverridableBrowsingSiteUriProvider(
            IUserSessionStateService userSessionStateService, 
            IInternetTicketingConfigurationService internetTicketingConfigurationService)
        {
            _userSessionStateService = userSessionStateService;
            _internetTicketingConfigurationService = internetTicketingConfigurationService;
        }

        public Uri GetBrowsingSiteUri()
        {
            // Null when the session holds no override, which sends the code to configuration.
            var browsingUriOverride = _userSessionStateService.ExternalUserSessionBrowserSiteUri;
          
            // if browsing uri override hasn't been set, use the uri from configuration
            var browsingSiteUri = browsingUriOverride ?? new Uri(_internetTicketingConfigurationService.BrowsingUri);

            // ensure any url has completion path set to nothing
            browsingSiteUri = new Uri(UrlUtilities.AddTrailingSlashToUrl(browsingSiteUri.ToString()));

            // Reached for both sources alike, so callers always get the slash-terminated form.
            return browsingSiteUri;
        }
    }
}
