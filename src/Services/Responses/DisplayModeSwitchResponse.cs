/*
 * A null RequiredUriRedirect means the request should not be redirected.
 */
namespace InternetTicketing.Domain.Services.Responses
{
    public class DisplayModeSwitchResponse
    {
        public string RequiredUriRedirect { get; set; }
    }
}
