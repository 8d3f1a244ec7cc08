// Stand-in: the maker's cinema service, over VistaData.Cinemas.
namespace Vista.StandIn
{
    using System.Linq;
    using Vista.Connect;
    using Vista.Connect.Services;

    public class StandInCinemaService : ICinemaService
    {
        public bool IsCinemaClosedForSales(Cinema cinema)
        {
            return cinema.IsClosedForSales;
        }

        public Cinema GetGiftStore()
        {
            return VistaData.Current.Cinemas.FirstOrDefault(c => c.IsGiftStore);
        }
    }
}
