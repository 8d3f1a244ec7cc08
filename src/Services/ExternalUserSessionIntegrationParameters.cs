/*
 * Holds two string constants that name the parameters for the external user session id and the
 * browsing site URI.
 */
namespace InternetTicketing.Domain.Services
{
    public static class ExternalUserSessionIntegrationParameters
    {
        public const string UserSessionId = "setUserSessionId";
        public const string BrowsingSiteUri = "setBrowsingSiteUri";
    }
}
