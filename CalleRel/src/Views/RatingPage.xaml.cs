/*
 * Hosts a rating view; when it raises its thank-you event, the page shows a thank-you alert and
 * then pops MainNavigation.
 */
using CalleRel.ContentViews;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RatingPage : ContentPageExt
    {
        public RatingPage() : base(false)
        {
            InitializeComponent();

            AutoNavButtons = false;
            ShowCloseButton = true;
            ShowBackButton = false;

            // FatherPage gives the rating view a reference back to this page.
            cvRating.OnThankYouPressed += OnThankYouPressed;
            cvRating.FatherPage = this;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private async void OnThankYouPressed()
        {
            await DisplayAlert("", CalleRel.Resources.AppResources.THANK_YOU, "OK");
            // The pop waits until the alert is dismissed.
            await MainNavigation.PopAsync();
        }
    }
}
