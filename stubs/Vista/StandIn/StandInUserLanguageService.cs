// Stand-in: the maker's visitor language service: the UserLanguage cookie.
namespace Vista.StandIn
{
    using System;
    using Vista.Web.Contexts;
    using Vista.Web.Language;

    public class StandInUserLanguageService : IUserLanguageService
    {
        private readonly IHttpContextBaseProvider _httpContextBaseProvider;

        public StandInUserLanguageService(IHttpContextBaseProvider httpContextBaseProvider)
        {
            _httpContextBaseProvider = httpContextBaseProvider;
        }

        /// <summary>True when the current request's UserLanguage cookie is "Alt" (any case).</summary>
        public bool IsAltLang()
        {
            var cookie = _httpContextBaseProvider.GetContext()?.Request.Cookies["UserLanguage"];
            return cookie != null && string.Equals(cookie.Value, "Alt", StringComparison.OrdinalIgnoreCase);
        }
    }
}
