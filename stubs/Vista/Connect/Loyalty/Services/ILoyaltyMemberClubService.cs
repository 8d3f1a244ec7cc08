// Stand-in: the maker's service of a member's clubs.
namespace Vista.Connect.Loyalty.Services
{
    using System.Collections.Generic;

    public interface ILoyaltyMemberClubService
    {
        /// <summary>The clubs of the member signed in on the context's user session, and the member's current club id.</summary>
        IEnumerable<Club> GetMemberClubs(ILoyaltyMemberContext loyaltyMemberContext, out string currentClubId);
    }
}
