// Stand-in: the maker's loyalty member; one record per membership (member id and club), with its password for the stand-in sign-in.
namespace Vista.Loyalty.Interpreter
{
    using System.Collections.Generic;

    public class LoyaltyMember
    {
        public string MemberID { get; set; }
        public string ClubID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public bool MembershipActivated { get; set; }
        public List<Membership> Memberships { get; set; } = new List<Membership>();
        public List<BalanceType> BalanceList { get; set; } = new List<BalanceType>();
    }
}
