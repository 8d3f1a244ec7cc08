/*
 * Signs loyalty members in and out by checking credentials or a user session against the remote
 * loyalty service and keeping local sign-in state in step. ValidateCredentials and
 * GetAuthenticatedMember only query the service. They return response objects that carry either a
 * validated member with its session expiry, or flags and a localised error message, and they write
 * none of the local sign-in state. SignIn and both RefreshLocalUser overloads write the forms
 * authentication ticket, update the cached loyalty member and reset the cached member version.
 * SignOut ends the remote session before clearing that same local state.
 */
using System;
using InternetTicketing.Domain.Cookies;
using InternetTicketing.Domain.Services.Requests.Authentication;
using InternetTicketing.Domain.Services.Responses.Authentication;
using InternetTicketing.Infrastructure.Localisation;
using InternetTicketing.Infrastructure.Security;
using Vista.Connect.Services;
using Vista.Connect.Services.Requests.LoyaltyAccount;
using Vista.Loyalty.Interpreter;

namespace InternetTicketing.Domain.Services
{
    public class AuthenticationService : IAuthenticationService
    {
        private readonly IUserSessionService _userSessionService;
        private readonly IFormsAuthentication _formsAuthentication;
        private readonly ILoyaltyMemberCacheService _localLoyaltyMemberCache;
        private readonly IRestLoyaltyService _restLoyaltyService;
        private readonly ILoyaltyAccountService _loyaltyAccountService;
        private readonly IConfigurationService _configurationService;
        private readonly IClientApplicationConfigurationService _clientApplicationConfigurationService;
        /// <summary>
        /// Its cached version is reset after every change to the signed-in member: sign-in,
        /// sign-out and both refreshes.
        /// </summary>
        private readonly ILoyaltyMemberVersion _loyaltyMemberVersion;

        public AuthenticationService(
            IUserSessionService userSessionService,
            IFormsAuthentication formsAuthentication,
            ILoyaltyMemberCacheService localLoyaltyMemberCache,
            IRestLoyaltyService restLoyaltyService,
            ILoyaltyAccountService loyaltyAccountService,
            IConfigurationService configurationService,
            IClientApplicationConfigurationService clientApplicationConfigurationService,
            ILoyaltyMemberVersion loyaltyMemberVersion)
        {
            _userSessionService = userSessionService;
            _formsAuthentication = formsAuthentication;
            _restLoyaltyService = restLoyaltyService;
            _loyaltyAccountService = loyaltyAccountService;
            _localLoyaltyMemberCache = localLoyaltyMemberCache;
            _configurationService = configurationService;
            _clientApplicationConfigurationService = clientApplicationConfigurationService;
            _loyaltyMemberVersion = loyaltyMemberVersion;
        }

        /// <summary>
        /// Runs the local checks in Validate, then asks the loyalty service to validate either a
        /// username and password or a member id. It maps the outcome to one of four responses:
        /// invalid credentials, general error, activation required, or success with the member and
        /// its session expiry.
        /// </summary>
        public ValidateCredentialsResponse ValidateCredentials(ValidateCredentialsRequest request)
        {
            // Check loyalty enabled & username not missing
            ValidateCredentialsResponse response;
            // On failure Validate has already built the response to return, so no remote call is
            // made.
            if (!Validate(request, out response))
            {
                return response;
            }

            var userSessionId = _userSessionService.GetUserSessionId();

            // Username and password are used whenever both are non-empty, even if MemberId is also
            // set; otherwise the member id is sent. For example, Username "user1", Password "" and
            // MemberId "123" take the member-id route. This test uses IsNullOrEmpty, unlike
            // Validate, so a username made only of spaces counts as present here.
            var validateParameters = !string.IsNullOrEmpty(request.Username) && !string.IsNullOrEmpty(request.Password)
                                     ? LoyaltyValidateParameters.FromUsernamePasswordFactory(userSessionId, request.Username, request.Password, request.ClubId)
                                     : LoyaltyValidateParameters.FromMemberIdFactory(userSessionId, request.ClubId, request.MemberId);

            // Validate against the loyalty service
            var result = _restLoyaltyService.Validate(validateParameters);

            // A reported success that carries no member is treated the same as a failure.
            if (!result.Success || result.LoyaltyMember == null)
            {
                // An error occurred performing the validation
                if (result.InvalidUserNameOrPassword)
                {
                    return new ValidateCredentialsResponse
                    {
                        InvalidCredentials = true,
                        LocalisedErrorMessage = _configurationService.LoyaltySignInUsingEmail
                                                    ? LoyaltySignIn.InvalidEmailPassword
                                                    : LoyaltySignIn.InvalidUserPassword
                    };
                }

                return new ValidateCredentialsResponse { LocalisedErrorMessage = LoyaltySignIn.GeneralSignInError };
            }

            // Activation is enforced only when the client configuration requires it, and here the
            // flag comes from the validation result rather than from the member object.
            if (_clientApplicationConfigurationService.LoyaltyRequiresActivation && !result.IsWebAccountActivated)
            {
                return new ValidateCredentialsResponse { AccountRequiresActivation = true, LocalisedErrorMessage = LoyaltySignIn.AccountRequiresActivation };
            }

            // ValidationSuccessful is set only on this path; the member and expiry are taken
            // straight from the service result.
            return new ValidateCredentialsResponse { ValidationSuccessful = true, ValidatedMember = result.LoyaltyMember, ValidatedMemberSessionExpiryDate = result.LoyaltyMemberSessionExpiry };
        }

        /// <summary>
        /// Looks up the member for the session id carried in the request, not the one from the user
        /// session service. It applies the same loyalty-enabled and activation checks as
        /// ValidateCredentials, but reads activation from the member's MembershipActivated flag.
        /// </summary>
        public GetAuthenticatedMemberResponse GetAuthenticatedMember(GetAuthenticatedMemberRequest request)
        {
            if (!_configurationService.HasLoyaltyIntegration)
            {
                return new GetAuthenticatedMemberResponse { LoyaltyDisabled = true, LocalisedErrorMessage = LoyaltySignIn.LoyaltyDisabled };
            }

            var memberResult = _restLoyaltyService.GetMember(request.UserSessionId);
            if (!memberResult.Success || memberResult.LoyaltyMember == null)
            {
                // An error occurred performing the validation
                return new GetAuthenticatedMemberResponse { LocalisedErrorMessage = LoyaltySignIn.GeneralSignInError };
            }

            if (_clientApplicationConfigurationService.LoyaltyRequiresActivation && !memberResult.LoyaltyMember.MembershipActivated)
            {
                return new GetAuthenticatedMemberResponse { AccountRequiresActivation = true, LocalisedErrorMessage = LoyaltySignIn.AccountRequiresActivation };
            }

            return new GetAuthenticatedMemberResponse { ValidationSuccessful = true, ValidatedMember = memberResult.LoyaltyMember, ValidatedMemberSessionExpiryDate = memberResult.LoyaltyMemberSessionExpiry };
        }

        /// <summary>
        /// Writes the authentication ticket with the supplied expiry before caching the member,
        /// then resets the cached member version.
        /// </summary>
        public void SignIn(SignInRequest request)
        {
            SetAuthenticationTicket(request.ValidatedMember, request.SessionExpiryDate);

            _localLoyaltyMemberCache.UpdateCurrentLoyaltyMember(request.ValidatedMember);

            _loyaltyMemberVersion.ResetCachedVersion();
        }

        /// <summary>
        /// Ends the remote loyalty session first, using the current session id, then removes the
        /// forms ticket, the cached member and the cached version.
        /// </summary>
        public void SignOut(SignOutRequest request)
        {
            var userSessionId = _userSessionService.GetUserSessionId();
            _loyaltyAccountService.SignOut(new LoyaltySignOutRequest { UserSessionId = userSessionId, CancelAssociatedOrder = request.CancelAssociatedOrder });
            _formsAuthentication.SignOut();
            _localLoyaltyMemberCache.DeleteLoyaltyMember();
            _loyaltyMemberVersion.ResetCachedVersion();

            // The user session is reset only when the order is cancelled, and only after the
            // remote sign-out has already used its id.
            if (request.CancelAssociatedOrder)
            {
                _userSessionService.ResetUserSession();
            }
        }

        /// <summary>
        /// Refreshes the cached member and re-issues the ticket from the member's current name,
        /// e-mail and id, passing no expiry.
        /// </summary>
        public void RefreshLocalUser(LoyaltyMember member)
        {
            _localLoyaltyMemberCache.UpdateCurrentLoyaltyMember(member);

            //Keep the session expiry date in authentication cookie
            SetAuthenticationTicket(member, null);

            _loyaltyMemberVersion.ResetCachedVersion();
        }

        public void RefreshLocalUser(LoyaltyMember member, DateTime? sessionExpiry)
        {
            _localLoyaltyMemberCache.UpdateCurrentLoyaltyMember(member);

            // Only pass the session expiry to the authentication cookie if it is not in the past
            if (sessionExpiry.HasValue && sessionExpiry.Value < DateTime.Now)
            {
                SetAuthenticationTicket(member, null);
            }
            else
            {
                SetAuthenticationTicket(member, sessionExpiry);
            }

            _loyaltyMemberVersion.ResetCachedVersion();
        }

        /// <summary>
        /// The ticket carries the member's FullName, Email and MemberID; a null expiry is handed to
        /// the forms layer as it is.
        /// </summary>
        private void SetAuthenticationTicket(LoyaltyMember member, DateTime? sessionExpiry)
        {
            _formsAuthentication.SetAuthenticationTicket(
                member.FullName,
                member.Email,
                member.MemberID,
                sessionExpiry);
        }

        /// <summary>
        /// Returns false with a filled response when loyalty is disabled, or when no member id is
        /// given and the username or password is blank or whitespace. Otherwise it returns true
        /// with a null response.
        /// </summary>
        private Boolean Validate(ValidateCredentialsRequest request, out ValidateCredentialsResponse response)
        {
            if (!_configurationService.HasLoyaltyIntegration)
            {
                response = new ValidateCredentialsResponse { LoyaltyDisabled = true, LocalisedErrorMessage = LoyaltySignIn.LoyaltyDisabled };
                return false;
            }

            // A non-empty member id skips the username and password check entirely.
            if (String.IsNullOrEmpty(request.MemberId))
            {
                if (String.IsNullOrWhiteSpace(request.Username) || String.IsNullOrWhiteSpace(request.Password))
                {
                    response = new ValidateCredentialsResponse
                    {
                        InvalidCredentials = true,
                        LocalisedErrorMessage = _configurationService.LoyaltySignInUsingEmail
                                                    ? LoyaltySignIn.InvalidEmailPassword
                                                    : LoyaltySignIn.InvalidUserPassword
                    };
                    return false;
                }
            }
            if (String.IsNullOrEmpty(request.MemberId) && String.IsNullOrWhiteSpace(request.Username) && String.IsNullOrWhiteSpace(request.Password))
            {
                response = new ValidateCredentialsResponse
                {
                    InvalidCredentials = true,
                    LocalisedErrorMessage = LoyaltySignIn.GeneralSignInError
                };
                return false;
            }

            // The out parameter has to be assigned on every path; ValidateCredentials reads it
            // only when this returns false.
            response = null;
            return true;
        }
    }
}
