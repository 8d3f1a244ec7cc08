// Stand-in: the maker's client repository, over VistaData.Clients.
namespace Vista.StandIn
{
    using System;
    using System.Linq;
    using Vista.Connect;
    using Vista.Web.Repository;

    public class StandInClientRepository : IIdentifiableRepository<Client>
    {
        public Client GetById(string id)
        {
            return VistaData.Current.Clients.FirstOrDefault(c => string.Equals(c.ID, id, StringComparison.OrdinalIgnoreCase));
        }
    }
}
