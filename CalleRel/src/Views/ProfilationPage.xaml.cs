/*
 * Collects an optional user profile (age band, country, region or canton, province, motivation and
 * email) from pickers and an entry, then sends it through the REST manager. The view model is the
 * binding context and is also handed to the privacy page, while its PrivacyAccepted flag gates
 * submission. On success the profile is saved to AppData and this page is replaced by a profile
 * page; a failed call shows an alert and pops the page.
 */
using System;
using CalleRel.Models;
using CalleRel.Models.Json;
using CalleRel.Resources;
using CalleRel.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    public partial class ProfilationPage : ContentPageExt
    {
        private ProfilationPageViewModel _viewModel;

        public ProfilationPage() : base(false)
        {
            _viewModel = new ProfilationPageViewModel();
            BindingContext = _viewModel;
            InitializeComponent();
            ShowMenuButton = false;
            ShowImageAppBackground = true;
            ShowInfoButton = false;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowHomePageHeader = false;
            ShowNavBar = true;
            AutoNavButtons = false;
            ShowSelectLanguage = true;
            BackgroundImageVerticalOption = Xamarin.Forms.LayoutOptions.FillAndExpand;
        }

        /// <summary>
        /// The sender stays disabled until the push completes, so repeated taps cannot push several
        /// privacy pages.
        /// </summary>
        private async void btnPrivacy_Tapped(object sender, EventArgs e)
        {
            ((View) sender).IsEnabled = false;

            await MainNavigation.PushAsync(new PrivacyPage(true, _viewModel));

            ((View) sender).IsEnabled = true;
        }

        /// <summary>
        /// Declared async void, so callers cannot await it: the alert is shown and then this page
        /// is popped, leaving profiling.
        /// </summary>
        private async void ShowPopupNoConnection()
        {
            await DisplayAlert(AppResources.ERROR, AppResources.WARN_INTERNET, "OK");

            await MainNavigation.PopAsync();
        }

        private async void btnProceed_Tapped(object sender, EventArgs e)
        {
            ((View) sender).IsEnabled = false;

            if (!_viewModel.PrivacyAccepted)
            {
                await DisplayAlert(AppResources.ERROR, AppResources.ERROR_PRIVACY, "OK");
                ((View) sender).IsEnabled = true;
                return;
            }

            // Rejects only when every field is empty; filling any single field lets the submission
            // continue.
            if (pickerYear.SelectedItem == null
                && pickerCountry.SelectedItem == null
                && pickerMotivation.SelectedItem == null
                && pickerRegion.SelectedItem == null
                && pickerCanton.SelectedItem == null
                && string.IsNullOrEmpty(entryEmail.Text))
            {
                await DisplayAlert(AppResources.ERROR, AppResources.ERROR_FIELDS_EMPTY, "OK");
                ((View) sender).IsEnabled = true;
                return;
            }


            var country = (Country) pickerCountry.SelectedItem;
            var email = entryEmail.Text;
            var year = AgeEnum.NotAvailable;
            if (pickerYear.SelectedItem != null)
            {
                // The picker index is cast directly to the enum, so the item order must match the
                // enum values; for example, index 2 becomes value 2.
                year = (AgeEnum) pickerYear.SelectedIndex;
            }

            var countryName = string.Empty;
            var region = string.Empty;
            var provName = string.Empty;

            if (country != null)
            {
                countryName = country.Name;
                // Italy sends the region name and Switzerland the canton code; other countries
                // leave region empty.
                if (country.Code == "IT" && pickerRegion.SelectedItem != null)
                {
                    region = ((Models.Json.Region) pickerRegion.SelectedItem).Name;
                }
                else if (country.Code == "CH" && pickerCanton.SelectedItem != null)
                {
                    region = ((Canton) pickerCanton.SelectedItem).Code;
                }

                // A province is sent only when the chosen Italian region is Lombardia.
                if (region == "Lombardia" && pickerProv.SelectedItem != null)
                {
                    provName = pickerProv.SelectedItem.ToString();
                }
            }

            var mot = MotivationEnum.None;
            if (pickerMotivation.SelectedItem != null)
            {
                mot = (MotivationEnum) pickerMotivation.SelectedIndex;
            }

            var internet = Connectivity.NetworkAccess;
            // None or Unknown counts as offline: nothing is sent and the page stays open.
            if (internet == NetworkAccess.None || internet == NetworkAccess.Unknown)
            {
                await DisplayAlert(AppResources.ERROR, AppResources.WARN_INTERNET, "OK");
            }
            else if (await EvvelorRestManager.Instance.SetProfile(email, year, countryName, region, provName, mot))
            {
                AppData.UserEmail = email;
                AppData.UserMotivation = (int) mot;
                AppData.IsProfiled = true;
                
                // This page is removed before the push so that going back from the profile page
                // does not return to profiling.
                MainNavigation.RemovePage(this);
                await MainNavigation.PushAsync(new ProfilePage(new System.Collections.Generic.List<POI>()));
                
            }
            else
            {
                // A false result from SetProfile is reported as no connection; it is not awaited,
                // so the sender is re-enabled at once.
                ShowPopupNoConnection();
            }

            ((View) sender).IsEnabled = true;
        }
    }
}
