/*
 * Configures the page in its constructor: once its XAML is loaded, it keeps the navigation bar and
 * a close button, hides the menu, info, back, header and background image, and turns automatic
 * navigation buttons off.
 */
using CalleRel.ViewModels;
using Xamarin.Forms;
using CalleRel.Resources;
using CalleRel.Properties;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using CalleRel.Models;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConditionsPage : ContentPageExt
    {
        public ConditionsPage() : base(false)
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
        }
    }
}
