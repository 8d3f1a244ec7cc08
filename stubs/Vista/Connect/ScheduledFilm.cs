// Stand-in: a film scheduled at a cinema.
namespace Vista.Connect
{
    public class ScheduledFilm
    {
        public string CinemaId { get; set; }
        public string ScheduledFilmId { get; set; }
        public string FilmHOPK { get; set; }
        public string FilmHOCode { get; set; }
    }
}
