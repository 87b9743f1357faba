/*
 * Shows the correct-answer screen, bound to the shared itinerary view model and set up with a back
 * button and image background. A tap unwinds the navigation stack by removing four pages beneath
 * this one and then popping it.
 */
using System;
using CalleRel.Resources;
using CalleRel.ViewModels;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CorrectAnswerPage : ContentPageExt
    {
        private GameItineraryViewModel _viewModel;

        public CorrectAnswerPage() : base(false)
        {
            // The shared singleton instance lets this page see the same itinerary state as the
            // other pages bound to it.
            _viewModel = GameItineraryViewModel.Instance;
            this.BindingContext = _viewModel;

            InitializeComponent();

            ShowMenuButton = false;
            ShowHomeButton = false;
            ShowImageAppBackground = false;
            ShowBackButton = true;
            ShowCloseButton = false;
            ShowInfoButton = false;
            NavBarBackButtonLabelText = AppResources.PATHS_TITLE;
            AppBackgroundColor = Xamarin.Forms.Color.White;
            ShowNavBarBackButtonLabel = true;
            // This later assignment overrides the earlier false, so the image background is shown.
            ShowImageAppBackground = true;

        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ((Xamarin.Forms.View)sender).IsEnabled = false;
            for (int i = 0; i < 4; i++)//Se torno due indietro, l'age rende nero il blocco dei pulsanti. E' come se MainNavigation avesse qualche pagina di troppo, quindi le rimuovo. Http://stackoverflow.com/questions/10373418/c-sharp-iterate-through-queue-collection/32200575#32200575
            {
                // Count - 2 is always the page just below this one, so each pass removes a
                // different page. With six pages, the loop leaves only the root and this page, and
                // the pop then lands on the root.
                MainNavigation.RemovePage(MainNavigation.NavigationStack[MainNavigation.NavigationStack.Count - 2]);
            }
            MainNavigation.PopAsync(false);
            ((Xamarin.Forms.View)sender).IsEnabled = true;
        }
    }
}
