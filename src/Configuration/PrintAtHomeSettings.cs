/*
 * Exposes print-at-home options from system settings: the template name as stored, and the booking
 * print format mapped from text.
 */
using System;
using Vista.Connect;
using Vista.Connect.Configuration;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class PrintAtHomeSettings : IPrintAtHomeSettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public PrintAtHomeSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public String PrintTemplateName
        {
            get { return _configurationRepository.GetSystemSetting<string>("IT_PrintTemplateName"); }
        }

        public PrintFormat BookingPrintFormat
        {
            get
            {
                var setting = _configurationRepository.GetSystemSetting<string>("IT_PrintAtHomeFormat");
                // Only the exact text "Per Ticket" selects PerTicket. Null or any other value,
                // including other casing, gives PerPrintGroup.
                switch (setting)
                {
                    case "Per Ticket":
                        return PrintFormat.PerTicket;
                    default:
                        return PrintFormat.PerPrintGroup;
                }
            }
        }

        public bool ShowPrintAtHomeButton
        {
            // Reading this property always throws NotSupportedException, so callers holding this
            // implementation must not ask for it.
            get { throw new NotSupportedException(); }
        }
    }
}
