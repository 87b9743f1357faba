/*
 * Builds a credits page that shows only a close button and the navigation bar, with no menu, info
 * or back button, no home header and no background image, over a fixed background colour.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditsPage : ContentPageExt
    {
        public CreditsPage() : base(false)
        {

            // Loads the page's XAML layout before the display flags below are set.
            InitializeComponent();

            ShowMenuButton = false;
            ShowImageAppBackground = false;
            ShowInfoButton = false;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowHomePageHeader = false;
            ShowNavBar = true;
            AutoNavButtons = false;

            AppBackgroundColor = Color.FromHex("991F33");
        }
    }
}
