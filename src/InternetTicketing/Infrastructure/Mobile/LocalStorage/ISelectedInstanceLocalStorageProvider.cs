namespace InternetTicketing.Infrastructure.Mobile.LocalStorage
{
    using System.Web;

    public interface ISelectedInstanceLocalStorageProvider
    {
        /// <summary>
        /// The instance the visitor chose explicitly, or null when there is none.
        /// </summary>
        VistaWebInstance? GetSelectedVistaWebInstance(HttpContextBase context);
    }
}
