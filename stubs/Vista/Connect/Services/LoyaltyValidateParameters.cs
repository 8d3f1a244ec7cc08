// Stand-in: the argument of the maker's loyalty Validate call.
namespace Vista.Connect.Services
{
    public class LoyaltyValidateParameters
    {
        public string UserSessionId { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string ClubId { get; set; }

        public string MemberId { get; set; }

        public static LoyaltyValidateParameters FromUsernamePasswordFactory(string userSessionId, string username, string password, string clubId)
        {
            return new LoyaltyValidateParameters { UserSessionId = userSessionId, Username = username, Password = password, ClubId = clubId };
        }

        public static LoyaltyValidateParameters FromMemberIdFactory(string userSessionId, string clubId, string memberId)
        {
            return new LoyaltyValidateParameters { UserSessionId = userSessionId, ClubId = clubId, MemberId = memberId };
        }
    }
}
