// Stand-in: the maker's loyalty sign-in rules.
namespace Vista.Connect.Configuration
{
    public interface ILoyaltySignInSettings
    {
        bool IsEmailSignInEnabled { get; }
    }
}
