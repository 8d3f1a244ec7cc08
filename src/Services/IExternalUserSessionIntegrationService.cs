/*
 * Declares integrating an external user session from the web request and reading a browsing site
 * URI override.
 */
using System;

namespace InternetTicketing.Domain.Services
{
	public interface IExternalUserSessionIntegrationService
	{
		void IntegrateExternalUserSessionFromWebRequest();
		Uri GetBrowserSiteUriOverride();
	}
}
