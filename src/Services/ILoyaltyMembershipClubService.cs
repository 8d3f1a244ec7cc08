/*
 * Declares switching a loyalty member's logged-in club to the club with the given id.
 */
using Vista.Loyalty.Interpreter;

namespace InternetTicketing.Domain.Services
{
	public interface ILoyaltyMembershipClubService
	{
		void SwitchLoggedInClub(LoyaltyMember loyaltyMember, string clubIdToSwitchTo);
	}
}
