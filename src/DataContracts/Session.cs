/*
 * Serializable session summary holding order totals in cents and points. Wire keys come from the
 * DataMember names, e.g. Name is sent as "description".
 */
namespace InternetTicketing.Domain.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class Session
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "description")]
        public string Name { get; set; }

        /// <summary>
        /// Totals in cents are long, while the ticket fee total below is an int.
        /// </summary>
        [DataMember(Name = "totalPriceInCents")]
        public long TotalPriceInCents { get; set; }

        [DataMember(Name = "totalDiscountInCents")]
        public long TotalDiscountInCents { get; set; }

        /// <summary>
        /// Serialized as "isCurrent".
        /// </summary>
        [DataMember(Name = "isCurrent")]
        public bool IsCurrent { get; set; }

        [DataMember(Name = "totalLoyaltyPointsCost")]
        public decimal TotalPointsCost { get; set; }

        [DataMember(Name = "totalTicketFeeInCents")]
        public int TotalTicketFeeInCents { get; set; }
    }
}
