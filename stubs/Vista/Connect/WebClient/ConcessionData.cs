// Stand-in: a concession line of the legacy web client order.
namespace Vista.Connect.WebClient
{
    public class ConcessionData
    {
        public string ItemId { get; set; }

        /// <summary>The legacy name of ItemId: one value under two names.</summary>
        public string Item_strItemId
        {
            get { return ItemId; }
        }

        public string HeadOfficeItemCode { get; set; }

        /// <summary>The screening session of the concession; 0 for the gift store.</summary>
        public int SessionId { get; set; }

        public decimal Qty { get; set; }

        public long PriceInCents { get; set; }

        public bool ApplyDiscount { get; set; }

        public decimal DiscountQty { get; set; }

        /// <summary>The price each after discount.</summary>
        public long DiscountPrice { get; set; }

        public decimal DiscountLtyPointsCost { get; set; }

        public string DiscountReportCode { get; set; }

        public string PromoCode { get; set; }

        public string PromoReportCode { get; set; }

        public string RecognitionId { get; set; }

        public int LoyaltyRecognitionSequence { get; set; }

        public string DeliveryCode { get; set; }

        public bool IsGift { get; set; }

        public bool GetBarcodeFromVGC { get; set; }
    }
}
