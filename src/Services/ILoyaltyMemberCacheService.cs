/*
 * Declares reading, updating and deleting the current loyalty member in a cache; reads return
 * Caching.LoyaltyMember, while updates take the Vista.Loyalty.Interpreter type.
 */
using InternetTicketing.Domain.Caching;
using Vista.Loyalty.Interpreter;

namespace InternetTicketing.Domain.Services
{
	public interface ILoyaltyMemberCacheService
	{
		Caching.LoyaltyMember GetCurrentLoyaltyMember();
		void UpdateCurrentLoyaltyMember(Vista.Loyalty.Interpreter.LoyaltyMember loyaltyMember);
		void DeleteLoyaltyMember();
	}
}
