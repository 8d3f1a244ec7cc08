// Stand-in: the maker's Connect-level seating defaults, from a system setting.
namespace Vista.Connect.Configuration
{
    using Vista.Connect.Repositories;

    public class ConnectSeatingSettings : IConnectSeatingSettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public ConnectSeatingSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public string DefaultSeatSelectionMode
        {
            get { return _configurationRepository.GetSystemSetting<string>("DefaultSeatSelectionMode"); }
        }
    }
}
