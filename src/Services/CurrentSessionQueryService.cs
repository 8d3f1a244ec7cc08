/*
 * Looks up the current film and cinema from repositories.
 */
namespace InternetTicketing.Domain.Services
{
    using Vista.Connect;
    using Vista.Connect.Repositories;
    using Vista.Web.Repository;

    public class CurrentSessionQueryService : ICurrentSessionQueryService
    {
        private readonly IReadOnlyRepository<Cinema> _cinemaRepository;

        private readonly IScheduledFilmRepository _scheduledFilmRepository;

        public CurrentSessionQueryService(IReadOnlyRepository<Cinema> cinemaRepository, IScheduledFilmRepository scheduledFilmRepository)
        {
            _cinemaRepository = cinemaRepository;
            _scheduledFilmRepository = scheduledFilmRepository;
        }

        public ScheduledFilm GetCurrentFilm(string cinemaId, string scheduledFilmId)
        {
            // Passes both ids straight to the repository.
            return _scheduledFilmRepository.GetSingleScheduledFilm(cinemaId, scheduledFilmId);
        }

        public Cinema GetCurrentCinema(Order order, string requestedCinemaId)
        {
            // note, to be deprecated when calls to the repo changed to not require cinema ID.
            string cinemaId = null;

            // An explicitly requested cinema id wins over the order's cinema. For example, a
            // requested "X" with an order cinema of "Y" gives "X". An empty string counts as
            // missing.
            if (!string.IsNullOrEmpty(requestedCinemaId))
            {
                cinemaId = requestedCinemaId;
            }
            else if (order != null && !string.IsNullOrEmpty(order.CinemaId))
            {
                cinemaId = order.CinemaId;
            }
            else
            {
                // With neither id available, the method returns null without calling the
                // repository.
                return null;
            }

            // Whatever the repository returns for the chosen id, null included, is passed back.
            return _cinemaRepository.GetById(cinemaId);
        }
    }
}
