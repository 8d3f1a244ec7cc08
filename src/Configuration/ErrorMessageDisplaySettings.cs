using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class ErrorMessageDisplaySettings : IErrorMessageDisplaySettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public ErrorMessageDisplaySettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public bool DisplayUserFriendlyErrors
        {
            // Detailed errors are asked for only by the exact text "Yes"; any other value or null
            // gives user-friendly errors.
            get { return _configurationRepository.GetSystemSetting<string>("IT_DisplayDetailedErrorMessages") != "Yes"; }
        }
    }
}
