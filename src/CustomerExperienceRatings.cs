namespace InternetTicketing.Domain
{
    using System.Collections.Generic;

    /// <summary>
    /// Names of the rating types. These values go into query strings, so they must stay URL-safe.
    /// </summary>
    public static class CustomerExperienceRatings
    {
        /// <summary>
        /// In respect to the cinema experience (until February 2014 known as Service - DE5703)
        /// (cinema signagae & greeting by staff) and cleanliness/condition of the auditorium.
        /// May be extended to all-other aspect of a patrons visit to a particular cinema (DE9466).
        /// </summary>
        public const string Experience = "Experience";

        /// <summary>
        /// In respect to the quality of food served at a cinema complex.
        /// May be extended to drinks quality, cinema snack availability - medium term minor improvement (DE9466).
        /// </summary>
        public const string Food = "Food";

        /// <summary>
        /// One list shared by all callers for the life of the process. It holds only the constants
        /// declared above.
        /// </summary>
        public static List<string> ConfiguredRatingTypes = new List<string>
        {
            /* must be web safe - used in query string. */
            Experience, 
            Food
        };
    }
}
