namespace InternetTicketing.Infrastructure.Routing
{
    using System;
    using System.Linq;

    /// <summary>
    /// Joins a site's base URI and a configured page path.
    /// </summary>
    internal static class SiteUrl
    {
        /// <summary>
        /// The query marker that asks a page for its new-window layout.
        /// </summary>
        public const string NewWindowLayoutQuery = "layout=newwindow";

        /// <param name="pagePath">Relative to the base; "/" is the base itself. "{0}", "{1}"… take the ids.</param>
        /// <param name="ids">Escaped with Uri.EscapeDataString before they are put into the path.</param>
        public static string Build(Uri baseUri, string pagePath, bool withAbsoluteUrl, bool withNewWindowLayout, params string[] ids)
        {
            var path = string.Format(pagePath, ids.Select(id => (object)Uri.EscapeDataString(id)).ToArray()).TrimStart('/');
            var uri = new Uri(baseUri, path);
            var url = withAbsoluteUrl ? uri.AbsoluteUri : uri.PathAndQuery;

            if (withNewWindowLayout)
            {
                url += (uri.Query.Length == 0 ? "?" : "&") + NewWindowLayoutQuery;
            }

            return url;
        }
    }
}
