// Stand-in: the maker's scheduled film repository, over VistaData.ScheduledFilms.
namespace Vista.StandIn
{
    using System;
    using System.Linq;
    using Vista.Connect;
    using Vista.Connect.Repositories;

    public class StandInScheduledFilmRepository : IScheduledFilmRepository
    {
        public ScheduledFilm GetSingleScheduledFilm(string cinemaId, string scheduledFilmId)
        {
            return VistaData.Current.ScheduledFilms.FirstOrDefault(f =>
                string.Equals(f.CinemaId, cinemaId, StringComparison.OrdinalIgnoreCase)
                && string.Equals(f.ScheduledFilmId, scheduledFilmId, StringComparison.OrdinalIgnoreCase));
        }
    }
}
