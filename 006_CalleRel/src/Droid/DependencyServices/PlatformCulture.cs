namespace CalleRel.Helpers
{
    /// <summary>
    /// A platform culture name such as "en-US" (or "en_US"), of which Localize takes the language
    /// part: "en". A name with no country part is all language.
    /// </summary>
    public class PlatformCulture
    {
        public PlatformCulture(string platformCultureString)
        {
            var name = platformCultureString.Replace("_", "-");
            var dash = name.IndexOf('-');
            LanguageCode = dash > 0 ? name.Substring(0, dash) : name;
        }

        public string LanguageCode { get; }
    }
}
