namespace InternetTicketing.Domain.Services
{
    using System;
    using System.Web;

    using InternetTicketing.Domain.Caching;
    using InternetTicketing.Infrastructure.Security;

    using Vista.Connect.Services;

    /// <summary>
    /// Session implementation of <see cref="ILoyaltyMemberCacheService"/>.
    /// </summary>
    public class SessionLoyaltyMemberCache : ILoyaltyMemberCacheService
    {
        /// <summary>
        /// The session key.
        /// </summary>
        private const string SessionKey = "LoyaltyMemberData";

        /// <summary>
        /// The user session service.
        /// </summary>
        private readonly IUserSessionService _userSessionService;

        /// <summary>
        /// The REST loyalty service.
        /// </summary>
        private readonly IRestLoyaltyService _restLoyaltyService;

        /// <summary>
        /// The forms authentication.
        /// </summary>
        private readonly IFormsAuthentication _formsAuthentication;

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionLoyaltyMemberCache"/> class.
        /// </summary>
        /// <param name="userSessionService">The user session service.</param>
        /// <param name="restLoyaltyService">The rest loyalty service.</param>
        /// <param name="formsAuthentication">The forms authentication.</param>
        public SessionLoyaltyMemberCache(IUserSessionService userSessionService, IRestLoyaltyService restLoyaltyService, IFormsAuthentication formsAuthentication)
        {
            _userSessionService = userSessionService;
            _restLoyaltyService = restLoyaltyService;
            _formsAuthentication = formsAuthentication;
        }

        /// <summary>
        /// Gets the current loyalty member.
        /// </summary>
        /// <returns>The cache loyalty member object.</returns>
        public LoyaltyMember GetCurrentLoyaltyMember()
        {
            // Unauthenticated requests get null without reading or writing session state.
            if (!_formsAuthentication.IsAuthenticated)
            {
                return null;
            }

            // Needs a request with session state, because HttpContext.Current is null outside a
            // request.
            var loyaltyMember = HttpContext.Current.Session[SessionKey] as LoyaltyMember;
            var user = _formsAuthentication.CurrentUser;
            var loyaltyMembershipId = user.LoyaltyMembershipId;

            // The cached entry is replaced when a different membership id is signed in on the same
            // session, so data cached for a previous member is not returned.
            if (loyaltyMember == null || loyaltyMembershipId != loyaltyMember.CurrentMembershipId)
            {
                var userSessionId = _userSessionService.GetUserSessionId();
                var loyaltyResult = _restLoyaltyService.GetMember(userSessionId);
                // A failed lookup throws instead of returning null. Nothing is cached, so the next
                // call tries again.
                if (!loyaltyResult.Success || loyaltyResult.LoyaltyMember == null)
                {
                    throw new Exception("Unable to fetch loyalty member");
                }

                loyaltyMember = CreateCacheData(loyaltyResult.LoyaltyMember);
                HttpContext.Current.Session[SessionKey] = loyaltyMember;
            }

            return loyaltyMember;
        }

        /// <summary>
        /// Updates the current loyalty member.
        /// </summary>
        /// <param name="loyaltyMember">The loyalty member.</param>
        public void UpdateCurrentLoyaltyMember(Vista.Loyalty.Interpreter.LoyaltyMember loyaltyMember)
        {
            // Overwrites the cached entry without an authentication check. A later read still
            // refetches if the membership id does not match.
            var loyaltyMemberCache = CreateCacheData(loyaltyMember);
            HttpContext.Current.Session[SessionKey] = loyaltyMemberCache;
        }

        /// <summary>
        /// Deletes the loyalty member.
        /// </summary>
        public void DeleteLoyaltyMember()
        {
            // After removal, the next GetCurrentLoyaltyMember call fetches the member again.
            HttpContext.Current.Session.Remove(SessionKey);
        }

        /// <summary>
        /// Creates the cache data.
        /// </summary>
        /// <param name="loyaltyMember">The loyalty member.</param>
        /// <returns>The cache loyalty member object.</returns>
        private static LoyaltyMember CreateCacheData(Vista.Loyalty.Interpreter.LoyaltyMember loyaltyMember)
        {
            // Only the club id, membership id and user name are kept. A null or non-numeric ClubID
            // leaves CurrentClubId at its default.
            var loyaltyMemberCache = new LoyaltyMember();

            if (int.TryParse(loyaltyMember.ClubID ?? string.Empty, out var clubID))
            {
                loyaltyMemberCache.CurrentClubId = clubID;
            }

            loyaltyMemberCache.CurrentMembershipId = loyaltyMember.MemberID;
            loyaltyMemberCache.Username = loyaltyMember.UserName;
            return loyaltyMemberCache;
        }
    }
}
