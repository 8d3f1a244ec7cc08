/*
 * Pairs a sign-up option with the URL to start from. SignInUserInterfaceService passes a null URL
 * with SignUpOptions.Unavailable.
 */
namespace InternetTicketing.Domain.Services.Responses.Authentication
{
    public class GetSignUpOptionsResponse
    {
        public GetSignUpOptionsResponse(SignUpOptions options, string defaultSignUpUrl)
        {
            Options = options;
            DefaultSignUpUrl = defaultSignUpUrl;
        }

        public SignUpOptions Options { get; set; }

        public string DefaultSignUpUrl { get; set; }
    }
}
