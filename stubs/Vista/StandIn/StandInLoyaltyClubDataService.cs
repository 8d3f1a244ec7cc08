// Stand-in: the maker's loyalty club data, over VistaData.Clubs and MembershipPrograms.
namespace Vista.StandIn
{
    using System.Collections.Generic;
    using Vista.Connect.Loyalty;
    using Vista.Connect.Loyalty.Services;

    public class StandInLoyaltyClubDataService : ILoyaltyClubDataService
    {
        public IEnumerable<Club> GetAllClubs()
        {
            return VistaData.Current.Clubs;
        }

        public IEnumerable<string> GetMembershipPrograms()
        {
            return VistaData.Current.MembershipPrograms;
        }
    }
}
