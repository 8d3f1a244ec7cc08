// Stand-in: a screening session in the legacy web client order.
namespace Vista.Connect.WebClient
{
    public class Session
    {
        public int Id { get; set; }
    }
}
