// Stand-in: the loyalty system's settings.
namespace Vista.Connect.Loyalty
{
    public class LoyaltySettings
    {
        public bool AllowSignInToMultipleMemberships { get; set; }
    }
}
