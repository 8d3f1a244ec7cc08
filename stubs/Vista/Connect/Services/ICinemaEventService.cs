// Stand-in: the maker's cinema event service.
namespace Vista.Connect.Services
{
    using System.Collections.Generic;

    public interface ICinemaEventService
    {
        /// <summary>The active events of the site group, or all of them for a null id.</summary>
        IEnumerable<CinemaEvent> GetActiveEvents(string siteGroupId);
    }
}
