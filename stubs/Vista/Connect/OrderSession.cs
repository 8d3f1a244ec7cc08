// Stand-in: one screening session of a Connect order.
namespace Vista.Connect
{
    using System.Collections.Generic;

    public class OrderSession
    {
        public int Id { get; set; }

        public IEnumerable<Concession> Concessions { get; set; } = new List<Concession>();
    }
}
