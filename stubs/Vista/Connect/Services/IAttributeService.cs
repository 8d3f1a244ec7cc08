// Stand-in: the maker's attribute service.
namespace Vista.Connect.Services
{
    using System.Collections.Generic;

    public interface IAttributeService
    {
        /// <summary>The concept attributes of the site group, or all of them for a null group.</summary>
        IEnumerable<Attribute> GetConceptAttributes(SiteGroup siteGroup);
    }
}
