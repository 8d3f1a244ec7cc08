namespace InternetTicketing.Domain.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using InternetTicketing.Domain.Services.Responses.Authentication;
    using InternetTicketing.Infrastructure.Routing;

    using Vista.Connect.Loyalty;
    using Vista.Connect.Loyalty.Services;

    public class SignInUserInterfaceService
    {
        private readonly ILoyaltyClubDataService _loyaltyClubDataService;

        public SignInUserInterfaceService(ILoyaltyClubDataService loyaltyClubDataService)
        {
            _loyaltyClubDataService = loyaltyClubDataService;
        }

        public GetSignUpOptionsResponse GetSignUpOptions()
        {
            IEnumerable<Club> clubs = null;

            // Any failure while fetching clubs counts as having no clubs, so sign-up is hidden
            // instead of raising an error.
            try
            {
                clubs = _loyaltyClubDataService.GetAllClubs();
            }
            catch (Exception)
            {
            }

            // Check if there are no clubs 
            if (clubs == null || !clubs.Any())
            {
                // no loyalty clubs - do not render any Member Sign-up button.
                return new GetSignUpOptionsResponse(SignUpOptions.Unavailable, null);
            }

            // Check if the club count is greater than 1 & do not render any membership programs
            if (clubs.Count() > 1)
            {
                // more than one club - do not render any membership programs - start at club selection.
                return new GetSignUpOptionsResponse(SignUpOptions.MultipleClubs, BrowsingUrls.GetLoyaltyClubsUrl());
            }

            // Exactly one club exists at this point, and its ID builds both URLs below.
            string singleClubId = clubs.First().ID;

            // Takes no club ID. With a single club, its programs decide the route. Exceptions here
            // are not caught.
            var membershipPrograms = _loyaltyClubDataService.GetMembershipPrograms().ToList();

            // Check if there are atleast 1 membership program
            if (membershipPrograms.Count >= 1)
            {
                // single club with one or more membership programs - start at membership program selection.
                return new GetSignUpOptionsResponse(SignUpOptions.SingleClubWithMembershipPrograms, BrowsingUrls.GetLoyaltyClubMembershipProgramsUrl(singleClubId));
            }

            // With no programs, sign-up goes straight to the single club's page.
            return new GetSignUpOptionsResponse(SignUpOptions.SingleClub, BrowsingUrls.GetLoyaltyClubSignupUrl(singleClubId));
        }
    }
}
