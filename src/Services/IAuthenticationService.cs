/*
 * Declares sign-in operations for loyalty members: validating credentials, fetching the
 * authenticated member, signing in and out, and refreshing the locally held user from a
 * LoyaltyMember, with an optional nullable session expiry.
 */
using InternetTicketing.Domain.Services.Requests.Authentication;
using InternetTicketing.Domain.Services.Responses.Authentication;
using Vista.Loyalty.Interpreter;

namespace InternetTicketing.Domain.Services
{
    public interface IAuthenticationService
    {
        ValidateCredentialsResponse ValidateCredentials(ValidateCredentialsRequest request);

        GetAuthenticatedMemberResponse GetAuthenticatedMember(GetAuthenticatedMemberRequest request);

        void SignIn(SignInRequest request);

        void SignOut(SignOutRequest request);

        void RefreshLocalUser(LoyaltyMember member);
        
        void RefreshLocalUser(LoyaltyMember member, System.DateTime? sessionExpiry);
    }
}
