// Stand-in: the maker's cinema repository, over VistaData.Cinemas.
namespace Vista.StandIn
{
    using System;
    using System.Linq;
    using Vista.Connect;
    using Vista.Web.Repository;

    public class StandInCinemaRepository : IReadOnlyRepository<Cinema>
    {
        public Cinema GetById(string id)
        {
            return VistaData.Current.Cinemas.FirstOrDefault(c => string.Equals(c.ID, id, StringComparison.OrdinalIgnoreCase));
        }
    }
}
