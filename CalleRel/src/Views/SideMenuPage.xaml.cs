/*
 * Side menu page whose tap handlers each rebuild the app's root as a new MainPage and then push a
 * destination page onto the detail navigation of the current main page. Each handler disables the
 * tapped view during the navigation and re-enables it after the push completes, which blocks
 * repeated taps in the meantime. ResetRootPage must run before MainNavigation is read, since
 * MainNavigation reads whatever main page is current at that moment.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SideMenuPage : ContentPage
    {
        public INavigation MainNavigation
        {
            get
            {
                // The cast throws if the current main page is not a MasterDetailPage.
                return ((MasterDetailPage) Application.Current.MainPage).Detail.Navigation;
            }
        }

        public SideMenuPage()
        {
            InitializeComponent();
        }

        private async void ARTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ((View) sender).IsEnabled = false;

            ResetRootPage();

            //serve perché potrei essere in run-time per
            //questo faccio una reset della root page mettendo la main page
            //in modo tale da evitare i problemi dovuti alla navigation nested

            if (AppData.Instance.DataProvider.GetItem("tutorialIgnored") == null || AppData.Instance.DataProvider.GetItem("tutorialIgnored").Value == "false")
            {
                // Taken when the stored "tutorialIgnored" item is missing or its value is exactly
                // "false"; any other value goes to RenderingPage instead.
                await MainNavigation.PushAsync(new TutorialARPage(true));
            }
            else
            {
                await MainNavigation.PushAsync(new RenderingPage(null));
            }

            ((View) sender).IsEnabled = true;
        }

        private async void TutorialTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ((View) sender).IsEnabled = false;

            ResetRootPage();

            // Opened from the menu with false, whereas the AR entry above passes true.
            await MainNavigation.PushAsync(new TutorialARPage(false));

            ((View) sender).IsEnabled = true;
        }

        private async void CreditsTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            ResetRootPage();

            await MainNavigation.PushAsync(new WebViewPage("https://content.example/contents/app/credits.aspx"));
            
            ((View) sender).IsEnabled = true;
        }

        private async void MapTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ((View) sender).IsEnabled = false;

            ResetRootPage();

            await MainNavigation.PushAsync(new GeoPage(null));
            
            ((View) sender).IsEnabled = true;
        }

        private async void ARMarkersTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ((View) sender).IsEnabled = false;

            ResetRootPage();

            await MainNavigation.PushAsync(new WebViewPage($"https://content.example/contents/app/info.aspx?userId={AppData.Instance.OwnerId}"));

            ((View) sender).IsEnabled = true;
        }

        public void ResetRootPage()
        {
            // When another page has replaced the root, Application.Current is switched back to
            // AppContextOld before the new MainPage is assigned.
            if (!(Application.Current.MainPage is MainPage))
            {
                Application.Current = AppData.Instance.AppContextOld;
            }

            // Runs even when a MainPage is already shown, so the root is always replaced with a
            // new instance.
            Application.Current.MainPage = new MainPage();
        }
    }
}
