// Stand-in: Connect's order repositories, reading the orders of the stand-in Vista data.
namespace Vista.StandIn
{
    using System.Linq;
    using Vista.Connect;
    using Vista.Connect.Repositories;
    using ConcessionData = Vista.Connect.WebClient.ConcessionData;

    public class StandInOrderRepository : IOrderRepository, IOrderTicketRepository
    {
        public Order GetInProgressOrder(string userSessionId)
        {
            return ToConnectOrder(userSessionId);
        }

        /// <summary>Does nothing: the stored order already holds all it has.</summary>
        public void LoadTicketsForOrder(Order order)
        {
        }

        /// <summary>The user session's stored order as a Connect order, or null when there is none.</summary>
        internal static Order ToConnectOrder(string userSessionId)
        {
            StoredOrder stored;
            if (userSessionId == null || !VistaData.Current.Orders.TryGetValue(userSessionId, out stored))
            {
                return null;
            }

            return new Order
            {
                UserSessionId = userSessionId,
                CinemaId = stored.CinemaId,
                BookingNumber = stored.BookingNumber,
                VistaTransNumber = stored.VistaTransNumber,
                IsOnlineShopOrder = VistaData.Current.Cinemas.Any(c => c.IsGiftStore && c.ID == stored.CinemaId),
                GiftStoreConcessions = stored.Concessions.Where(c => c.SessionId == 0).Select(ToConnectConcession).ToList(),
                Sessions = stored.Sessions.Select(s => new OrderSession
                {
                    Id = s.Id,
                    Concessions = stored.Concessions.Where(c => c.SessionId == s.Id).Select(ToConnectConcession).ToList(),
                }).ToList(),
                Deliveries = stored.Deliveries.Select(d => new OrderDelivery
                {
                    Code = d.DeliveryOrderCode,
                    DeliveryMethodCode = d.DeliveryMethodCode,
                    BillingAddress = new Address
                    {
                        Name = d.BillingName, CompanyName = d.BillingCompanyName, Address1 = d.BillingAddress1, Address2 = d.BillingAddress2,
                        Address3 = d.BillingAddress3, Town = d.BillingTown, Postcode = d.BillingPostcode, Country = d.BillingCountry,
                        Email = d.BillingEmail, PhoneNumber = d.BillingPhoneNo,
                    },
                    DeliveryAddress = new Address
                    {
                        Name = d.DeliveryName, CompanyName = d.DeliveryCompanyName, Address1 = d.DeliveryAddress1, Address2 = d.DeliveryAddress2,
                        Address3 = d.DeliveryAddress3, Town = d.DeliveryTown, Postcode = d.DeliveryPostcode, Country = d.DeliveryCountry,
                        Email = d.DeliveryEmail, PhoneNumber = d.DeliveryPhoneNo,
                    },
                    GiftMessage = d.GiftMessage,
                    IsGiftWrapped = d.IsGiftWrapped,
                }).ToList(),
            };
        }

        private static Concession ToConnectConcession(ConcessionData c)
        {
            int recognitionId;
            int.TryParse(c.RecognitionId, out recognitionId);
            return new Concession
            {
                ItemCode = c.ItemId,
                HeadOfficeItemCode = c.HeadOfficeItemCode,
                PriceEachInCents = c.PriceInCents,
                DiscountInCents = c.ApplyDiscount ? c.PriceInCents - c.DiscountPrice : 0,
                Quantity = c.Qty,
                DiscountQuantity = c.DiscountQty,
                LoyaltyPointsCost = c.DiscountLtyPointsCost,
                DiscountReportCode = c.DiscountReportCode,
                PromotionCode = c.PromoCode,
                PromotionReportCode = c.PromoReportCode,
                RecognitionId = recognitionId,
                RecognitionSequenceNumber = c.LoyaltyRecognitionSequence == 0 ? (int?)null : c.LoyaltyRecognitionSequence,
                DeliveryCode = c.DeliveryCode,
                IsGift = c.IsGift,
                IsElectronicallyDelivered = c.GetBarcodeFromVGC,
            };
        }
    }
}
