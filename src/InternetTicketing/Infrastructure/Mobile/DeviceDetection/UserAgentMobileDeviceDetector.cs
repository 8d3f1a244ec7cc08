namespace InternetTicketing.Infrastructure.Mobile.DeviceDetection
{
    using System.Text.RegularExpressions;
    using System.Web;

    /// <summary>
    /// Treats a request as mobile when its User-Agent names a phone or tablet browser.
    /// </summary>
    public class UserAgentMobileDeviceDetector : IMobileDeviceDetector
    {
        private static readonly Regex MobileUserAgent = new Regex(
            "Mobi|Android|iPhone|iPad|iPod|Windows Phone|BlackBerry|Opera Mini",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public bool IsMobile(HttpContextBase context)
        {
            var userAgent = context.Request.UserAgent;

            return userAgent != null && MobileUserAgent.IsMatch(userAgent);
        }
    }
}
