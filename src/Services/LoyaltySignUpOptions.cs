/*
 * A fixed answer: sign-up without a username is never allowed, and no configuration is read.
 */
namespace InternetTicketing.Domain.Services
{
    using Vista.Connect.Services;

    public class LoyaltySignUpOptions : ILoyaltySignUpOptions
    {
        public bool AllowSignUpWithNoUsername
        {
            get { return false; }
        }
    }
}
