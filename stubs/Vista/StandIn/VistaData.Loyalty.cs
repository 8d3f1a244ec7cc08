// Stand-in: the loyalty clubs, programs, settings, members and user sessions of the stand-in Vista data.
namespace Vista.StandIn
{
    using System;
    using System.Collections.Generic;
    using Vista.Connect.Loyalty;
    using Vista.Loyalty.Interpreter;

    public partial class VistaData
    {
        public List<Club> Clubs { get; } = new List<Club>();

        /// <summary>Names of the membership programs.</summary>
        public List<string> MembershipPrograms { get; } = new List<string>();

        public LoyaltySettings LoyaltySettings { get; } = new LoyaltySettings();

        /// <summary>One record per membership; a member of two clubs has two records with the same user name.</summary>
        public List<LoyaltyMember> LoyaltyMembers { get; } = new List<LoyaltyMember>();

        /// <summary>Signed-in user sessions: user session id to member id.</summary>
        public Dictionary<string, string> LoyaltyUserSessions { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }
}
