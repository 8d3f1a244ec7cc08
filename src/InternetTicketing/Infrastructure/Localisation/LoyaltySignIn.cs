/*
 * Fixed English sign-in messages, given as static expression-bodied properties, so every read
 * returns the same literal.
 */
namespace InternetTicketing.Infrastructure.Localisation
{
    /// <summary>
    /// Messages of the loyalty sign-in.
    /// </summary>
    public static class LoyaltySignIn
    {
        public static string InvalidEmailPassword => "The email address or password is incorrect.";

        /// <summary>
        /// This is the username variant of the message above it, which names an email address
        /// instead.
        /// </summary>
        public static string InvalidUserPassword => "The username or password is incorrect.";

        public static string GeneralSignInError => "Sign-in failed. Please try again later.";

        public static string AccountRequiresActivation => "Your account must be activated before you can sign in.";

        public static string LoyaltyDisabled => "Loyalty sign-in is not available at the moment.";
    }
}
