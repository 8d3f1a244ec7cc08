/*
 * Contract for deciding, from a request's context, whether it comes from a mobile device.
 */
namespace InternetTicketing.Infrastructure.Mobile.DeviceDetection
{
    using System.Web;

    public interface IMobileDeviceDetector
    {
        bool IsMobile(HttpContextBase context);
    }
}
