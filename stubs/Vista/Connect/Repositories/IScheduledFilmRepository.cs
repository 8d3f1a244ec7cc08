// Stand-in: the maker's scheduled film repository.
namespace Vista.Connect.Repositories
{
    public interface IScheduledFilmRepository
    {
        /// <summary>The film, or null.</summary>
        ScheduledFilm GetSingleScheduledFilm(string cinemaId, string scheduledFilmId);
    }
}
