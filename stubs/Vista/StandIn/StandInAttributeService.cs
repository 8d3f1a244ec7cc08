// Stand-in: the maker's attribute service, over VistaData.ConceptAttributes.
namespace Vista.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Vista.Connect;
    using Vista.Connect.Services;
    using Attribute = Vista.Connect.Attribute;

    public class StandInAttributeService : IAttributeService
    {
        public IEnumerable<Attribute> GetConceptAttributes(SiteGroup siteGroup)
        {
            return VistaData.Current.ConceptAttributes.Where(a => siteGroup == null || a.SiteGroupIds.Contains(siteGroup.ID, StringComparer.OrdinalIgnoreCase)).ToList();
        }
    }
}
