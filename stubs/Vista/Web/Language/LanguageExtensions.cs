// Stand-in: the maker's alternate-language helpers.
namespace Vista.Web.Language
{
    using System;

    public static class LanguageExtensions
    {
        /// <summary>The alternate value when <paramref name="isAltLang"/> and it is not blank, else the primary value.</summary>
        public static string GetPropertyInCorrectLang<T>(this T item, bool isAltLang, Func<T, string> property, Func<T, string> altProperty)
        {
            if (isAltLang)
            {
                var alternate = altProperty(item);
                if (!string.IsNullOrWhiteSpace(alternate))
                {
                    return alternate;
                }
            }

            return property(item);
        }
    }
}
