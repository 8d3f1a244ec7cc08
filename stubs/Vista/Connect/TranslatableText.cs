// Stand-in: a text in the primary and the alternate language.
namespace Vista.Connect
{
    using Vista.Web.Language;

    public class TranslatableText
    {
        public string Text { get; set; }
        public string TextAlt { get; set; }

        /// <summary>The primary text when <paramref name="primaryLanguage"/>, else the alternate one unless it is blank.</summary>
        public string GetTranslation(bool primaryLanguage)
        {
            return this.GetPropertyInCorrectLang(!primaryLanguage, t => t.Text, t => t.TextAlt);
        }
    }
}
