/*
 * Supplies the site instance being served; the appSetting-based implementation defaults to
 * Desktop.
 */
namespace InternetTicketing.Infrastructure.Mobile
{
    public interface IVistaWebInstanceProvider
    {
        VistaWebInstance GetVistaWebInstance();
    }
}
