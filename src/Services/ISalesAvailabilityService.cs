/*
 * Declares getting the SalesAvailabilityStatus for a cinema.
 */
using Vista.Connect;

namespace InternetTicketing.Domain.Services
{
    public interface ISalesAvailabilityService
    {
        SalesAvailabilityStatus GetSalesAvailablityStatus(Cinema cinema);
    }
}
