namespace InternetTicketing.Infrastructure.Routing.Configuration
{
    /// <summary>
    /// Page paths of the ticketing site.
    /// </summary>
    public interface ITicketingPagesPathConfiguration
    {
        /// <summary>
        /// The path of a page, relative to the site's base URI.
        /// </summary>
        string GetPagePath(string pageName);
    }
}
