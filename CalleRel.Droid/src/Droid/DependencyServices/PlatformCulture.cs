namespace CalleRel.Helpers
{
    /// <summary>
    /// A platform culture name such as "en-US", of which Localize takes the language part: "en".
    /// A name with no country part is all language.
    /// </summary>
    public class PlatformCulture
    {
        public PlatformCulture(string platformCultureString)
        {
            var dash = platformCultureString.IndexOf('-');
            LanguageCode = dash > 0 ? platformCultureString.Substring(0, dash) : platformCultureString;
        }

        public string LanguageCode { get; }
    }
}
