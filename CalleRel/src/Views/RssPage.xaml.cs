/*
 * Shows a feed of items and opens a tapped item's link in the system browser. The page's
 * no-connection alert is passed to the view model so it can show the same alert. The alert closes
 * the page after it is dismissed.
 */
using CarouselView.FormsPlugin.Abstractions;
using FFImageLoading.Forms;
using CalleRel.Models;
using CalleRel.Resources;
using CalleRel.ViewModels;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RssPage : ContentPageExt
    {
        private RssViewModel _viewModel;
        public RssPage() : base(false)
        {
            // The view model is bound before InitializeComponent, so the XAML bindings find it
            // when they are created.
            _viewModel = new RssViewModel(ShowPopupNoConnection);
            BindingContext = _viewModel;

            InitializeComponent();

            //setup del menu
            ShowMenuButton = false;
            ShowImageAppBackground = false;
            ShowInfoButton = false;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowHomePageHeader = false;
            ShowNavBar = true;
            AutoNavButtons = false;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Any state other than full internet access, such as local-only access, also shows the
            // alert.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                ShowPopupNoConnection();
            }
        }

        private void listShows_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (sender == null || e.SelectedItem == null)
                return;

            Device.OpenUri(new Uri((e.SelectedItem as RssItem).Link));

            // Clearing the selection lets the same item be tapped again; the resulting null
            // selection is caught by the guard above.
            listShows.SelectedItem = null;
        }

        private async void ShowPopupNoConnection() {
            await this.DisplayAlert(AppResources.ERROR, AppResources.WARN_INTERNET, "OK");
            // Runs only after the user dismisses the alert, then leaves the page.
            await MainNavigation.PopAsync();
        }
    }
}
