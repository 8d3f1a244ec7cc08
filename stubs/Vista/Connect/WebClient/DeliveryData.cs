// Stand-in: a delivery of gift-store items in the legacy web client order.
namespace Vista.Connect.WebClient
{
    public class DeliveryData
    {
        /// <summary>Given by the order when the delivery is added to it.</summary>
        public string DeliveryOrderCode { get; set; }

        public string DeliveryMethodCode { get; set; }

        public string BillingName { get; set; }

        public string BillingCompanyName { get; set; }

        public string BillingAddress1 { get; set; }

        public string BillingAddress2 { get; set; }

        public string BillingAddress3 { get; set; }

        public string BillingTown { get; set; }

        public string BillingPostcode { get; set; }

        public string BillingCountry { get; set; }

        public string BillingEmail { get; set; }

        public string BillingPhoneNo { get; set; }

        public string DeliveryName { get; set; }

        public string DeliveryCompanyName { get; set; }

        public string DeliveryAddress1 { get; set; }

        public string DeliveryAddress2 { get; set; }

        public string DeliveryAddress3 { get; set; }

        public string DeliveryTown { get; set; }

        public string DeliveryPostcode { get; set; }

        public string DeliveryCountry { get; set; }

        public string DeliveryEmail { get; set; }

        public string DeliveryPhoneNo { get; set; }

        public string GiftMessage { get; set; }

        public bool IsGiftWrapped { get; set; }
    }
}
