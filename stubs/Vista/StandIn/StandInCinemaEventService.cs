// Stand-in: the maker's cinema event service, over VistaData.ActiveEvents.
namespace Vista.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Vista.Connect;
    using Vista.Connect.Services;

    public class StandInCinemaEventService : ICinemaEventService
    {
        public IEnumerable<CinemaEvent> GetActiveEvents(string siteGroupId)
        {
            return VistaData.Current.ActiveEvents.Where(e => siteGroupId == null || e.SiteGroupIds.Contains(siteGroupId, StringComparer.OrdinalIgnoreCase)).ToList();
        }
    }
}
