/*
 * Keeps the external browsing site URI in the HTTP session under one fixed key. Each get or set
 * builds a new HttpSessionService over the context provider, so this object itself holds no
 * session data between calls.
 */
namespace InternetTicketing.Domain.Services
{
    using System;

    using Vista.Web.Contexts;

    public class UserSessionStateService : IUserSessionStateService
    {
        private const string ExternalUserSessionBrowserSiteUriKey = "ExternalUserSessionBrowserSiteUri";
       
        private readonly IHttpContextBaseProvider _httpContextBaseProvider;

        public UserSessionStateService(IHttpContextBaseProvider httpContextProvider)
        {
            _httpContextBaseProvider = httpContextProvider;
        }

        public Uri ExternalUserSessionBrowserSiteUri
        {
            get
            {
                var sessionService = new Infrastructure.HttpSession.HttpSessionService(_httpContextBaseProvider);
                // Returns whatever the session holds under the key.
                // OverridableBrowsingSiteUriProvider treats a null here as no override.
                return sessionService.GetValue<Uri>(ExternalUserSessionBrowserSiteUriKey);
            }
            set
            {
                var sessionService = new Infrastructure.HttpSession.HttpSessionService(_httpContextBaseProvider);
                // Setting null through this setter passes null to the session service under the
                // same key.
                sessionService.SetValue(ExternalUserSessionBrowserSiteUriKey, value);
            }
        }
    }
}
