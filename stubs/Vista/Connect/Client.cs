// Stand-in: a sales-channel client record.
namespace Vista.Connect
{
    public class Client
    {
        public string ID { get; set; }
        public string ClientClass { get; set; }
        public string WorkstationCode { get; set; }
    }
}
