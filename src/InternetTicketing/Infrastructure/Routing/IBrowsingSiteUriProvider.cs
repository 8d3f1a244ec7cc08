/*
 * Supplies the browsing site's base URI, which BrowsingUrls uses for non-mobile pages.
 */
namespace InternetTicketing.Infrastructure.Routing
{
    using System;

    public interface IBrowsingSiteUriProvider
    {
        Uri GetBrowsingSiteUri();
    }
}
