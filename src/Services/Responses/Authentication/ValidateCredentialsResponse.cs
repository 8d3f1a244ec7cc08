/*
 * Result of credential validation. SwitchMemberClub checks ValidationSuccessful, then copies
 * ValidatedMember and the expiry date into a SignInRequest, and reports LocalisedErrorMessage when
 * validation fails.
 */
namespace InternetTicketing.Domain.Services.Responses.Authentication
{
    using System;
    using Vista.Loyalty.Interpreter;

    public class ValidateCredentialsResponse
    {
        public bool ValidationSuccessful { get; set; }

        public LoyaltyMember ValidatedMember { get; set; }

        public DateTime? ValidatedMemberSessionExpiryDate { get; set; }

        public bool LoyaltyDisabled { get; set; }

        public bool InvalidCredentials { get; set; }

        public bool AccountRequiresActivation { get; set; }

        public string LocalisedErrorMessage { get; set; }
    }
}
