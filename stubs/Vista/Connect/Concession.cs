// Stand-in: a concession line (food or gift item) of a Connect order.
namespace Vista.Connect
{
    public class Concession
    {
        public string ItemCode { get; set; }

        public string HeadOfficeItemCode { get; set; }

        public long PriceEachInCents { get; set; }

        public long DiscountInCents { get; set; }

        public decimal Quantity { get; set; }

        public decimal DiscountQuantity { get; set; }

        public decimal LoyaltyPointsCost { get; set; }

        public string DiscountReportCode { get; set; }

        public string PromotionCode { get; set; }

        public string PromotionReportCode { get; set; }

        public int RecognitionId { get; set; }

        public int? RecognitionSequenceNumber { get; set; }

        public string DeliveryCode { get; set; }

        public bool IsGift { get; set; }

        public bool IsElectronicallyDelivered { get; set; }
    }
}
