/*
 * Sets and reads the app culture for localisation. The Android default locale is turned into a
 * hyphenated tag, and a few Android codes are mapped to .NET names. The full tag is tried first,
 * then a language-only fallback, and finally English.
 */
using Android.Util;
using Java.IO;
using Java.Text;
using Java.Util.Regex;
using CalleRel.DependencyServices;
using CalleRel.Droid.DependencyServices;
using CalleRel.Helpers;
using System;
using System.Globalization;
using System.Threading;

[assembly: Xamarin.Forms.Dependency(typeof(Localize))]
namespace CalleRel.Droid.DependencyServices
{
    public class Localize : ILocalize
    {
        public void SetLocale(CultureInfo ci)
        {
            // Both cultures are set, so formatting and resource lookup follow the same locale.
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        public CultureInfo GetCurrentCultureInfo()
        {
            var netLanguage = "en";
            var androidLocale = Java.Util.Locale.Default;
            // The hyphen replaces Android's underscore; for example, "in_ID" becomes "in-ID" and
            // then maps to "id-ID".
            netLanguage = AndroidToDotnetLanguage(androidLocale.ToString().Replace("_", "-"));

            CultureInfo ci = null;
            try
            {
                ci = new CultureInfo(netLanguage);
            }
            catch (CultureNotFoundException)
            {
                try
                {
                    // When .NET does not know the full tag, the LanguageCode from PlatformCulture
                    // is tried. If that also fails, English is used.
                    var fallback = ToDotnetFallbackLanguage(new PlatformCulture(netLanguage));
                    ci = new CultureInfo(fallback);
                }
                catch (CultureNotFoundException)
                {
                    ci = new CultureInfo("en");
                }
            }

            return ci;
        }

        string AndroidToDotnetLanguage(string androidLanguage)
        {
            var netLanguage = androidLanguage;
            // Tags not listed here are returned unchanged.
            switch (androidLanguage)
            {
                // Malay
                case "ms-BN":
                case "ms-MY":
			    case "ms-SG":
			        netLanguage = "ms";
			        break;
			    // Indonesian
			    case "in-ID":
			        netLanguage = "id-ID";
			        break;
			    // Swiss German
			    case "gsw-CH":
			        netLanguage = "de-CH"; // use german for switzerland
			        break;
            }
            return netLanguage;
        }

        string ToDotnetFallbackLanguage(PlatformCulture platCulture)
        {
            var netLanguage = platCulture.LanguageCode; // use the first part of the identifier (two chars, usually);

            switch (platCulture.LanguageCode)
            {
                case "gsw":
                    netLanguage = "de-CH"; // equivalent to German (Switzerland) for this app
                    break;
            }
            return netLanguage;
        }
    }
}
