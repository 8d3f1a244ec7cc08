// Stand-in: who is signed in to loyalty on a user session.
namespace Vista.Connect.Loyalty
{
    public class LoyaltyMemberContext : ILoyaltyMemberContext
    {
        public string UserSessionId { get; set; }
        public string LoyaltyMembershipId { get; set; }
        public bool IsAuthenticated { get; set; }
    }
}
