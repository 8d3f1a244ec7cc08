// Stand-in: the maker's loyalty sign-in (REST loyalty and loyalty account services), over the loyalty members and user sessions of VistaData.
namespace Vista.StandIn
{
    using System;
    using System.Linq;
    using Vista.Connect.Repositories;
    using Vista.Connect.Services;
    using Vista.Connect.Services.Requests.LoyaltyAccount;
    using Vista.Loyalty.Interpreter;

    public class StandInLoyaltySignInService : IRestLoyaltyService, ILoyaltyAccountService
    {
        private readonly IConfigurationRepository _configurationRepository;

        public StandInLoyaltySignInService(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        /// <summary>The member signed in on the user session, or null.</summary>
        public static LoyaltyMember FindSignedInMember(string userSessionId)
        {
            string memberId;
            if (userSessionId == null || !VistaData.Current.LoyaltyUserSessions.TryGetValue(userSessionId, out memberId))
            {
                return null;
            }

            return VistaData.Current.LoyaltyMembers.FirstOrDefault(m => string.Equals(m.MemberID, memberId, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Finds the member by member id when one is given, else by user name and password (user name
        /// ignoring case), in the given club when there is one; on success links the user session to it.
        /// </summary>
        public LoyaltyMemberResult Validate(LoyaltyValidateParameters parameters)
        {
            var member = VistaData.Current.LoyaltyMembers.FirstOrDefault(m =>
                (string.IsNullOrEmpty(parameters.ClubId) || string.Equals(m.ClubID, parameters.ClubId, StringComparison.OrdinalIgnoreCase))
                && (!string.IsNullOrEmpty(parameters.MemberId)
                    ? string.Equals(m.MemberID, parameters.MemberId, StringComparison.OrdinalIgnoreCase)
                    : string.Equals(m.UserName, parameters.Username, StringComparison.OrdinalIgnoreCase) && m.Password == parameters.Password));
            if (member == null)
            {
                return new LoyaltyMemberResult { InvalidUserNameOrPassword = true };
            }

            if (parameters.UserSessionId != null)
            {
                VistaData.Current.LoyaltyUserSessions[parameters.UserSessionId] = member.MemberID;
            }

            var result = Found(member);
            result.IsWebAccountActivated = member.MembershipActivated;
            return result;
        }

        public LoyaltyMemberResult GetMember(string userSessionId)
        {
            var member = FindSignedInMember(userSessionId);
            return member == null ? new LoyaltyMemberResult() : Found(member);
        }

        public void SignOut(LoyaltySignOutRequest request)
        {
            VistaData.Current.LoyaltyUserSessions.Remove(request.UserSessionId);
            if (request.CancelAssociatedOrder)
            {
                VistaData.Current.Orders.Remove(request.UserSessionId);
            }
        }

        /// <summary>A successful result; the session expires after the LoyaltySessionTimeout setting (seconds), or has no expiry when it is not set.</summary>
        private LoyaltyMemberResult Found(LoyaltyMember member)
        {
            var timeout = _configurationRepository.GetSystemSetting<int>("LoyaltySessionTimeout");
            return new LoyaltyMemberResult
            {
                Success = true,
                LoyaltyMember = member,
                LoyaltyMemberSessionExpiry = timeout > 0 ? DateTime.Now.AddSeconds(timeout) : (DateTime?)null
            };
        }
    }
}
