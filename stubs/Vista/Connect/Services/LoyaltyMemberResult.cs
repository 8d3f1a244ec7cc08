// Stand-in: the result of the maker's loyalty validate and get-member calls.
namespace Vista.Connect.Services
{
    using System;
    using Vista.Loyalty.Interpreter;

    public class LoyaltyMemberResult
    {
        public bool Success { get; set; }
        public LoyaltyMember LoyaltyMember { get; set; }
        public DateTime? LoyaltyMemberSessionExpiry { get; set; }
        public bool InvalidUserNameOrPassword { get; set; }
        public bool IsWebAccountActivated { get; set; }
    }
}
