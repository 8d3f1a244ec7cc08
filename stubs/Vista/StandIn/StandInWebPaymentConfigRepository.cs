// Stand-in: the maker's web payment configuration, over VistaData.HostedPaymentMethods.
namespace Vista.StandIn
{
    using System.Collections.Generic;
    using Vista.Connect.Repositories;

    public class StandInWebPaymentConfigRepository : IWebPaymentConfigRepository
    {
        public IEnumerable<string> GetExternallyHostedPaymentMethods()
        {
            return VistaData.Current.HostedPaymentMethods;
        }
    }
}
