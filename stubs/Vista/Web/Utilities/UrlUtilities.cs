// Stand-in: the maker's URL helpers.
namespace Vista.Web.Utilities
{
    public static class UrlUtilities
    {
        public static string AddTrailingSlashToUrl(string url)
        {
            return url.EndsWith("/") ? url : url + "/";
        }
    }
}
