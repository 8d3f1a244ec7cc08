// Stand-in: the maker's loyalty settings repository, over VistaData.LoyaltySettings.
namespace Vista.StandIn
{
    using Vista.Connect.Loyalty;
    using Vista.Web.Repository;

    public class StandInLoyaltySettingsRepository : IGetSingleRepository<LoyaltySettings>
    {
        public LoyaltySettings Get()
        {
            return VistaData.Current.LoyaltySettings;
        }
    }
}
