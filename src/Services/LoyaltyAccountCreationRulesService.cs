/*
 * Derives whether a loyalty account needs an email address from the sign-in and account settings.
 */
namespace InternetTicketing.Domain.Services
{
    using Vista.Connect.Configuration;

    public class LoyaltyAccountCreationRulesService : ILoyaltyAccountCreationRulesService
    {
        private readonly ILoyaltyAccountSettings _loyaltyAccountSettings;
        private readonly ILoyaltySignInSettings _loyaltySignInSettings;

        public LoyaltyAccountCreationRulesService(ILoyaltyAccountSettings loyaltyAccountSettings, ILoyaltySignInSettings loyaltySignInSettings)
        {
            _loyaltyAccountSettings = loyaltyAccountSettings;
            _loyaltySignInSettings = loyaltySignInSettings;
        }

        /// <summary>
        /// Individual Sign-In settings cause the forceful requirement of email address.
        /// </summary>
        public bool IsEmailRequiredForAccount
        {
            get
            {
                // Any one condition is enough: email sign-in enabled, email validation required,
                // or no PIN required. For example, PIN required with both email flags off gives
                // false; turning the PIN requirement off alone gives true.
                return
                    _loyaltySignInSettings.IsEmailSignInEnabled ||
                    _loyaltyAccountSettings.IsEmailValidationRequired ||
                    !_loyaltyAccountSettings.IsPinNumberRequired;
            }
        }
    }
}
