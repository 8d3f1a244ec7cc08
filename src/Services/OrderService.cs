/*
 * Edits a customer's in-progress order through two channels. The first is
 * Vista.Connect.WebClient.Order objects, each built from a user session id and the client AppId
 * and saved back with PersistOrder. The second is a SOAP TicketingServiceClient, created per call
 * from the configured web client service URI. CancelSession and OrderConcessions use only the
 * WebClient order, CancelOrder uses only the SOAP client, and RemoveConcession picks one by the
 * Connect order's IsOnlineShopOrder flag. The class keeps no state between calls beyond its
 * injected collaborators. Depending on the method and step, failures either throw an Exception
 * carrying the service's error text or are only logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using InternetTicketing.Domain.WebClientService;
using Vista.Connect;
using Vista.Connect.Repositories;
using Vista.Connect.Services;
using Vista.Connect.WebClient;
using Vista.Service.SOAP.Faults.VistaWebClient.ServiceContracts;
using Vista.Web;

namespace InternetTicketing.Domain.Services
{
	public class OrderService
	{
		/// <summary>
		/// Relative service path, resolved against the configured base URI in InitializeService.
		/// </summary>
		private const string TicketingService = "TicketingService.asmx";
		/// <summary>
		/// Session id that OrderConcessions treats as the gift shop: it takes the order's gift
		/// store concessions and remaps deliveries, instead of looking up a real session.
		/// </summary>
		private const int GiftShopSession = 0;

		/// <summary>
		/// _configurationService supplies only the base SOAP service URI; the client configuration
		/// supplies the AppId, ClientId, ClientClass and WorkstationName used on orders and
		/// requests.
		/// </summary>
		private readonly IConfigurationService _configurationService;
		private readonly IClientApplicationConfigurationService _clientConfigurationService;
		private readonly IOrderRepository _orderRepository;
		private readonly IOrderTicketRepository _orderTicketRepository;
		private readonly ILogger _logger;

		public OrderService(
			IClientApplicationConfigurationService clientConfigurationService,
			IOrderRepository orderRepository,
			IOrderTicketRepository orderTicketRepository,
			IConfigurationService configurationService,
			ILogger logger)
		{
			_clientConfigurationService = clientConfigurationService;
			_orderRepository = orderRepository;
			_orderTicketRepository = orderTicketRepository;
			_configurationService = configurationService;
			_logger = logger;
		}

		/// <summary>
		/// Removes one session from the user's WebClient order, or cancels the whole order when the
		/// cart has no cinema yet (whatever orderSessionId is) or when the session is the only one.
		/// For example, with sessions 5 and 7, removing 7 calls CancelSession, recalculates totals
		/// and persists; with only session 5, removing 5 cancels the order. An id not in the order
		/// leaves it untouched.
		/// </summary>
		public void CancelSession(string userSessionId, int orderSessionId)
		{
			string errorMsg = null;

			var webClientOrder = new Vista.Connect.WebClient.Order(userSessionId, _clientConfigurationService.AppId, ref errorMsg);

			// If our cinema Id isn't populated then we only have a 'pending' cart, so clear it by calling webClientOrder.Cancel();
			if (String.IsNullOrEmpty(webClientOrder.CinemaID))
			{
				webClientOrder.Cancel(ref errorMsg);
				return;
			}

			// Looks up the order's own session id; a missing session returns before anything is
			// changed or saved.
			Vista.Connect.WebClient.Session sessionInOrder = webClientOrder.Sessions.Session(orderSessionId);
			if (sessionInOrder == null)
			{
				// our session is no longer there with such id. so return.
				return;
			}

			// The last remaining session is handled by cancelling the whole order, and the method
			// returns without calling ProcessOrderValue or PersistOrder.
			if (webClientOrder.Sessions.Count == 1)
			{
                webClientOrder.Cancel(ref errorMsg);

			    return;
			}

			// Called with bCancelBooking false and bStrict true; any nonzero result counts as
			// failure, and errorMsg is carried into the exception.
			int cancelSessionResult = webClientOrder.CancelSession(orderSessionId, bCancelBooking: false, bStrict: true, sErrorMessage: ref errorMsg);
			if (cancelSessionResult != 0)
			{
				throw new Exception(String.Format("Failed to cancel session: {0}", errorMsg));
			}

			// Totals are recomputed after the removal and before saving, so the persisted order
			// reflects the remaining sessions; a nonzero result throws.
			int processOrderValueResult = webClientOrder.ProcessOrderValue(ref errorMsg);
			if (processOrderValueResult != 0)
			{
				throw new Exception(String.Format("Failed to update order totals: {0}", errorMsg));
			}

			// PersistOrder reports success as a bool rather than a code; false throws with the
			// accumulated errorMsg.
			if (!webClientOrder.PersistOrder(ref errorMsg))
			{
				throw new Exception(String.Format("Failed to save order: {0}", errorMsg));
			}
		}

		/// <summary>
		/// Removes a concession from the user's in-progress order. The session id must be non-blank
		/// and concessionId non-null, though it may be empty. deliveryCode narrows the match only
		/// on online shop orders, and recognitionId is used only on the SOAP path. A missing
		/// in-progress order is a silent no-op.
		/// </summary>
		public void RemoveConcession(string userSessionId, string concessionId, string deliveryCode, string recognitionId)
		{
			if (String.IsNullOrWhiteSpace(userSessionId))
			{
				throw new ArgumentException("A session id must be specified");
			}
			if (concessionId == null)
			{
				throw new ArgumentNullException("concessionId");
			}

			Vista.Connect.Order connectOrder = _orderRepository.GetInProgressOrder(userSessionId);
			if (connectOrder == null)
			{
				return;
			}

			_orderTicketRepository.LoadTicketsForOrder(connectOrder);

			// Online shop orders are edited through the WebClient order, where failures are only
			// logged; other orders go through the SOAP service, where failures throw.
			if (connectOrder.IsOnlineShopOrder)
			{
				string errorMsg = null;
				var soapOrder = new Vista.Connect.WebClient.Order(userSessionId, _clientConfigurationService.AppId, ref errorMsg);

				// Removing the only concession cancels the whole order, when that concession is the
				// one asked for. A failed cancel is logged, not thrown.
				if (soapOrder.Concessions.Count == 1 && soapOrder.Concessions[0].Item_strItemId == concessionId
					&& (string.IsNullOrEmpty(deliveryCode) || soapOrder.Concessions[0].DeliveryCode == deliveryCode))
				{
					// Reached when the order holds exactly one concession with this item id and,
					// if deliveryCode is given, the same delivery code; an empty deliveryCode
					// matches any code.
					if (!soapOrder.Cancel(ref errorMsg))
					{
						_logger.LogMessage("OrderService - RemoveConcession: Could not cancel your order.");
					}
				}
				else
				{
					// Set only when an entry was actually removed; it decides between persisting
					// the order and logging the miss.
					var bRemovedConcession = false;

					// With a delivery code, only the first concession matching both item id and
					// delivery code is removed. For example, with entries A/D1 and A/D2, removing
					// A with D2 drops index 1 and keeps A/D1. Without a delivery code, matching by
					// item id alone is left to RemoveByItemID.
					if (!string.IsNullOrEmpty(deliveryCode))
					{
						// using for loop because SoapOrder.Concessions.Concession(index) returns a copy instead of a reference to the object
						for (var i = 0; i < soapOrder.Concessions.Count; i++)
						{
							var concessionData = soapOrder.Concessions[i];
							// Null entries are skipped, and the break right after RemoveAt stops
							// the loop before shifted indexes could be visited.
							if (concessionData == null || concessionData.Item_strItemId != concessionId || concessionData.DeliveryCode != deliveryCode)
								continue;

							soapOrder.Concessions.RemoveAt(i);
							bRemovedConcession = true;
							break;
						}
					}
					else
					{
						bRemovedConcession = soapOrder.Concessions.RemoveByItemID(concessionId);
					}

					// We need to check whether the concession was removed before calling PersistOrder
					// Otherwise there will be an SOAP Concession Status 
					if (bRemovedConcession)
					{
						// A false PersistOrder is logged, and the method still returns normally.
						if (!soapOrder.PersistOrder(ref errorMsg))
						{
							_logger.LogMessage("OrderService - RemoveConcession: Could Not Save Your Order.");
						}
					}
					else
					{
						// Nothing matched, so nothing is saved; the log entry records the session,
						// concession and delivery code.
						_logger.LogMessage(string.Format("Failed to remove item. UserSessionId: {0}, ConcessionId: {1}, DeliveryCode: {2}.",
							userSessionId, concessionId, deliveryCode));
					}
				}
			}
			else
			{
				// For non-shop orders, a fresh SOAP client is created and disposed for this call.
				// The current order is fetched, throwing if the service does not report success,
				// and matching concessions are removed by RemoveExistingConcession.
				using (TicketingServiceClient service = InitializeService())
				{
					WebClientService.Order order = GetOrder(service, userSessionId);

					RemoveExistingConcession(service, order, concessionId, recognitionId);
				}
			}
		}

		/// <summary>
		/// Builds a SOAP client with a default BasicHttpBinding, pointed at TicketingService.asmx
		/// under the configured base URI; the caller owns the client, and both callers dispose it
		/// with using.
		/// </summary>
		private TicketingServiceClient InitializeService()
		{
			try
			{
				string url = _configurationService.DefaultWebClientServiceUri;

				// Append '/' if not present because otherwise the last portion of the url is chopped off
				var uri = new Uri(url.EndsWith("/") ? url : url + "/");
				// Example: a base path ending in /WebClient resolves TicketingService.asmx in
				// place of WebClient, while /WebClient/ resolves to
				// /WebClient/TicketingService.asmx.
				var targetUri = new Uri(uri, TicketingService);

				var basicHttpBinding = new BasicHttpBinding();
				var endpointAddress = new EndpointAddress(targetUri);
				var ticketingServiceClient = new TicketingServiceClient(basicHttpBinding, endpointAddress);

				return ticketingServiceClient;
			}
			catch (Exception ex)
			{
				// Any failure above is rethrown as a general Exception with the original as
				// InnerException; examples are a null base URI string failing on EndsWith and a
				// malformed URI.
				throw new Exception("Failed to load data source settings. Cannot update order. ", ex);
			}
		}

		/// <summary>
		/// Fetches the current order for the session id and sends the client id; any Result other
		/// than Success throws with the result value in the message, otherwise response.Order is
		/// returned as received.
		/// </summary>
		private WebClientService.Order GetOrder(TicketingServiceClient service, string sessionId)
		{
			var getOrderRequest = new GetOrderRequest { UserSessionId = sessionId, OptionalClientId = _clientConfigurationService.ClientId };

			GetOrderResponse response = service.GetOrder(getOrderRequest);
			if (response.Result != CommandResult.Success)
			{
				throw new Exception("Failed to retrieve existing order. Web service returned: " + response.Result);
			}

			return response.Order;
		}

		/// <summary>
		/// Cancels the order for a user session through the SOAP service, on its own client that is
		/// disposed when done; unlike the other requests, it sends no client id.
		/// </summary>
		public void CancelOrder(string userSessionId)
		{
			using (TicketingServiceClient service = InitializeService())
			{
				var cancelOrderRequest = new CancelOrderRequest { UserSessionId = userSessionId };
				service.CancelOrder(cancelOrderRequest);
			}
		}

		/// <summary>
		/// Sends one RemoveConcessions request covering all matching concessions; a null
		/// Concessions array, or no match, returns without calling the service.
		/// </summary>
		private void RemoveExistingConcession(TicketingServiceClient service, WebClientService.Order order, string concessionId, string recognitionId)
		{
			if (order.Concessions == null)
			{
				return;
			}

			List<WebClientService.Concession> concessionsToRemove = new List<WebClientService.Concession>();

			if (!String.IsNullOrEmpty(concessionId))
			{
				concessionsToRemove = order.Concessions.Where(c => c.ItemId == concessionId).ToList();
			}

			// When recognitionId is given, it replaces the item-id result instead of narrowing it.
			// With concessionId C1 and recognitionId R9, every concession whose RecognitionId is
			// R9 is removed, whatever its ItemId. With both ids empty, the list stays empty.
			if (!String.IsNullOrEmpty(recognitionId))
			{
				concessionsToRemove = order.Concessions.Where(c => c.RecognitionId == recognitionId).ToList();
			}

			if (!concessionsToRemove.Any())
			{
				return;
			}

			// Each removal carries the concession's ItemId and its full Quantity, and the session
			// id comes from the fetched order rather than from the caller.
			var removeConcessionsRequest = new RemoveConcessionsRequest
			{
				UserSessionId = order.UserSessionId,
				OptionalClientId = _clientConfigurationService.ClientId,
				ConcessionRemovals = concessionsToRemove.Select(c => new ConcessionRemoval { ItemId = c.ItemId, Quantity = c.Quantity }).ToArray()
			};

			RemoveConcessionsResponse response = service.RemoveConcessions(removeConcessionsRequest);
			// A non-success result throws, so the caller learns that the removal failed.
			if (response.Result != CommandResult.Success)
			{
				throw new Exception("Failed to update existing order. Web service returned: " + response.Result);
			}
		}

		/// <summary>
		/// Writes the order's gift store concessions, using session id 0 to select that path in
		/// OrderConcessions.
		/// </summary>
		public bool OrderGiftStoreConcessions(Vista.Connect.Order order)
		{
			return OrderConcessions(order, GiftShopSession);
		}

		/// <summary>
		/// Replaces the WebClient order's concessions for one session with the Connect order's
		/// current concessions, then saves and returns PersistOrder's result; errorMessage is not
		/// passed back.
		/// </summary>
		[Obsolete("This functionality has now been moved into Connect.Domain.Services.OrderConcessionServices.PersistOrderConcessions")]
		public bool OrderConcessions(Vista.Connect.Order order, int sessionId)
		{
			string errorMessage = null;

			Vista.Connect.WebClient.Order webClientOrder = new Vista.Connect.WebClient.Order(order.UserSessionId, _clientConfigurationService.AppId, ref errorMessage);
			// An empty CinemaID marks a cart not yet tied to a cinema (the same test as in
			// CancelSession), so the cinema and client identity are copied in before concessions
			// are added; an existing order keeps its values.
			if (String.IsNullOrEmpty(webClientOrder.CinemaID))
			{
				webClientOrder.CinemaID = order.CinemaId;
				webClientOrder.ClientClass = _clientConfigurationService.ClientClass;
				webClientOrder.ClientID = _clientConfigurationService.ClientId;
				webClientOrder.WorkstationName = _clientConfigurationService.WorkstationName;
			}

			// Existing entries for this session are removed first, keyed by the id as a string (0
			// becomes "0"), and the loop below rebuilds the session's concessions from the Connect
			// order.
			webClientOrder.Concessions.RemoveBySession(sessionId.ToString());

			IEnumerable<Vista.Connect.Concession> concessions;
			// Gift shop concessions need their delivery codes remapped before the loop reads them;
			// a real session id must exist in order.Sessions, because First throws
			// InvalidOperationException otherwise.
			if (sessionId == GiftShopSession)
			{
				concessions = order.GiftStoreConcessions;
				PopulateAndRemapDeliveries(webClientOrder, order, concessions);
			}
			else
			{
				concessions = order.Sessions.First(s => s.Id == sessionId).Concessions.ToList();
			}

			// Lines with zero or negative quantity are not sent.
			foreach (var concession in concessions.Where(c => c.Quantity > 0))
			{
				// DiscountPrice is the unit price after discount: PriceEachInCents 500 with
				// DiscountInCents 150 gives 350. ApplyDiscount is true only when DiscountQuantity
				// is above zero.
				var concessionData = new ConcessionData
				{
					ItemId = concession.ItemCode,
					ApplyDiscount = concession.DiscountQuantity > 0,
					DiscountLtyPointsCost = concession.LoyaltyPointsCost,
					DiscountPrice = (concession.PriceEachInCents - concession.DiscountInCents),
					DiscountQty = concession.DiscountQuantity,
					DiscountReportCode = concession.DiscountReportCode,
					PriceInCents = concession.PriceEachInCents,
					Qty = concession.Quantity,
					SessionId = sessionId,
					PromoCode = concession.PromotionCode,
					PromoReportCode = concession.PromotionReportCode,
					RecognitionId = concession.RecognitionId.ToString(),
					DeliveryCode = concession.DeliveryCode,
					IsGift = concession.IsGift,
					HeadOfficeItemCode = concession.HeadOfficeItemCode,
					GetBarcodeFromVGC = concession.IsElectronicallyDelivered,
				};

				// The loyalty sequence is set only when the nullable number has a value; otherwise
				// the field keeps ConcessionData's default.
				if (concession.RecognitionSequenceNumber != null)
				{
					concessionData.LoyaltyRecognitionSequence = concession.RecognitionSequenceNumber.Value;
				}

				webClientOrder.Concessions.Add(concessionData);
			}

			return webClientOrder.PersistOrder(ref errorMessage);
		}

		/// <summary>
		/// Replaces the WebClient order's deliveries with copies of every Connect delivery. It then
		/// rewrites each passed concession's DeliveryCode from the Connect code to the matching
		/// WebClient DeliveryOrderCode. This changes the caller's concession objects in place,
		/// which is how OrderConcessions later sends the WebClient codes.
		/// </summary>
		private void PopulateAndRemapDeliveries(Vista.Connect.WebClient.Order webClientOrder, Vista.Connect.Order order, IEnumerable<Vista.Connect.Concession> concessions)
		{
			webClientOrder.Deliveries.Clear();
			// counter is the index at which the delivery just added is read back for its
			// DeliveryOrderCode; the Clear above makes it start at 0.
			var counter = 0;
			var connectDeliveryCodeToWebClientDeliveryCodeLookup = new Dictionary<string, string>();

			foreach (OrderDelivery delivery in order.Deliveries)
			{
				webClientOrder.Deliveries.Add(Map(delivery));
				// Two Connect deliveries with the same Code make this Add throw ArgumentException.
				connectDeliveryCodeToWebClientDeliveryCodeLookup.Add(delivery.Code, webClientOrder.Deliveries[counter].DeliveryOrderCode);
				counter++;
			}

			// Concessions without a delivery code are left alone, and the rest are grouped by
			// code. For example, Connect codes 1 and 2 become whatever DeliveryOrderCode the first
			// and second added entries hold.
			var concessionsWithDeliveries = concessions.Where(c => c.DeliveryCode != null).ToLookup(c => c.DeliveryCode);
			foreach (var deliveryGroup in concessionsWithDeliveries)
			{
				// A concession code that is absent from order.Deliveries throws
				// KeyNotFoundException.
				var webClientDeliveryCode = connectDeliveryCodeToWebClientDeliveryCodeLookup[deliveryGroup.Key];
				foreach (var concession in deliveryGroup)
				{
					concession.DeliveryCode = webClientDeliveryCode;
				}
			}
		}

		/// <summary>
		/// Copies the delivery method, billing and delivery addresses, gift message and gift-wrap
		/// flag, turning each null string into an empty one; BillingAddress and DeliveryAddress
		/// themselves must not be null.
		/// </summary>
		private static DeliveryData Map(OrderDelivery delivery)
		{
			return new DeliveryData
			{
				DeliveryMethodCode = delivery.DeliveryMethodCode ?? "",
				BillingAddress1 = delivery.BillingAddress.Address1 ?? "",
				BillingAddress2 = delivery.BillingAddress.Address2 ?? "",
				BillingAddress3 = delivery.BillingAddress.Address3 ?? "",
				BillingCompanyName = delivery.BillingAddress.CompanyName ?? "",
				BillingCountry = delivery.BillingAddress.Country ?? "",
				BillingEmail = delivery.BillingAddress.Email ?? "",
				BillingName = delivery.BillingAddress.Name ?? "",
				BillingPhoneNo = delivery.BillingAddress.PhoneNumber ?? "",
				BillingPostcode = delivery.BillingAddress.Postcode ?? "",
				BillingTown = delivery.BillingAddress.Town ?? "",
				DeliveryAddress1 = delivery.DeliveryAddress.Address1 ?? "",
				DeliveryAddress2 = delivery.DeliveryAddress.Address2 ?? "",
				DeliveryAddress3 = delivery.DeliveryAddress.Address3 ?? "",
				DeliveryCompanyName = delivery.DeliveryAddress.CompanyName ?? "",
				DeliveryCountry = delivery.DeliveryAddress.Country ?? "",
				DeliveryEmail = delivery.DeliveryAddress.Email ?? "",
				DeliveryName = delivery.DeliveryAddress.Name ?? "",
				DeliveryPhoneNo = delivery.DeliveryAddress.PhoneNumber ?? "",
				DeliveryPostcode = delivery.DeliveryAddress.Postcode ?? "",
				DeliveryTown = delivery.DeliveryAddress.Town ?? "",
				GiftMessage = delivery.GiftMessage ?? "",
				IsGiftWrapped = delivery.IsGiftWrapped,
			};
		}
    }
}
