// Stand-in: the maker's provider of the current HTTP context.
namespace Vista.StandIn
{
    using System.Web;
    using Vista.Web.Contexts;

    public class StandInHttpContextBaseProvider : IHttpContextBaseProvider
    {
        public HttpContextBase GetContext()
        {
            return HttpContext.Current == null ? null : new HttpContextWrapper(HttpContext.Current);
        }
    }
}
