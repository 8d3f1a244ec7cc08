/*
 * Declares cache timeouts, two as integer minutes and two as TimeSpan values, with the club
 * timeout given in both forms.
 */
using System;

namespace InternetTicketing.Domain
{
    public interface ICacheSettings
    {
        int ConfigurationSettingsCacheTimeoutInMinutes { get; }
        int ClubCacheTimeoutInMinutes { get; }

        TimeSpan ClubCacheTimeout { get; }
        TimeSpan OutputCacheTimeout { get; }
    }
}
