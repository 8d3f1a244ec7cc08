/*
 * Builds ticketing-site URLs from static state that Initialize sets once: the instance's base URI
 * and the path configuration. Calling GetOnlineShopUrl before Initialize fails on the null fields.
 */
namespace InternetTicketing.Infrastructure.Routing
{
    using System;

    using InternetTicketing.Infrastructure.Mobile;
    using InternetTicketing.Infrastructure.Routing.Configuration;

    /// <summary>
    /// URLs of the ticketing site's pages: the base URI of the instance plus the page's configured path.
    /// </summary>
    public static class TicketingUrls
    {
        private static Uri _baseUri;
        private static ITicketingPagesPathConfiguration _pagesPathConfiguration;

        public static bool EnableSeatFirstOrdering { get; private set; }

        public static void Initialize(Uri ticketingUri, Uri ticketingMobileUri, ITicketingPagesPathConfiguration ticketingPagesPathConfiguration, VistaWebInstance vistaWebInstance, bool enableSeatFirstOrdering)
        {
            // Only Mobile takes the mobile URI; Desktop and Ticketing both use ticketingUri.
            _baseUri = vistaWebInstance == VistaWebInstance.Mobile ? ticketingMobileUri : ticketingUri;
            _pagesPathConfiguration = ticketingPagesPathConfiguration;
            EnableSeatFirstOrdering = enableSeatFirstOrdering;
        }

        public static string GetOnlineShopUrl() =>
            SiteUrl.Build(_baseUri, _pagesPathConfiguration.GetPagePath("OnlineShop"), true, false);
    }
}
