/*
 * Grants admin access only to requests that ASP.NET reports as local, using the current
 * HttpContextBase from the provider.
 */
namespace InternetTicketing.Domain.Services
{
    using Vista.Web.Contexts;

    /// <summary>
    /// Admin access is a request made from the server itself.
    /// </summary>
    public class SalesAvailabilitySecurityOverrideService : ISalesAvailabilitySecurityOverrideService
    {
        private readonly IHttpContextBaseProvider _httpContextBaseProvider;

        public SalesAvailabilitySecurityOverrideService(IHttpContextBaseProvider httpContextBaseProvider)
        {
            _httpContextBaseProvider = httpContextBaseProvider;
        }

        public bool IsAdminAccess()
        {
            var context = _httpContextBaseProvider.GetContext();
            // When the provider has no current context, access is denied rather than an exception
            // thrown.
            return context != null && context.Request.IsLocal;
        }
    }
}
