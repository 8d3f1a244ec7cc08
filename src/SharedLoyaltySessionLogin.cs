/*
 * On each request carrying a UserSessionId, signs the user in to the shared loyalty session when
 * that id differs from the stored one. It returns early when the id is empty, the URL contains
 * "SignInThirdParty", session sync is off, the id is unchanged (case-insensitive), or validation
 * fails. Otherwise it signs in the validated member with the session expiry date, then stores the
 * new id.
 */
namespace InternetTicketing.Domain
{
    using System;
    using System.Linq;
    using System.Web;

    using InternetTicketing.Domain.Services;
    using InternetTicketing.Domain.Services.Requests.Authentication;

    using Vista.Connect.Services;
    using Vista.ServiceLocation;

    /// <summary>
    /// Handles session login for third parties that use the shared loyalty session experience.
    /// </summary>
    public static class SharedLoyaltySessionLogin
    {
        /// <summary>
        /// Configures this thirdparty request.
        /// </summary>
        /// <param name="application">The application.</param>
        public static void Configure(HttpApplication application)
        {
            // HttpRequest's indexer looks in the query string, form, cookies and server variables.
            const string UserSessionId = "UserSessionId";
            var userSessionId = application.Request[UserSessionId];
            
            // exit if there's no UserSessionId, or log out is required
            if (string.IsNullOrEmpty(userSessionId) || application.Request.Url.ToString().Contains("SignInThirdParty"))
            {
                return;
            }

            var internetTicketingConfigurationService = ServiceLocator.Current.Get<InternetTicketingConfigurationService>();
            if (!internetTicketingConfigurationService.EnableThirdPartySessionSync)
            {
                return;
            }

            var userSessionService = ServiceLocator.Current.Get<IUserSessionService>();

            // exit early if sessionId hasn't changed
            if (string.Equals(userSessionId, userSessionService.GetUserSessionId(), StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            var authenticationService = ServiceLocator.Current.Get<IAuthenticationService>();

            var getAuthenticatedMemberResponse =
                authenticationService.GetAuthenticatedMember(
                    new GetAuthenticatedMemberRequest
                    {
                        UserSessionId = userSessionId
                    });

            // An id that fails validation is ignored, and the current sign-in and stored id stay
            // as they are.
            if (!getAuthenticatedMemberResponse.ValidationSuccessful)
            {
                return;
            }

            authenticationService.SignIn(
                new SignInRequest
                {
                    ValidatedMember = getAuthenticatedMemberResponse.ValidatedMember,
                    SessionExpiryDate = getAuthenticatedMemberResponse.ValidatedMemberSessionExpiryDate
                });

            // Stored only after SignIn returns. If SignIn throws, the old id remains, so the next
            // request with this id tries again.
            userSessionService.SetUserSessionId(userSessionId);
        }
    }
}
