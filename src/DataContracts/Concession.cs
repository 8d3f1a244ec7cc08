/*
 * Serializable concession line item. Each DataMember name sets the wire key, which often differs
 * from the property name, e.g. Id is sent as "itemCode".
 */
namespace InternetTicketing.Domain.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class Concession
    {
        [DataMember(Name = "itemCode")]
        public string Id { get; set; }

        [DataMember(Name = "description")]
        public string Name { get; set; }

        /// <summary>
        /// Money is held in whole cents as a long, so no fractional amounts appear on the wire.
        /// </summary>
        [DataMember(Name = "priceEachInCents")]
        public long PriceEachInCents { get; set; }

        [DataMember(Name = "quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Despite the property name, the key "discountEachInCents" marks this as a per-item
        /// discount.
        /// </summary>
        [DataMember(Name = "discountEachInCents")]
        public long DiscountInCents { get; set; }

        [DataMember(Name = "discountQuantity")]
        public decimal DiscountQuantity { get; set; }
        
        [DataMember(Name = "isPickup")]
        public bool IsPickup { get; set; }

        /// <summary>
        /// Loyalty points are decimal, so they can carry fractions.
        /// </summary>
        [DataMember(Name = "loyaltyPointsCost")]
        public decimal PointsCost { get; set; }

        [DataMember(Name = "deliveryId")]
        public string DeliveryCode { get; set; }

        [DataMember(Name = "isGift")]
        public bool IsGift { get; set; }

        [DataMember(Name = "loyaltyRecognitionId")]
        public string LoyaltyRecognitionId { get; set; }
    }
}
