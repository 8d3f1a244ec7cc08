/*
 * Enumerates the online sales state: zero means available, and the two nonzero values say whether
 * the cinema or the whole website is closed.
 */
namespace InternetTicketing.Domain
{
    public enum SalesAvailabilityStatus
    {
        Available = 0,     
        CinemaIsClosed = 1,
        WebsiteIsClosed = 2
    }
}
