/*
 * Plain data holder pairing a username with a current membership id and club id.
 */
namespace InternetTicketing.Domain.Caching
{
    public class LoyaltyMember
    {
        public string Username { get; set; }
        public string CurrentMembershipId { get; set; }
        public int CurrentClubId { get; set; }
    }
}
