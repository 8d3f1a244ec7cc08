/*
 * Declares a single admin-access check, which SalesAvailabilityService consults before its sales
 * rules.
 */
namespace InternetTicketing.Domain.Services
{
    public interface ISalesAvailabilitySecurityOverrideService
    {
        bool IsAdminAccess();
    }
}
