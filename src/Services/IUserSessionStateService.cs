/*
 * Declares a readable and writable browsing site URI for the external user session.
 */
using System;

namespace InternetTicketing.Domain.Services
{
	public interface IUserSessionStateService
	{
		Uri ExternalUserSessionBrowserSiteUri { get; set; }
	}
}
