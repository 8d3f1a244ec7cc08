/*
 * Declares whether an email address is required when a loyalty account is created.
 */
namespace InternetTicketing.Domain.Services
{
	public interface ILoyaltyAccountCreationRulesService
	{
		bool IsEmailRequiredForAccount { get; }
	}
}
