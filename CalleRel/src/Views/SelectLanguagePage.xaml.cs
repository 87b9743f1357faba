/*
 * Lets the user pick the app language from three labels. The constructor builds a culture from the
 * stored code in AppData and highlights the matching label. Each tap handler ignores a tap on the
 * language already active; otherwise it recolors the three labels and calls
 * SetApplicationLanguage. That method updates the resource culture, the platform locale and the
 * stored code, then resets the root page.
 */
using System.Globalization;
using CalleRel.Resources;
using CalleRel.DependencyServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectLanguagePage : ContentPageExt
    {
        private const string ITALIAN_CULTURE_ID = "it";
        private const string ENGLISH_CULTURE_ID = "en";
        private const string GERMAN_CULTURE_ID = "de";

        private const string BEST_RED_HEX = "991F33";

        /// <summary>
        /// Active culture, compared only by its two-letter language name, so a stored code such as
        /// "en-US" still matches "en".
        /// </summary>
        private CultureInfo _currentCulture;

        public SelectLanguagePage() : base(false)
        {
            _currentCulture = CultureInfo.GetCultureInfo(AppData.LangIsoCode);

            InitializeComponent();

            ShowMenuButton = false;
            ShowImageAppBackground = false;
            ShowInfoButton = false;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowHomePageHeader = false;
            ShowNavBar = true;
            AutoNavButtons = false;

            // Must follow InitializeComponent, because it colors labels that the XAML creates.
            ShowSelectedLanguage();
        }

        private void OnItalianTapped(object sender, System.EventArgs e)
        {
            // The early return skips the locale change and root page reset when Italian is already
            // active. The same guard appears in the English and German handlers.
            if (_currentCulture.TwoLetterISOLanguageName == ITALIAN_CULTURE_ID) return;
            lblItalian.TextColor = Color.FromHex(BEST_RED_HEX);
            lblEnglish.TextColor = Color.White;
            lblGerman.TextColor = Color.White;
            SetApplicationLanguage(ITALIAN_CULTURE_ID);
        }

        private void OnEnglishTapped(object sender, System.EventArgs e)
        {
            if (_currentCulture.TwoLetterISOLanguageName == ENGLISH_CULTURE_ID) return;
            lblItalian.TextColor = Color.White;
            lblEnglish.TextColor = Color.FromHex(BEST_RED_HEX);
            lblGerman.TextColor = Color.White;
            SetApplicationLanguage(ENGLISH_CULTURE_ID);
        }

        private void OnGermanTapped(object sender, System.EventArgs e)
        {
            if (_currentCulture.TwoLetterISOLanguageName == GERMAN_CULTURE_ID) return;
            lblItalian.TextColor = Color.White;
            lblEnglish.TextColor = Color.White;
            lblGerman.TextColor = Color.FromHex(BEST_RED_HEX);
            SetApplicationLanguage(GERMAN_CULTURE_ID);
        }

        /// <summary>
        /// The field is set first, so later taps compare against the new language. The stored code
        /// is saved before ResetRootPage runs.
        /// </summary>
        private void SetApplicationLanguage(string newCultureIsoCode)
        {
            _currentCulture = CultureInfo.GetCultureInfo(newCultureIsoCode);
            AppResources.Culture = _currentCulture;
            DependencyService.Get<ILocalize>().SetLocale(_currentCulture);
            AppData.LangIsoCode = newCultureIsoCode;
            ResetRootPage();
        }

        private void ShowSelectedLanguage()
        {
            // Only the matching label is colored; the other two keep their XAML color.
            switch(_currentCulture.TwoLetterISOLanguageName)
            {
                case ITALIAN_CULTURE_ID:
                    lblItalian.TextColor = Color.FromHex(BEST_RED_HEX);
                break;

                case ENGLISH_CULTURE_ID:
                    lblEnglish.TextColor = Color.FromHex(BEST_RED_HEX);
                break;

                case GERMAN_CULTURE_ID:
                    lblGerman.TextColor = Color.FromHex(BEST_RED_HEX);
                break;

                // Any other language, such as "fr", highlights Italian. A later Italian tap still
                // goes through, because "fr" is not "it".
                default:
                    lblItalian.TextColor = Color.FromHex(BEST_RED_HEX);
                break;
            }
        }
    }
}
