namespace InternetTicketing.Domain.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Serializable ticket line with per-ticket prices in cents.
    /// </summary>
    [DataContract]
    public class Ticket
    {
        /// <summary>
        /// Sent as "ticketTypeCode", so Id holds a ticket type code.
        /// </summary>
        [DataMember(Name = "ticketTypeCode")]
        public string Id { get; set; }

        [DataMember(Name = "description")]
        public string Name { get; set; }

        [DataMember(Name = "priceEachInCents")]
        public long PriceEachInCents { get; set; }

        [DataMember(Name = "quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Per ticket, following the key "discountEachInCents".
        /// </summary>
        [DataMember(Name = "discountEachInCents")]
        public long DiscountInCents { get; set; }

        [DataMember(Name = "discountQuantity")]
        public decimal DiscountQuantity { get; set; }

        [DataMember(Name = "loyaltyRecognitionId")]
        public string LoyaltyRecognitionId { get; set; }

        [DataMember(Name = "loyaltyPointsCost")]
        public decimal PointsCost { get; set; }

        [DataMember(Name = "voucherBarcode")]
        public string VoucherBarcode { get; set; }

        /// <summary>
        /// The fee is per ticket and is an int, unlike the long price fields.
        /// </summary>
        [DataMember(Name = "ticketFeeEachInCents")]
        public int TicketFeeEachInCents { get; set; }
    }
}
