/*
 * Code-behind for the app's home page. The constructor binds the page to the shared
 * HomePageViewModel instance and sets which parts of the base page's chrome are shown. Each tap
 * handler disables the tapped view, awaits a push onto MainNavigation, then re-enables it, so a
 * second tap during navigation pushes nothing. The itineraries tile and the search entry both
 * rebuild the itinerary list from file on demand; search opens the first point of interest whose
 * research code equals the typed text.
 */
using CalleRel.Converters;
using CalleRel.CustomControls;
using CalleRel.Models;
using CalleRel.Resources;
using CalleRel.ViewModels;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace CalleRel.Views
{
	public partial class HomePage : ContentPageExt
    {
        private HomePageViewModel _viewModel;

        public HomePage() : base(false)
        {

            // The view model is a shared instance, so state such as VisitedMuseum is the same for
            // every HomePage created.
            _viewModel = HomePageViewModel.Instance;
            BindingContext = _viewModel;
			InitializeComponent();

            ShowMenuButton = false;
			ImageBackgroundSource = "sfondo_1";
			ShowImageAppBackground = true;
            ShowInfoButton = false;
			ShowCloseButton = false;
			ShowBackButton = false;
            ShowActivityIndicator = false;
			BackgroundImageVerticalOption = LayoutOptions.FillAndExpand;
            // Phones and tablets get different header variants; exactly one is turned on.
            if (!AppData.Instance.IsTablet)
                ShowHomePageHeader = true;
            else
                ShowHomePageHeaderTablet = true;
        }

        private async void lblCreditsGR_Tapped(object sender, EventArgs e)
        {
            var eventSender = (View)sender;
            eventSender.IsEnabled = false;
            // The credits push alone also shows the activity indicator while it runs.
            ShowActivityIndicator = true;
            await MainNavigation.PushAsync(new CreditsPage());
            eventSender.IsEnabled = true;
            ShowActivityIndicator = false;

        }

        private async void lblPrivacy_Tapped(object sender, EventArgs e)
        {
            var eventSender = (View)sender;
            eventSender.IsEnabled = false;
            await MainNavigation.PushAsync(new PrivacyPage(false, null));
            eventSender.IsEnabled = true;
        }

        private async void imgGrandeStoriaGR_Tapped(object sender, System.EventArgs e)
        {
            var eventSender = (View)sender;
            eventSender.IsEnabled = false;

            await MainNavigation.PushAsync(new ContentCoverPage());
            eventSender.IsEnabled = true;
        }

        private async void imgItinerariGR_Tapped(object sender, System.EventArgs e)
        {
            var eventSender = (View)sender;
            eventSender.IsEnabled = false;

            // Until the view model reports a museum visit, the Bluetooth info page opens instead
            // of the itinerary list.
            if (!_viewModel.VisitedMuseum)
            {
                await MainNavigation.PushAsync(new BluetoothInfoPage());
                eventSender.IsEnabled = true;
                return;
            }

            var itineraries = Itinerary.CreateFromFile();

            await MainNavigation.PushAsync(new ItinerariPage(itineraries));
            eventSender.IsEnabled = true;
        }

        async void imgShows_Tapped(object sender, System.EventArgs e)
        {
            var eventSender = (View)sender;
            eventSender.IsEnabled = false;
            await MainNavigation.PushAsync(new RssPage());
            eventSender.IsEnabled = true;
        }

        private async void entrySearch_Completed(object sender, EventArgs e)
        {
            var eventSender = (Entry)sender;
            eventSender.IsEnabled = false;
            var itineraries = Itinerary.CreateFromFile();

            // Itineraries are scanned in file order and the first matching point that isn't itself
            // a Game wins.
            foreach (var it in itineraries)
            {
                var poi = it.Pois.FirstOrDefault(arg => arg.ResearchCode == entrySearch.Text);

                if (poi != null && poi.PoiType != TypeEnum.Game)
                {
                    // A point reached through a Game itinerary is retyped as Game before PoiPage
                    // sees it.
                    if (it.ItineraryType == TypeEnum.Game)
                        poi.PoiType = TypeEnum.Game;

                    await MainNavigation.PushAsync(new PoiPage(poi));
                    eventSender.IsEnabled = true;
                    return;
                }


            }

            // Reached only when no itinerary held a matching, non-Game point, including when the
            // list is empty.
            await DisplayAlert(AppResources.ERROR, AppResources.NO_POI_FOUND, "OK");
            eventSender.IsEnabled = true;
        }

        async void Button_OnClicked(object sender, EventArgs e)
        {
        }
    }


}
