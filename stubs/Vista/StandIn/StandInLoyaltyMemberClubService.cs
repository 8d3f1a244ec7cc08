// Stand-in: the maker's member club service, over the loyalty members and user sessions of VistaData.
namespace Vista.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Vista.Connect.Loyalty;
    using Vista.Connect.Loyalty.Services;

    public class StandInLoyaltyMemberClubService : ILoyaltyMemberClubService
    {
        public IEnumerable<Club> GetMemberClubs(ILoyaltyMemberContext loyaltyMemberContext, out string currentClubId)
        {
            var member = StandInLoyaltySignInService.FindSignedInMember((loyaltyMemberContext as LoyaltyMemberContext)?.UserSessionId);
            currentClubId = member?.ClubID;
            if (member == null)
            {
                return Enumerable.Empty<Club>();
            }

            var clubIds = member.Memberships.Select(m => m.ClubId).Concat(new[] { member.ClubID }).ToList();
            return VistaData.Current.Clubs.Where(c => clubIds.Contains(c.ID, StringComparer.OrdinalIgnoreCase)).ToList();
        }
    }
}
