// Stand-in: the delivery details of gift-store items in a Connect order.
namespace Vista.Connect
{
    public class OrderDelivery
    {
        public string Code { get; set; }

        public string DeliveryMethodCode { get; set; }

        public Address BillingAddress { get; set; }

        public Address DeliveryAddress { get; set; }

        public string GiftMessage { get; set; }

        public bool IsGiftWrapped { get; set; }
    }
}
