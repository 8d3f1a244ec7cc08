// Stand-in: the maker's visitor user-session id service; src implements it (UserSessionCookie).
namespace Vista.Connect.Services
{
    public interface IUserSessionService
    {
        string GetUserSessionId();
        void SetUserSessionId(string sessionId);
        void ResetUserSession();
    }
}
