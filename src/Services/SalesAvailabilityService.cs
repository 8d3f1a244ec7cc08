/*
 * Decides whether online sales are open for a cinema. It checks, in a fixed order, an admin
 * override, a website-wide closure flag and the cinema's own closure, and returns at the first one
 * that applies.
 */
using System;
using Vista.Connect;
using Vista.Connect.Services;

namespace InternetTicketing.Domain.Services
{
    public class SalesAvailabilityService : ISalesAvailabilityService
    {
        /// <summary>
        /// Each collaborator answers one of the three checks: admin access, website closure and
        /// cinema closure.
        /// </summary>
        private readonly ISalesAvailabilitySecurityOverrideService _salesAvailabilitySecurityOverrideService;
        private readonly IInternetTicketingConfigurationService _internetTicketingConfigurationService;
        private readonly ICinemaService _cinemaService;

        public SalesAvailabilityService(ISalesAvailabilitySecurityOverrideService salesAvailabilitySecurityOverrideService,
                                        IInternetTicketingConfigurationService internetTicketingConfigurationService,
                                        ICinemaService cinemaService)
        {
            _salesAvailabilitySecurityOverrideService = salesAvailabilitySecurityOverrideService;
            _internetTicketingConfigurationService = internetTicketingConfigurationService;
            _cinemaService = cinemaService;
        }

        /// <summary>
        /// A null cinema throws even for admin users, because the null check comes before the
        /// override.
        /// </summary>
        public SalesAvailabilityStatus GetSalesAvailablityStatus(Cinema cinema)
        {
            if (cinema == null)
            {
                throw new ArgumentNullException("cinema");
            }
            
            // Admin access wins over everything, so an admin sees Available while the website or
            // the cinema is closed.
            if (_salesAvailabilitySecurityOverrideService.IsAdminAccess())
            {
                return SalesAvailabilityStatus.Available;
            }
            
            // The website flag is checked before the cinema, so when both are closed,
            // WebsiteIsClosed is reported.
            if (_internetTicketingConfigurationService.IsWebsiteClosedForSales)
            {
                return SalesAvailabilityStatus.WebsiteIsClosed;
            }
            
            if (_cinemaService.IsCinemaClosedForSales(cinema))
            {
                return SalesAvailabilityStatus.CinemaIsClosed;
            }

            // Reached only when no rule blocked sales.
            return SalesAvailabilityStatus.Available;
        }
    }
}
