/*
 * Declares browsing, ticketing and CDN base URIs as strings, each with a separate mobile variant.
 */
namespace InternetTicketing.Domain.Configuration
{
    public interface ISiteUriSettings
    {
        string BrowsingUri { get; }
        string BrowsingMobileUri { get; }
        string TicketingUri { get; }
        string TicketingMobileUri { get; }
        string InternetTicketingCdnUri { get; }
        string InternetTicketingMobileCdnUri { get; }
    }
}
