/*
 * Displays the privacy page with navigation reduced to a close button. It can also show an accept
 * button, which records acceptance on the supplied profilation view model and then pops the page
 * from the navigation stack.
 */
using CalleRel.Resources;
using CalleRel.ViewModels;
using System;
using Xamarin.Forms;

namespace CalleRel.Views
{
    public partial class PrivacyPage : ContentPageExt
    {
        ProfilationPageViewModel _viewModel;
        /// <summary>
        /// The showAccept flag sets only whether the accept button is visible.
        /// </summary>
        public PrivacyPage(bool showAccept, ProfilationPageViewModel profViewModel = null) : base(false)
        {
            InitializeComponent();
            _viewModel = profViewModel;
            this.ShowMenuButton = false;
            this.ShowImageAppBackground = false;
            this.ShowInfoButton = false;
            this.ShowCloseButton = true;
            this.ShowBackButton = false;
            this.ShowHomePageHeader = false;
            this.ShowNavBar = true;
            this.AutoNavButtons = false;
            this.btnAccept.IsVisible = showAccept;
        }

        void btnAccept_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // When no view model was passed, tapping accept just closes the page without recording
            // acceptance.
            if (_viewModel != null)
                _viewModel.PrivacyAccepted = true;
            MainNavigation.PopAsync();
            ((View)sender).IsEnabled = true;
        }
    }
}
