// Stand-in: the maker's reader of request parameters.
namespace Vista.Web.Repository
{
    public interface IWebRequestParameterRepository
    {
        /// <summary>The parameter from the query string, else the form; null when absent.</summary>
        string GetParameterValue(string parameterName);
    }
}
