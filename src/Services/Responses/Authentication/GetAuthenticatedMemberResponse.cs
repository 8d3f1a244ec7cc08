/*
 * Outcome of an authenticated-member lookup: flags, an optional member and expiry date, and
 * localised error text. Nothing in this class ties the flags to one another.
 */
namespace InternetTicketing.Domain.Services.Responses.Authentication
{
    using System;
    using Vista.Loyalty.Interpreter;

    public class GetAuthenticatedMemberResponse
    {
        public LoyaltyMember ValidatedMember { get; set; }

        public bool ValidationSuccessful { get; set; }

        public DateTime? ValidatedMemberSessionExpiryDate { get; set; }

        public string LocalisedErrorMessage { get; set; }

        public bool AccountRequiresActivation { get; set; }

        public bool LoyaltyDisabled { get; set; }
    }
}
