// Stand-in: the maker's reader of the current request's parameters.
namespace Vista.StandIn
{
    using Vista.Web.Contexts;
    using Vista.Web.Repository;

    public class StandInWebRequestParameterRepository : IWebRequestParameterRepository
    {
        private readonly IHttpContextBaseProvider _httpContextBaseProvider;

        public StandInWebRequestParameterRepository(IHttpContextBaseProvider httpContextBaseProvider)
        {
            _httpContextBaseProvider = httpContextBaseProvider;
        }

        public string GetParameterValue(string parameterName)
        {
            var request = _httpContextBaseProvider.GetContext()?.Request;
            return request == null ? null : request.QueryString[parameterName] ?? request.Form[parameterName];
        }
    }
}
