// Stand-in: the maker's REST loyalty API.
namespace Vista.Connect.Services
{
    public interface IRestLoyaltyService
    {
        /// <summary>Checks the credentials and, on success, links the user session to the member.</summary>
        LoyaltyMemberResult Validate(LoyaltyValidateParameters parameters);
        /// <summary>The member linked to the user session.</summary>
        LoyaltyMemberResult GetMember(string userSessionId);
    }
}
