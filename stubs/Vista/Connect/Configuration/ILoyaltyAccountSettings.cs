// Stand-in: the maker's loyalty account-creation rules.
namespace Vista.Connect.Configuration
{
    public interface ILoyaltyAccountSettings
    {
        bool IsEmailValidationRequired { get; }
        bool IsPinNumberRequired { get; }
    }
}
