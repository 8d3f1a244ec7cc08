/*
 * Declares lookups of the current scheduled film and of the current cinema for an order.
 */
using Vista.Connect;

namespace InternetTicketing.Domain.Services
{
	public interface ICurrentSessionQueryService
	{        
		ScheduledFilm GetCurrentFilm(string cinemaId, string scheduledFilmId);
		Cinema GetCurrentCinema(Order order, string requestedCinemaId);				
	}
}
