/*
 * A request carrying only a user session id.
 */
namespace InternetTicketing.Domain.Services.Requests.Authentication
{
    public class GetAuthenticatedMemberRequest
    {
        public string UserSessionId { get; set; }
    }
}
