namespace InternetTicketing.Domain.Services.Requests.Authentication
{
    /// <summary>
    /// Left at the default false, no order is cancelled on sign-out.
    /// </summary>
    public class SignOutRequest
    {
        /// <summary>
        /// Flags whether we would like to cancel any associated order when signing out.
        /// </summary>
        public bool CancelAssociatedOrder { get; set; }
    }
}
