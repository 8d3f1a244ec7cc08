// Stand-in: a billing or delivery address of a Connect order delivery.
namespace Vista.Connect
{
    public class Address
    {
        public string Name { get; set; }

        public string CompanyName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string Town { get; set; }

        public string Postcode { get; set; }

        public string Country { get; set; }

        public string Email { get; set; }

        public string PhoneNumber { get; set; }
    }
}
