// Stand-in: the system settings, clients and hosted payment methods of the stand-in Vista data.
namespace Vista.StandIn
{
    using System;
    using System.Collections.Generic;
    using Vista.Connect;

    public partial class VistaData
    {
        /// <summary>System settings: key to text.</summary>
        public Dictionary<string, string> SystemSettings { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public List<Client> Clients { get; } = new List<Client>();

        /// <summary>Names of the externally hosted payment methods.</summary>
        public List<string> HostedPaymentMethods { get; } = new List<string>();
    }
}
