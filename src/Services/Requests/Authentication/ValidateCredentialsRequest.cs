namespace InternetTicketing.Domain.Services.Requests.Authentication
{
    /// <summary>
    /// When switching clubs, Password stays null and ClubId plus MemberId pick the membership.
    /// </summary>
    public class ValidateCredentialsRequest
    {
        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// ClubId is only required when switching a member to another club.
        /// • Only use this when password is not being validated
        /// In all other instances, member should be signed in with the correct ClubId in the loyalty member context.
        /// Loyalty only raises a validation issue if password is null
        /// </summary>
        public string ClubId { get; set; }

        /// <summary>
        /// MemberId is only required when switching a member to another club. 
        /// • Only use this when password is not being validated
        /// Note that if there are multiple club memberships for the same username, loyalty will use the Username and MemberId to identify the correct club membership.
        /// Loyalty only raises a validation issue if password is null.
        /// </summary>
        public string MemberId { get; set; }
    }
}
