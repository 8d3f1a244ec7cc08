namespace InternetTicketing.Domain.Services
{
    using System;
    using Vista.Connect.Loyalty;
    using Vista.Web.Repository;
    using InternetTicketing.Domain.Services.Requests.Authentication;
    using System.Linq;

    public class LoyaltyMembershipClubService : ILoyaltyMembershipClubService
    {
        private readonly IGetSingleRepository<LoyaltySettings> _loyaltySettingsRepository;
        private readonly IAuthenticationService _authenticationService;

        public LoyaltyMembershipClubService(IGetSingleRepository<LoyaltySettings> loyaltySettingsRepository, IAuthenticationService authenticationService)
        {
            _loyaltySettingsRepository = loyaltySettingsRepository;
            _authenticationService = authenticationService;
        }

        /// <summary>
        /// Throws a plain Exception when multiple memberships are not allowed or the member has no
        /// membership in the target club.
        /// </summary>
        public void SwitchLoggedInClub(Vista.Loyalty.Interpreter.LoyaltyMember loyaltyMember, string clubIdToSwitchTo)
        {
            if (loyaltyMember == null)
            {
                throw new ArgumentNullException("loyaltyMember");
            }

            var loyaltySettings = _loyaltySettingsRepository.Get();
            if (!loyaltySettings.AllowSignInToMultipleMemberships)
            {
                throw new Exception("Loyalty doesn't allow members to switch clubs. See Loyalty setting 'WebShowMembershipList'."); 
            }

            // SingleOrDefault throws InvalidOperationException if two memberships share this
            // ClubId.
            var membership = loyaltyMember.Memberships.SingleOrDefault(m => m.ClubId == clubIdToSwitchTo);
            if (membership == null)
            {
                throw new Exception($"Loyalty member ({loyaltyMember.MemberID}) doesn't belong to club (id: {clubIdToSwitchTo}), so cannot switch logins to this club.");
            }
            
            // Passes the target membership's own ID rather than loyaltyMember.MemberID.
            SwitchMemberClub(loyaltyMember.UserName, membership.Id, clubIdToSwitchTo);
        }

        /// <summary>
        /// No password is sent. Validation rests on the username, member ID and club ID.
        /// </summary>
        private void SwitchMemberClub(string username, string memberIdForClubToSwitchTo, string clubIdForClubToSwitchTo)
        {
            // Validate member - we send in the memberId, because no username and password were entered by the member during this process.
            var validateCredentialsResponse = _authenticationService.ValidateCredentials(
                new ValidateCredentialsRequest 
                { 
                    Username = username, 
                    MemberId = memberIdForClubToSwitchTo,
                    ClubId = clubIdForClubToSwitchTo
                });
 
            // On failure nothing is signed in, so the current login stays as it was.
            if (!validateCredentialsResponse.ValidationSuccessful)
            {
                // The data for the club is corrupt. We cannot log into this club via logging into the member.  
                throw new Exception($"Unable to validate member credentials: {validateCredentialsResponse.LocalisedErrorMessage}");
            }
            
            // We sign into the member, but the ClubId will be on state set inside LoyaltyMemberContext, 
            // so all subsequent web service requests will be made on the selected club club.
            _authenticationService.SignIn(new SignInRequest
            {
                ValidatedMember = validateCredentialsResponse.ValidatedMember,
                SessionExpiryDate = validateCredentialsResponse.ValidatedMemberSessionExpiryDate
            });
        }
    }
}
