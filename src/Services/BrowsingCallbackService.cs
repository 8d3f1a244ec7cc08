/*
 * Posts a JSON summary of a completed order to the purchase callback URL, when a callback URL
 * exists.
 */
namespace InternetTicketing.Domain.Services
{
    using System.IO;
    using System.Net;
    using InternetTicketing.Infrastructure.Routing;

    using Newtonsoft.Json;
    using Vista.Connect;

    public class BrowsingCallbackService
    {
        public void PostPurchaseConfirmationCallback(Order order)
        {
            var sw = new StringWriter();

            // A null URL means no callback applies, and the method returns before serialising
            // anything.
            var url = BrowsingUrls.GetPurchaseCallbackUrl();

            // external sessions only
            if (url == null)
            {
                return;
            }

            var jsonSerializer = new JsonSerializer();
            // The body holds three properties: the user session id, the booking number and the
            // transaction number.
            jsonSerializer.Serialize(sw, 
                new { UserSessionId = order.UserSessionId, BookingNumber = order.BookingNumber, VistaTransNumber = order.VistaTransNumber });
            
            using (var client = new WebClient())
            {
                // UploadString sends synchronously, and a network or error status from the server
                // surfaces to the caller as a WebException.
                client.UploadString(url, "POST", sw.ToString());
            }
        }
    }
}
