/*
 * Decides whether the site's own card capture is allowed. It picks one of two system settings
 * depending on whether any externally hosted payment methods are configured.
 */
using System.Linq;
using Vista.Connect.Configuration;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class CardCapturePaymentSettings : ICardCapturePaymentSettings
    {
        private readonly IConfigurationRepository _configurationRepository;
        private readonly IWebPaymentConfigRepository _webPaymentConfigRepository;

        public CardCapturePaymentSettings(IConfigurationRepository configurationRepository, IWebPaymentConfigRepository webPaymentConfigRepository)
        {
            _configurationRepository = configurationRepository;
            _webPaymentConfigRepository = webPaymentConfigRepository;
        }

        public bool AllowVistaCardCapture
        {
            get
            {
                // With no hosted methods, an IT_DisableCardCapture value of false gives true. Once
                // hosted methods exist, only IT_AllowCardCaptureWhenExternallyHostedPaymentsExist
                // decides, and the disable flag is not read.
                var hostedPaymentMethodsExist = _webPaymentConfigRepository.GetExternallyHostedPaymentMethods().Any();
                if (!hostedPaymentMethodsExist)
                {
                    return !_configurationRepository.GetSystemSetting<bool>("IT_DisableCardCapture");
                }

                return AllowVistaCardCaptureWhenHostedPaymentsExist;
            }
        }

        private bool AllowVistaCardCaptureWhenHostedPaymentsExist
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_AllowCardCaptureWhenExternallyHostedPaymentsExist"); }
        }
    }
}
