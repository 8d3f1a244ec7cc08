namespace InternetTicketing.Domain.Cookies
{
    using System;
    using System.Linq;
    using System.Web;

    using Vista.Connect.Services;
    using Vista.Web.Contexts;

    /// <summary>
    /// Stores the user session ID in a cookie. Every member does nothing, or returns null, when no
    /// HTTP context was supplied.
    /// </summary>
    public class UserSessionCookie : IUserSessionService
    {
        private const string UserSessionCookieName = "visSessionID";

        private readonly HttpContextBase _httpContext;

        public UserSessionCookie(HttpContextBase httpContext)
        {
            _httpContext = httpContext;
        }

        public void SetCurrentUserSessionId(string userSessionId)
        {
            if (_httpContext == null) return;

            // build the cookie
            var visSessionIDCookie = 
                new HttpCookie(UserSessionCookieName, userSessionId) { HttpOnly = true};

            // get the cookie to save on the response, 
            // regardless of whether it's already in the response or on the request
            SaveUserSessionCookieToResponse(visSessionIDCookie);
        }

        public string GetUserSessionId()
        {
            string userSessionId = null;

            if (_httpContext != null)
            {
                // The response is checked first, so an ID written earlier in this same request
                // wins over the one the browser sent.
                var sessionIdCookie = 
                    _httpContext.Response.Cookies.AllKeys.Contains(UserSessionCookieName)
                        ? _httpContext.Response.Cookies[UserSessionCookieName]
                        : _httpContext.Request.Cookies[UserSessionCookieName];

                if (sessionIdCookie != null)
                {
                    userSessionId = sessionIdCookie.Value;
                }
            }

            return userSessionId;
        }

        public void ResetUserSession()
        {
            if (_httpContext == null) return;

            // The new ID is applied only to the response, so Request.Cookies still holds the
            // previous value for the rest of this request.
            var userSessionId = GenerateUserSessionId();
            // HttpOnly is not set here because SaveUserSessionCookieToResponse sets it on every
            // saved cookie.
            var visSessionIDCookie = new HttpCookie(UserSessionCookieName, userSessionId);

            SaveUserSessionCookieToResponse(visSessionIDCookie);
        }

        /// <summary>
        /// Removing before adding leaves the response with one cookie of this name. Each save moves
        /// the expiry to one month from now.
        /// </summary>
        private void SaveUserSessionCookieToResponse(HttpCookie userSessionCookie)
        {
            // ensure the session cookie (which doesn't typically expire)
            // is only available over http, and can't be manipulated by client-side js.
            userSessionCookie.HttpOnly = true;

            // Limit the cookie expiry to 1 month - see http://msdn.microsoft.com/en-us/library/system.web.httpcookie.expires.aspx
            // If a cookie's expiry Date is not set, it expires when the user's session expires
            // In all likelihood this case is a second or more visit of the user's web session (no session cookie with expiry present yet)
            userSessionCookie.Expires = DateTime.Now.AddMonths(1);

            // remove any existing cookie and set the new one.
            _httpContext.Response.Cookies.Remove(UserSessionCookieName);
            _httpContext.Response.Cookies.Add(userSessionCookie);
        }

        private static string GenerateUserSessionId()
        {
            // A GUID string is 36 characters. Removing its four hyphens leaves a 32-character ID.
            var guid = Guid.NewGuid().ToString();
            var unformattedUserSessionId = guid.Replace("-", "");

            return unformattedUserSessionId;
        }

        /// <summary>
        /// The request cookie's value is kept unless it is missing or blank, or a non-blank
        /// sessionId is passed. In every case the cookie is saved again, which renews its expiry.
        /// </summary>
        public void SetUserSessionId(string sessionId = null)
        {
            if (_httpContext == null) return;

            var sessionIdCookie = _httpContext.Request.Cookies[UserSessionCookieName];

            // if the cookie has no value, create it
            // if the cookie isn't set, create it
            // if we want to provide a session ID, create a cookie with that session ID
            if (sessionIdCookie == null || string.IsNullOrWhiteSpace(sessionIdCookie.Value) || !string.IsNullOrWhiteSpace(sessionId))
            {
                sessionIdCookie = 
                    new HttpCookie(UserSessionCookieName, (string.IsNullOrWhiteSpace(sessionId) ? GenerateUserSessionId() : sessionId))
                        { HttpOnly = true};
            }
            
            SaveUserSessionCookieToResponse(sessionIdCookie);
        }

        /// <summary>
        /// Unlike SetUserSessionId, an existing request cookie with a blank value is kept and saved
        /// as it is.
        /// </summary>
        public void CreateUserSessionId()
        {
            if (_httpContext == null) return;

            var sessionIdCookie = _httpContext.Request.Cookies[UserSessionCookieName];

            // if the cookie isn't set, create it
            if (sessionIdCookie == null)
            {
                sessionIdCookie = 
                    new HttpCookie(UserSessionCookieName, GenerateUserSessionId())
                        {HttpOnly = true};
            }

            SaveUserSessionCookieToResponse(sessionIdCookie);
        }
    }
}
