/*
 * Turns the visitor's instance cookie into a VistaWebInstance. It returns null when the cookie is
 * absent or its value names no member.
 */
namespace InternetTicketing.Infrastructure.Mobile.LocalStorage
{
    using System;
    using System.Web;

    /// <summary>
    /// Reads the visitor's chosen instance from the "visSelectedInstance" cookie.
    /// </summary>
    public class CookieSelectedInstanceLocalStorageProvider : ISelectedInstanceLocalStorageProvider
    {
        public const string CookieName = "visSelectedInstance";

        public VistaWebInstance? GetSelectedVistaWebInstance(HttpContextBase context)
        {
            var cookie = context.Request.Cookies.Get(CookieName);

            VistaWebInstance instance;
            // Enum.TryParse also accepts numbers, so a cookie value of "7" parses to an undefined
            // instance and IsDefined turns it into null. A value of "1" still yields Mobile, and
            // name matching ignores case.
            if (cookie == null
                || !Enum.TryParse(cookie.Value, true, out instance)
                || !Enum.IsDefined(typeof(VistaWebInstance), instance))
            {
                return null;
            }

            return instance;
        }
    }
}
