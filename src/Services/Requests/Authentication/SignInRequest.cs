/*
 * Input for sign-in. LoyaltyMembershipClubService fills it from a ValidateCredentialsResponse's
 * member and expiry date.
 */
using System;
namespace InternetTicketing.Domain.Services.Requests.Authentication
{
    using Vista.Loyalty.Interpreter;

    public class SignInRequest
    {
        public LoyaltyMember ValidatedMember { get; set; }
        public DateTime? SessionExpiryDate { get; set; }
    }
}
