namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using InternetTicketing.Domain.Services;
    using Ninject;
    using TicketingService.StandIn;
    using Vista.Connect;
    using Vista.Connect.Repositories;
    using Vista.Connect.WebClient;
    using Vista.StandIn;
    using Xunit;
    using Concession = Vista.Connect.Concession;
    using Order = Vista.Connect.Order;

    public class OrderServiceTests : IDisposable
    {
        /// <summary>
        /// The single key for every seeded order, every service call and every read-back, so each
        /// test works on exactly one order.
        /// </summary>
        private const string User = "ORDER-SESSION-1";
        private readonly IKernel _kernel;
        private readonly OrderService _service;
        private readonly TicketingServiceHost _soap;

        public OrderServiceTests()
        {
            _kernel = TestSite.Start();
            _service = _kernel.Get<OrderService>();
            _soap = TicketingServiceStandIn.Start();
            TestSite.Setting("DefaultWebClientServiceUri", _soap.BaseUri.ToString());
        }

        public void Dispose()
        {
            _soap.Dispose();
        }

        [Fact]
        public void CancelSessionRemovesOneSessionOfSeveral()
        {
            // Two sessions, with concession A in session 1 and B in session 2. Cancelling session
            // 2 should leave session 1 and line A, and the expected total of 500 matches that one
            // remaining line (quantity 1 at 500 cents).
            Store("001", "1,2", "A:1::,B:2::");
            _service.CancelSession(User, 2);
            Assert.Equal("1", Sessions());
            Assert.Equal("A:1::", Concessions());
            Assert.Equal(500, VistaData.Current.Orders[User].TotalValueInCents);
        }

        [Theory]
        [InlineData(null, "1,2", 1, null)] // a pending cart is cleared
        [InlineData("001", "1", 1, null)] // the last session cancels the order
        [InlineData("001", "1,2", 9, "1,2")] // an unknown session is ignored
        public void CancelSessionCancelsOrderOrIgnoresUnknownSession(string cinemaId, string sessions, int sessionId, string expectedSessions)
        {
            // A null Sessions() result means no order is left under User, which is how the first
            // two rows show the order being removed.
            Store(cinemaId, sessions, "A:1::");
            _service.CancelSession(User, sessionId);
            Assert.Equal(expectedSessions, Sessions());
        }

        [Fact]
        public void RemoveConcessionFromOnlineShopOrderByItem()
        {
            // Cinema 900 with no sessions and every concession in session 0. Removing by item
            // alone, with no delivery code or recognition id, is expected to drop both A lines.
            Store("900", "", "A:0::,A:0::,B:0::");
            _service.RemoveConcession(User, "A", null, null);
            Assert.Equal("B:0::", Concessions());
        }

        [Theory]
        [InlineData("A:0:D1:,A:0:D2:,B:0::", "D2", "A:0:D1:,B:0::")]
        [InlineData("A:0:D1:,B:0::", "D9", "A:0:D1:,B:0::")] // no line of that item and code
        [InlineData("A:0:D1:", "D1", null)] // the only concession cancels the order
        [InlineData("A:0:D1:", "D2", "A:0:D1:")] // an only concession of another code stays
        public void RemoveConcessionFromOnlineShopOrderByDeliveryCode(string concessions, string deliveryCode, string expected)
        {
            // The item is always A and only the delivery code changes, so each row checks which A
            // line, if any, is removed.
            Store("900", "", concessions);
            _service.RemoveConcession(User, "A", deliveryCode, null);
            Assert.Equal(expected, Concessions());
        }

        [Fact]
        public void RemoveConcessionFromTicketingOrderThroughTheService()
        {
            Store("001", "1", "A:1::,B:1::");
            _service.RemoveConcession(User, "A", null, null);
            Assert.Equal("B:1::", Concessions());
        }

        [Fact]
        public void RemoveConcessionByRecognitionIdInsteadOfItem()
        {
            // The item passed is A but recognition id 7 belongs to B's line. The expected result
            // keeps A, so the recognition id picks the line instead of the item.
            Store("001", "1", "A:1::5,B:1::7");
            _service.RemoveConcession(User, "A", null, "7");
            Assert.Equal("A:1::5", Concessions());
        }

        [Fact]
        public void RemoveConcessionThrowsWhenTheServiceFails()
        {
            // An item id that the XML round trip changes (CR read back as LF): the service is asked
            // to remove an item the order does not hold.
            Store("001", "1", "A\r:1::7");
            // The expected message prefix is all the test checks; the exception type must be
            // exactly Exception.
            var e = Assert.Throws<Exception>(() => _service.RemoveConcession(User, "X", null, "7"));
            Assert.StartsWith("Failed to update existing order", e.Message);
        }

        [Fact]
        public void CancelOrderThroughTheService()
        {
            // After CancelOrder nothing is stored under User, so Sessions() returns null.
            Store("001", "1", "A:1::");
            _service.CancelOrder(User);
            Assert.Null(Sessions());
        }

        [Fact]
        public void OrderGiftStoreConcessionsSavesThemWithTheirDeliveries()
        {
            // G1 is 2 at 1200 cents with a 200-cent discount, and G2 has quantity 0. The asserts
            // expect only G1 to be stored, with discount price 1200 − 200 = 1000, client id WEB,
            // and the delivery code that the stored delivery was given.
            var order = new Order
            {
                UserSessionId = User,
                CinemaId = "900",
                GiftStoreConcessions = new List<Concession>
                {
                    new Concession { ItemCode = "G1", Quantity = 2, PriceEachInCents = 1200, DiscountInCents = 200, DeliveryCode = "D1" },
                    new Concession { ItemCode = "G2", Quantity = 0 },
                },
                Deliveries = new List<OrderDelivery> { new OrderDelivery { Code = "D1", BillingAddress = new Address(), DeliveryAddress = new Address() } },
            };

            Assert.True(_service.OrderGiftStoreConcessions(order));
            var stored = VistaData.Current.Orders[User];
            Assert.Equal("900", stored.CinemaId);
            Assert.Equal("WEB", stored.ClientId);
            var concession = Assert.Single(stored.Concessions);
            Assert.Equal("G1", concession.ItemId);
            Assert.Equal(1000, concession.DiscountPrice);
            Assert.Equal(Assert.Single(stored.Deliveries).DeliveryOrderCode, concession.DeliveryCode);
        }

        [Fact]
        public void GiftStoreOrderLosesOnlyTheLineOfTheDeliveryCode()
        {
            // Two MUG lines that differ only by delivery, so removal by item and delivery code
            // must tell them apart.
            var order = new Order
            {
                UserSessionId = User,
                CinemaId = "900",
                GiftStoreConcessions = new[] { "D1", "D2" }.Select(code => new Concession { ItemCode = "MUG", Quantity = 1, DeliveryCode = code }).ToList(),
                Deliveries = new[] { "D1", "D2" }.Select(code => new OrderDelivery { Code = code, BillingAddress = new Address(), DeliveryAddress = new Address() }).ToList(),
            };

            Assert.True(_service.OrderGiftStoreConcessions(order));
            // The stored delivery codes are read back, not taken as D1 and D2, because the stored
            // codes are the ones removal matches.
            var codes = VistaData.Current.Orders[User].Concessions.Select(c => c.DeliveryCode).ToList();
            _service.RemoveConcession(User, "MUG", codes[1], null);
            Assert.Equal(codes[0], Assert.Single(VistaData.Current.Orders[User].Concessions).DeliveryCode);
        }

        [Fact]
        public void OrderConcessionsReplacesOnlyThatSessionsConcessions()
        {
            Store("001", "1", "OLD:1::,G:0::");
            // The in-progress order is read through the repository so its session can be changed
            // and sent back.
            var order = _kernel.Get<IOrderRepository>().GetInProgressOrder(User);
            order.Sessions.Single().Concessions = new List<Concession> { new Concession { ItemCode = "NEW", Quantity = 1 } };
            _service.OrderConcessions(order, 1);
            // G in session 0 stays, OLD in session 1 is replaced by NEW, and NEW comes back with
            // recognition id 0.
            Assert.Equal("G:0::,NEW:1::0", Concessions());
        }

        /// <summary>Stores the order; each concession is "item:session:deliveryCode:recognitionId", quantity 1 at 500.</summary>
        private static void Store(string cinemaId, string sessions, string concessions)
        {
            // Only the user key and cinema are set here; sessions and concessions are added below.
            var order = new StoredOrder { UserSessionId = User, CinemaId = cinemaId };
            // RemoveEmptyEntries lets an empty sessions string mean an order with no sessions.
            order.Sessions.AddRange(sessions.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => new Session { Id = int.Parse(id) }));
            // Concessions are split without RemoveEmptyEntries, so callers always pass at least
            // one entry with four colon-separated parts. An empty field stays empty, and a CR
            // inside an item id is kept as it is.
            order.Concessions.AddRange(concessions.Split(',').Select(c => c.Split(':')).Select(p => new ConcessionData
            {
                ItemId = p[0], SessionId = int.Parse(p[1]), DeliveryCode = p[2], RecognitionId = p[3], Qty = 1, PriceInCents = 500,
            }));
            // This replaces any order already stored under User.
            VistaData.Current.Orders[User] = order;
        }

        private static string Sessions()
        {
            StoredOrder order;
            // Session ids are joined in stored order, for example "1,2". The result is null when
            // no order exists.
            return VistaData.Current.Orders.TryGetValue(User, out order) ? string.Join(",", order.Sessions.Select(s => s.Id)) : null;
        }

        private static string Concessions()
        {
            StoredOrder order;
            // Each line becomes item:session:delivery:recognition, for example "A:1::" for item A
            // in session 1 with blank codes. Lines are sorted so the expected strings do not
            // depend on the order in which they were stored.
            return VistaData.Current.Orders.TryGetValue(User, out order)
                ? string.Join(",", order.Concessions.Select(c => string.Join(":", c.ItemId, c.SessionId, c.DeliveryCode, c.RecognitionId)).OrderBy(c => c))
                : null;
        }
    }
}
