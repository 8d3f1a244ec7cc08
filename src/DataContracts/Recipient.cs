/*
 * Serializable gift recipient details. The keys on the wire are the lowercase names given in each
 * DataMember attribute.
 */
namespace InternetTicketing.Domain.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class Recipient
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }
        
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "email")]
        public string Email { get; set; }

        [DataMember(Name = "senderName")]
        public string SenderName { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }
    }
}
