// Stand-in: the maker's loyalty sign-up options; src implements it, nothing calls it.
namespace Vista.Connect.Services
{
    public interface ILoyaltySignUpOptions
    {
    }
}
