// Stand-in: one club membership of a loyalty member.
namespace Vista.Loyalty.Interpreter
{
    public class Membership
    {
        public string Id { get; set; }
        public string ClubId { get; set; }
    }
}
