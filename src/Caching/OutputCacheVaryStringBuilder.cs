/*
 * Builds the vary-by-custom string that splits output-cache entries by visitor state. Each
 * condition that holds adds a bracketed tag, in a fixed order: the member version for
 * authenticated requests, then the site group cookie, then the language cookie, then a mobile
 * display-mode marker. Because the member tag carries the value from ILoyaltyMemberVersion, a new
 * version value puts that member on separate cache entries.
 */
using System.Text;
using System.Web;
using InternetTicketing.Domain.Cookies;
using InternetTicketing.Infrastructure.Mobile;
using InternetTicketing.Infrastructure.Mobile.DeviceDetection;
using InternetTicketing.Infrastructure.Mobile.LocalStorage;

namespace InternetTicketing.Domain.Caching
{
    public class OutputCacheVaryStringBuilder
    {
        private readonly IMobileDeviceDetector _mobileDeviceDetector;
        private readonly ISelectedInstanceLocalStorageProvider _selectedInstanceLocalStorageProvider;
        private readonly ILoyaltyMemberVersion _loyaltyMemberVersion;

        public OutputCacheVaryStringBuilder(IMobileDeviceDetector mobileDeviceDetector, ISelectedInstanceLocalStorageProvider selectedInstanceLocalStorageProvider,
                                            ILoyaltyMemberVersion loyaltyMemberVersion)
        {
            _mobileDeviceDetector = mobileDeviceDetector;
            _selectedInstanceLocalStorageProvider = selectedInstanceLocalStorageProvider;
            _loyaltyMemberVersion = loyaltyMemberVersion;
        }

        /// <summary>
        /// Builds a string used to identify separate caches.
        /// </summary>
        public string GetVaryByCustomString(HttpContextBase context)
        {
            var builder = new StringBuilder();

            if (context.Request.IsAuthenticated)
            {
                var memberVersion = _loyaltyMemberVersion.GetCachedVersion();
                builder.AppendFormat("[Member:{0}]", memberVersion);
            }

            var siteGroupCookie = context.Request.Cookies.Get("visSelectedSiteGroup");
            if (siteGroupCookie != null && !string.IsNullOrEmpty(siteGroupCookie.Value))
            {
                builder.AppendFormat("[SiteGroup:{0}]", siteGroupCookie.Value);    
            }

            var langCookie = context.Request.Cookies.Get("UserLanguage");
            if (langCookie != null && !string.IsNullOrEmpty(langCookie.Value))
            {
                builder.AppendFormat("[UserLang:{0}]", langCookie.Value);    
            }

            // The mobile tag is added only when the device is mobile and the selected instance is
            // not Ticketing. For example, a mobile device that selected Ticketing shares entries
            // with desktop requests.
            var isDirectMobileVistaWeb = _selectedInstanceLocalStorageProvider.GetSelectedVistaWebInstance(context) == VistaWebInstance.Ticketing;
            var isDisplayingMobile = _mobileDeviceDetector.IsMobile(context) && !isDirectMobileVistaWeb;
            if (isDisplayingMobile)
            {
                builder.Append("[DisplayMode:Mobile]");
            }

            // When no tag applies this returns null, not an empty string. For example, an
            // anonymous desktop request with neither cookie set returns null.
            if (builder.Length == 0) return null;
            return builder.ToString();
        }
    }
}
