// Stand-in: the maker's web payment configuration repository.
namespace Vista.Connect.Repositories
{
    using System.Collections.Generic;

    public interface IWebPaymentConfigRepository
    {
        /// <summary>The names of the externally hosted payment methods.</summary>
        IEnumerable<string> GetExternallyHostedPaymentMethods();
    }
}
