namespace InternetTicketing.Infrastructure.Routing
{
    using System;

    using InternetTicketing.Infrastructure.Mobile;
    using InternetTicketing.Infrastructure.Routing.Configuration;

    /// <summary>
    /// URLs of the browsing site's pages: the base URI plus the page's configured path
    /// (<see cref="IBrowsingPagesPathConfiguration.GetPagePath"/>, by the page names below).
    /// </summary>
    public static class BrowsingUrls
    {
        private static Uri _browsingUri;
        private static Uri _browsingMobileUri;
        private static IBrowsingPagesPathConfiguration _pagesPathConfiguration;
        private static IBrowsingSiteUriProvider _browsingSiteUriProvider;
        private static VistaWebInstance _vistaWebInstance;

        /// <summary>
        /// Called at start. The desktop base comes from <paramref name="browsingSiteUriProvider"/>, which gives
        /// the configured <paramref name="browsingUri"/> unless the session has an external browsing site.
        /// </summary>
        public static void Initialize(Uri browsingUri, Uri browsingMobileUri, IBrowsingPagesPathConfiguration browsingPagesPathConfiguration, IBrowsingSiteUriProvider browsingSiteUriProvider, VistaWebInstance vistaWebInstance)
        {
            _browsingUri = browsingUri;
            _browsingMobileUri = browsingMobileUri;
            _pagesPathConfiguration = browsingPagesPathConfiguration;
            _browsingSiteUriProvider = browsingSiteUriProvider;
            _vistaWebInstance = vistaWebInstance;
        }

        public static string GetHomeUrl() => GetHomeUrl(_vistaWebInstance, true);

        public static string GetHomeUrl(VistaWebInstance vistaWebInstance, bool withAbsoluteUrl) =>
            SiteUrl.Build(GetBaseUri(vistaWebInstance), _pagesPathConfiguration.GetPagePath("Home"), withAbsoluteUrl, false);

        public static string GetNowShowingUrl() => Build("NowShowing");

        public static string GetComingSoonUrl() => Build("ComingSoon");

        public static string GetCinemasUrl() => Build("Cinemas");

        public static string GetEventsAndExperiencesUrl() => Build("EventsAndExperiences");

        public static string GetEventUrl(string eventId) => Build("Event", eventId);

        public static string GetExperienceUrl(string shortName) => Build("Experience", shortName);

        public static string GetLoyaltyClubsUrl() => Build("LoyaltyClubs");

        public static string GetLoyaltyClubUrl(string clubId) => Build("LoyaltyClub", clubId);

        public static string GetLoyaltySwitchClubUrl(string clubId) => Build("LoyaltySwitchClub", clubId);

        public static string GetLoyaltyClubMembershipProgramsUrl(string clubId) => Build("LoyaltyClubMembershipPrograms", clubId);

        public static string GetLoyaltyClubSignupUrl(string clubId) => Build("LoyaltyClubSignup", clubId);

        public static string GetActivateCardUrl() => Build("ActivateCard");

        public static string GetLoyaltyHomePageUrl(bool withAbsoluteUrl, bool withNewWindowLayout = false) =>
            SiteUrl.Build(GetBaseUri(_vistaWebInstance), _pagesPathConfiguration.GetPagePath("LoyaltyHomePage"), withAbsoluteUrl, withNewWindowLayout);

        public static string GetLoyaltyActivationPageUrl(string memberId, string activationCode, bool withNewWindowLayout) =>
            SiteUrl.Build(GetBaseUri(_vistaWebInstance), _pagesPathConfiguration.GetPagePath("LoyaltyActivation"), true, withNewWindowLayout, memberId, activationCode);

        /// <summary>
        /// Where a purchase is confirmed to an external browsing site; null unless one is enabled and the
        /// session's browsing site is an external one, not the configured browsing URI.
        /// </summary>
        public static string GetPurchaseCallbackUrl() =>
            _pagesPathConfiguration.IsExternalBrowsingSiteEnabled() && _browsingSiteUriProvider.GetBrowsingSiteUri() != _browsingUri
                ? Build("PurchaseCallback") : null;

        private static string Build(string pageName, params string[] ids) =>
            SiteUrl.Build(GetBaseUri(_vistaWebInstance), _pagesPathConfiguration.GetPagePath(pageName), true, false, ids);

        private static Uri GetBaseUri(VistaWebInstance vistaWebInstance) =>
            vistaWebInstance == VistaWebInstance.Mobile ? _browsingMobileUri : _browsingSiteUriProvider.GetBrowsingSiteUri();
    }
}
