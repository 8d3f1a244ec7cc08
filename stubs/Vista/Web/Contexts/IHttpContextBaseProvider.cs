// Stand-in: the maker's provider of the current HTTP context.
namespace Vista.Web.Contexts
{
    using System.Web;

    public interface IHttpContextBaseProvider
    {
        /// <summary>The current context, or null outside a request.</summary>
        HttpContextBase GetContext();
    }
}
