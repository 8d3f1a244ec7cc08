/*
 * Builds the browsing site URI from configuration alone and returns it with a trailing slash.
 * Unlike the overridable provider, it ignores any session override.
 */
namespace InternetTicketing.Domain.Routing
{
    using System;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Routing;
    using Vista.Web.Utilities;

    public class DefaultBrowsingSiteUriProvider : IBrowsingSiteUriProvider
    {
        private readonly IInternetTicketingConfigurationService _internetTicketingConfigurationService;

        public DefaultBrowsingSiteUriProvider(IInternetTicketingConfigurationService internetTicketingConfigurationService)
        {
            _internetTicketingConfigurationService = internetTicketingConfigurationService;
        }

        public Uri GetBrowsingSiteUri()
        {
            // The Uri constructor throws if the configured value is null or is not a valid
            // absolute URI.
            var browsingSiteUri = new Uri(_internetTicketingConfigurationService.BrowsingUri);

            // ensure any url has completion path set to nothing
            browsingSiteUri = new Uri(UrlUtilities.AddTrailingSlashToUrl(browsingSiteUri.ToString()));
            
            // The URI is turned into a string so the helper can add the slash, then parsed again
            // as a Uri.
            return browsingSiteUri;
        }
    }
}
