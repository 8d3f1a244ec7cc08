// Stand-in: a running TicketingService.asmx stand-in server; Dispose stops it.
namespace TicketingService.StandIn
{
    using System;
    using System.ServiceModel;

    public sealed class TicketingServiceHost : IDisposable
    {
        private readonly ServiceHost _host;

        internal TicketingServiceHost(ServiceHost host, Uri baseUri)
        {
            _host = host;
            BaseUri = baseUri;
        }

        /// <summary>The base URI that TicketingService.asmx is under.</summary>
        public Uri BaseUri { get; }

        public void Dispose()
        {
            _host.Close();
        }
    }
}
