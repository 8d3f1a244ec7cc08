namespace InternetTicketing.Infrastructure.HttpSession
{
    using Vista.Web.Contexts;

    /// <summary>
    /// Typed access to the session state of the current request.
    /// </summary>
    public class HttpSessionService
    {
        private readonly IHttpContextBaseProvider _httpContextBaseProvider;

        public HttpSessionService(IHttpContextBaseProvider httpContextBaseProvider)
        {
            _httpContextBaseProvider = httpContextBaseProvider;
        }

        /// <summary>
        /// The stored value, or default(T) when there is none (or no session, as for a static file's request).
        /// </summary>
        public T GetValue<T>(string key)
        {
            var value = _httpContextBaseProvider.GetContext()?.Session?[key];

            return value is T typed ? typed : default(T);
        }

        public void SetValue<T>(string key, T value)
        {
            _httpContextBaseProvider.GetContext().Session[key] = value;
        }
    }
}
