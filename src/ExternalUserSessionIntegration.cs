/*
 * Applies session-linking values that an external browsing site passes on the request, and does so
 * only when the external browsing site is enabled in path configuration. Configure reads two
 * request parameters. A non-blank user session id is written through the user session service and
 * then pushed onto any in-progress order. A non-blank browsing URI is parsed, checked against the
 * configured base URIs and stored in session state. The id is linked before the URI is checked, so
 * a rejected URI throws after the session id has already been applied.
 */
namespace InternetTicketing.Domain
{
    using System;
    using System.Security;

    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Routing;
    using InternetTicketing.Infrastructure.Routing.Configuration;

    using Vista.Connect.Services;
    using Vista.ServiceLocation;
    using Vista.Web.Repository;

    public static class ExternalUserSessionIntegration
    {
        public static void Configure()
        {
            var pathConfiguration = ServiceLocator.Current.Get<IBrowsingPagesPathConfiguration>();

            if (!pathConfiguration.IsExternalBrowsingSiteEnabled())
            {
                return;
            }

            var requestParameterRepository = ServiceLocator.Current.Get<IWebRequestParameterRepository>();

            // link userSessionId provided from an external site
            var userSessionIdOverride = requestParameterRepository.GetParameterValue(ExternalUserSessionIntegrationParameters.UserSessionId);
            // Blank or missing values are ignored, so a request without this parameter leaves the
            // current session cookie as it is.
            if (!string.IsNullOrWhiteSpace(userSessionIdOverride))
            {
                LinkUserSessionId(userSessionIdOverride);
            }

            // link browsing site uri provided from an external site
            var browsingUriOverride = requestParameterRepository.GetParameterValue(ExternalUserSessionIntegrationParameters.BrowsingSiteUri);
            if (!string.IsNullOrWhiteSpace(browsingUriOverride))
            {
                LinkBrowsingSiteUri(browsingUriOverride);
            }
        }

        private static void LinkUserSessionId(string userSessionId)
        {
            var userSessionService = ServiceLocator.Current.Get<IUserSessionService>();
            
            // Any non-blank id makes SetUserSessionId replace the session cookie, even when the
            // request already carries one.
            userSessionService.SetUserSessionId(userSessionId);

            var orderService = ServiceLocator.Current.Get<IOrderService>();
            
            // The in-progress order is looked up only after the new session id is set; with no
            // order there is nothing to update.
            var currentOrder = orderService.GetEntireInProgressOrder(null);
            if (currentOrder == null)
            {
                return; 
            }

            // Reached only when an in-progress order exists.
            orderService.SetDefaultCurrentSessionId(currentOrder);
        }

        private static void LinkBrowsingSiteUri(string browsingUriOverride)
        {
            var userSessionStateService = ServiceLocator.Current.Get<IUserSessionStateService>();
            var pathConfiguration = ServiceLocator.Current.Get<IBrowsingPagesPathConfiguration>();

            // validate browsing uri
            Uri browsingUri;
            // Only absolute URIs pass. A relative value such as "/films" fails here and raises an
            // ArgumentException naming the value.
            if (!Uri.TryCreate(browsingUriOverride, UriKind.Absolute, out browsingUri))
            {
                throw new ArgumentException(string.Format("Specified setBrowsingUri value {0} is not a valid uri.", browsingUriOverride));
            }

            // A well-formed URI must still pass the configured base-URI check, otherwise a
            // SecurityException is thrown and nothing is stored.
            if (!pathConfiguration.ValidateBaseUri(browsingUri))
            {
                throw new SecurityException(string.Format("Specified setBrowsingUri value {0} is not permitted.", browsingUri));
            }

            // Stored in session state, where OverridableBrowsingSiteUriProvider reads it in place
            // of the configured browsing URI.
            userSessionStateService.ExternalUserSessionBrowserSiteUri = browsingUri;
        }
    }
}
