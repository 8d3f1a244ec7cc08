/*
 * Decides whether a request should be sent from the desktop site to the mobile one.
 * AutomateDisplayModeSwitch returns an empty response at each early exit. It fills
 * RequiredUriRedirect only when this is the desktop instance and the device detector reports a
 * mobile browser. The service does not redirect itself; the caller acts on the response.
 */
namespace InternetTicketing.Domain.Services
{
    using System.Web;
    using InternetTicketing.Domain.Configuration;
    using InternetTicketing.Domain.Services.Responses;
    using InternetTicketing.Infrastructure.Mobile;
    using InternetTicketing.Infrastructure.Mobile.DeviceDetection;
    using InternetTicketing.Infrastructure.Mobile.LocalStorage;
    using InternetTicketing.Infrastructure.Routing;

    public class DisplayModeSwitchingService : IDisplayModeSwitchingService
    {
        private readonly ISiteUriSettings _siteUriSettings;
        private readonly IMobileDeviceDetector _mobileDeviceDetector;
        private readonly ISelectedInstanceLocalStorageProvider _selectedInstanceLocalStorageProvider;
        private readonly VistaWebInstance _vistaWebInstance;

        public DisplayModeSwitchingService(ISiteUriSettings siteUriSettings, 
            IMobileDeviceDetector mobileDeviceDetector, 
            ISelectedInstanceLocalStorageProvider selectedInstanceLocalStorageProvider,
            VistaWebInstance vistaWebInstance)
        {
            _siteUriSettings = siteUriSettings;
            _mobileDeviceDetector = mobileDeviceDetector;
            _selectedInstanceLocalStorageProvider = selectedInstanceLocalStorageProvider;
            _vistaWebInstance = vistaWebInstance;
        }

        public DisplayModeSwitchResponse AutomateDisplayModeSwitch(HttpContextBase ctx)
        {
            var response = new DisplayModeSwitchResponse();

            // A null context or URL gives a response with no redirect.
            if (ctx == null || ctx.Request.Url == null)
            {
                return response;
            }

            var browsingUri = _siteUriSettings.BrowsingUri;
            var browsingMobileUri = _siteUriSettings.BrowsingMobileUri;

            // can't switch any further if desktop & mobile hosts are the same, or
            // one of the host settings is missing.
            if (browsingUri == browsingMobileUri || 
                string.IsNullOrWhiteSpace(browsingUri) || 
                string.IsNullOrWhiteSpace(browsingMobileUri))
            {
                // Switching needs two distinct, non-blank host settings. The same string for both,
                // or either one blank, ends the check here.
                return response;
            }

            // don't redirect if instance has already been set. This means we've come in from a specific instance and we're
            // not supposed to intervene.
            if (_selectedInstanceLocalStorageProvider.GetSelectedVistaWebInstance(ctx).HasValue)
            {
                // An instance already stored for this visitor turns automatic switching off.
                return response;
            }

            // The device check runs only after all the settings checks have passed.
            var selectedInstance = 
                _mobileDeviceDetector.IsMobile(ctx) 
                    ? VistaWebInstance.Mobile : VistaWebInstance.Desktop;

            // redirect
            if (_vistaWebInstance == VistaWebInstance.Desktop && selectedInstance == VistaWebInstance.Mobile)
            {
                // Only desktop-to-mobile is handled. A desktop browser on the mobile instance is
                // left where it is. The helper's second argument is passed as true.
                var mobileInstanceRedirectUrl = BrowsingUrls.GetHomeUrl(VistaWebInstance.Mobile, true);
                response.RequiredUriRedirect = mobileInstanceRedirectUrl;
                return response;
            }

            // Every path that does not redirect returns the same empty response.
            return response;
        }
    }
}
