// Stand-in: the TicketingService.asmx SOAP server, serving GetOrder, RemoveConcessions and CancelOrder
// on the orders of the stand-in Vista data; every other operation answers with a fault.
namespace TicketingService.StandIn
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.ServiceModel;
    using InternetTicketing.Domain.WebClientService;
    using Vista.Service.SOAP.Faults.VistaWebClient.ServiceContracts;
    using Vista.StandIn;

    /// <summary>
    /// Runs a SOAP server for the TicketingService contract over the orders held in
    /// VistaData.Current, keyed by user session id. Start opens a ServiceHost with BasicHttpBinding
    /// at TicketingService.asmx under /WebClient/ on the loopback address. When port is 0, Start
    /// first takes a free port from a briefly opened TcpListener. It returns a TicketingServiceHost
    /// whose Dispose closes the host. GetOrder copies an order's concession lines and CancelOrder
    /// removes the order. RemoveConcessions checks that the order and every removed item exist
    /// before it subtracts quantities line by line. All other operations throw
    /// NotSupportedException.
    /// </summary>
    public class TicketingServiceStandIn : InternetTicketing.Domain.WebClientService.TicketingService
    {
        /// <summary>
        /// Serves http://127.0.0.1:port/WebClient/TicketingService.asmx (a free port when 0). The host's
        /// BaseUri is the value for the DefaultWebClientServiceUri system setting.
        /// </summary>
        public static TicketingServiceHost Start(int port = 0)
        {
            if (port == 0)
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
            }

            var baseUri = new Uri(string.Format("http://127.0.0.1:{0}/WebClient/", port));
            var host = new ServiceHost(typeof(TicketingServiceStandIn), baseUri);
            host.AddServiceEndpoint(typeof(InternetTicketing.Domain.WebClientService.TicketingService), new BasicHttpBinding(), "TicketingService.asmx");
            host.Open();
            return new TicketingServiceHost(host, baseUri);
        }

        public GetOrderResponse1 GetOrder(GetOrderRequest1 request)
        {
            var response = new GetOrderResponse { Result = CommandResult.Failure };
            StoredOrder stored;
            if (VistaData.Current.Orders.TryGetValue(request.GetOrderRequest.UserSessionId, out stored))
            {
                response.Result = CommandResult.Success;
                response.Order = new Order
                {
                    UserSessionId = request.GetOrderRequest.UserSessionId,
                    Concessions = stored.Concessions
                        .Select(c => new Concession { ItemId = c.ItemId, RecognitionId = c.RecognitionId, Quantity = (int)c.Qty })
                        .ToArray(),
                };
            }

            return new GetOrderResponse1(response);
        }

        /// <summary>
        /// Takes each removal's quantity off the order's concessions of that item, dropping lines that reach
        /// zero; fails, changing nothing, when the order or one of the items is not there.
        /// </summary>
        public RemoveConcessionsResponse1 RemoveConcessions(RemoveConcessionsRequest1 request)
        {
            var response = new RemoveConcessionsResponse { Result = CommandResult.Failure };
            var removals = request.RemoveConcessionsRequest.ConcessionRemovals ?? new ConcessionRemoval[0];
            StoredOrder stored;
            if (!VistaData.Current.Orders.TryGetValue(request.RemoveConcessionsRequest.UserSessionId, out stored)
                || removals.Any(r => stored.Concessions.All(c => c.ItemId != r.ItemId)))
            {
                return new RemoveConcessionsResponse1(response);
            }

            foreach (var removal in removals)
            {
                decimal quantity = removal.Quantity;
                foreach (var line in stored.Concessions.Where(c => c.ItemId == removal.ItemId).ToList())
                {
                    var taken = Math.Min(quantity, line.Qty);
                    line.Qty -= taken;
                    quantity -= taken;
                    if (line.Qty <= 0)
                    {
                        stored.Concessions.Remove(line);
                    }
                }
            }

            response.Result = CommandResult.Success;
            return new RemoveConcessionsResponse1(response);
        }

        public CancelOrderResponse CancelOrder(CancelOrderRequest1 request)
        {
            var removed = VistaData.Current.Orders.Remove(request.CancelOrderRequest.UserSessionId);
            return new CancelOrderResponse(new Response { Result = removed ? CommandResult.Success : CommandResult.Failure });
        }

        public ResetOrderExpiryResponse1 ResetOrderExpiry(ResetOrderExpiryRequest1 request)
        {
            throw new NotSupportedException();
        }

        public AddTicketsResponse1 AddTickets(AddTicketsRequest1 request)
        {
            throw new NotSupportedException();
        }

        public AddConcessionsResponse1 AddConcessions(AddConcessionsRequest1 request)
        {
            throw new NotSupportedException();
        }

        public GetSessionSeatDataResponse1 GetSessionSeatData(GetSessionSeatDataRequest1 request)
        {
            throw new NotSupportedException();
        }

        public SetSelectedSeatsResponse1 SetSelectedSeats(SetSelectedSeatsRequest1 request)
        {
            throw new NotSupportedException();
        }

        public ExternalPaymentStartingResponse1 ExternalPaymentStarting(ExternalPaymentStartingRequest1 request)
        {
            throw new NotSupportedException();
        }

        public CompleteOrderResponse1 CompleteOrder(CompleteOrderRequest1 request)
        {
            throw new NotSupportedException();
        }

        public ApplyDiscountsResponse1 ApplyDiscounts(ApplyDiscountsRequest1 request)
        {
            throw new NotSupportedException();
        }

        public RemoveTicketsResponse1 RemoveTickets(RemoveTicketsRequest1 request)
        {
            throw new NotSupportedException();
        }

        public ValidateMemberTicket1 ValidateMemberTickets(ValidateMemberTicket request)
        {
            throw new NotSupportedException();
        }

        public GetCardWalletResponse1 GetCardWallet(GetCardWalletRequest1 request)
        {
            throw new NotSupportedException();
        }

        public RemoveCardFromWalletResponse1 RemoveCardFromWallet(RemoveCardFromWalletRequest1 request)
        {
            throw new NotSupportedException();
        }
    }
}
