/*
 * Declares reading and resetting a cached version string for the loyalty member.
 */
namespace InternetTicketing.Domain.Cookies
{
	public interface ILoyaltyMemberVersion
	{
		string GetCachedVersion();

		void ResetCachedVersion();
	}
}
