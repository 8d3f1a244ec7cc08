/*
 * An empty response type; sign-in returns no data.
 */
namespace InternetTicketing.Domain.Services.Responses.Authentication
{
    public class SignInResponse
    {

    }
}
