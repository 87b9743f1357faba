/*
 * Shows the game's success screen. It binds to the shared itinerary view model, uses the game's
 * marker-success image as background, and shows only a close button. Its button opens the question
 * page.
 */
using CalleRel.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SuccessMarkerPage : ContentPageExt
    {
        GameItineraryViewModel _viewModel;
        public SuccessMarkerPage() : base(false)
        {
            _viewModel = GameItineraryViewModel.Instance;
            BindingContext = _viewModel;
            ImageBackgroundSource = ImageSource.FromFile(_viewModel.Game.MarkerSuccessImg);
            ShowMenuButton = false;
            ShowHomeButton = false;
            ShowImageAppBackground = true;
            AppBackgroundColor = Color.White;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowInfoButton = false;
            AutoNavButtons = false;
            InitializeComponent();
        }

        void Handle_Clicked(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // The sender is disabled around the push, but the returned task is not awaited, so it
            // is enabled again as soon as the call returns; false pushes without animation.
            MainNavigation.PushAsync(new QuestionPage(), false);
            ((View)sender).IsEnabled = true;
        }
    }
}
