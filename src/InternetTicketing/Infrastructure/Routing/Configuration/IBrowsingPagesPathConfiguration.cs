namespace InternetTicketing.Infrastructure.Routing.Configuration
{
    using System;

    /// <summary>
    /// Page paths of the browsing site, and whether an external browsing site may take its place.
    /// </summary>
    public interface IBrowsingPagesPathConfiguration
    {
        bool IsExternalBrowsingSiteEnabled();

        /// <summary>
        /// Whether an external browsing site may be served from this base URI.
        /// </summary>
        bool ValidateBaseUri(Uri uri);

        /// <summary>
        /// The path of a page, relative to the site's base URI.
        /// </summary>
        string GetPagePath(string pageName);
    }
}
