// Stand-in: the maker's loyalty club data service.
namespace Vista.Connect.Loyalty.Services
{
    using System.Collections.Generic;

    public interface ILoyaltyClubDataService
    {
        IEnumerable<Club> GetAllClubs();
        /// <summary>The names of the membership programs.</summary>
        IEnumerable<string> GetMembershipPrograms();
    }
}
