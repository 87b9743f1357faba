/*
 * Sets up the page in its constructor: after loading its XAML it shows the navigation bar with
 * just a close button, hides the menu, info, back, header and background image, and sets a hex
 * background colour.
 */
using CalleRel.Resources;
using CalleRel.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BluetoothInfoPage : ContentPageExt
    {
        public BluetoothInfoPage() : base(false)
        {
            InitializeComponent();
            ShowMenuButton = false;
            ShowImageAppBackground = false;
            ShowInfoButton = false;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowHomePageHeader = false;
            ShowNavBar = true;
            AutoNavButtons = false;
            BackgroundColor = Color.FromHex("991F33");
        }
    }
}
