/*
 * Keeps a per-visitor version id in an HttpOnly cookie for logged-on loyalty members.
 * GetCachedVersion returns the id from the response or else the request, and creates and saves one
 * when none is set. ResetCachedVersion always writes a fresh id. Ids are GUIDs with the hyphens
 * removed, which leaves 32 hex characters.
 */
using System;
using System.Linq;
using System.Web;

namespace InternetTicketing.Domain.Cookies
{
    public class LoyaltyMemberVersionCookie : ILoyaltyMemberVersion
    {
        private const string CookieName = "visLoyaltyMemberVersion";

        private readonly HttpContextBase _httpContext;

        public LoyaltyMemberVersionCookie(HttpContextBase httpContext)
        {
            _httpContext = httpContext;
        }

        /// <summary>
        /// Retrieve the current version identifier for a logged on loyalty member.
        /// When no identifier exists yet, a new one is generated and saved to the response.
        /// </summary>
        /// <returns>version identifier</returns>
        public string GetCachedVersion()
        {
            string version = null;
            // With no HttpContext, each call returns a new id and nothing is saved.
            if (_httpContext == null)
            {
                return GenerateVersionId();
            }
            
            // Response cookies are checked first, so an id written earlier in the same request,
            // for example by ResetCachedVersion, wins over the one the browser sent.
            var cookie = (_httpContext.Response.Cookies.AllKeys.Contains(CookieName)) ? _httpContext.Response.Cookies[CookieName] : _httpContext.Request.Cookies[CookieName];
            
            if (cookie != null)
            {
                version = cookie.Value;
            }

            if (string.IsNullOrWhiteSpace(version))
            {
                version = GenerateVersionId();
                SaveVersionCookieToResponse(version);
            }

            return version;
        }

        public void ResetCachedVersion()
        {
            var newVersion = GenerateVersionId();
            SaveVersionCookieToResponse(newVersion);
        }

        private void SaveVersionCookieToResponse(string id)
        {
            var versionCookie = new HttpCookie(CookieName, id);
            SaveVersionCookieToResponse(versionCookie);
        }

        /// <summary>
        /// The expiry is set only when a cookie is saved; reading an existing cookie never extends
        /// it.
        /// </summary>
        private void SaveVersionCookieToResponse(HttpCookie versionCookie)
        {
            versionCookie.HttpOnly = true;
            versionCookie.Expires = DateTime.Now.AddHours(5);//expire the cookie after 5 hours
            _httpContext.Response.Cookies.Remove(CookieName);//ensure we only have one version cookie
            _httpContext.Response.Cookies.Add(versionCookie);
        }

        private static string GenerateVersionId()
        {
            var id = Guid.NewGuid().ToString();
            return id.Replace("-", string.Empty);
        }

    }
}
