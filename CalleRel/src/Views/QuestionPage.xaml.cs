/*
 * Shows a game question with three tappable answers, bound to the shared GameItineraryViewModel
 * instance. Each tap handler compares its own fixed index with the game's CorrectAnswerIndex and
 * pushes either a correct-answer or wrong-answer page without animation. The tapped view stays
 * disabled until that push completes, so repeat taps cannot stack pages.
 */
using System;
using CalleRel.ViewModels;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionPage : ContentPageExt
    {
        GameItineraryViewModel _viewModel;
        public QuestionPage()
            : base(false)
        {
            // Using the shared instance means the Game state set on earlier pages is what the
            // answers are checked against.
            this._viewModel = GameItineraryViewModel.Instance;
            // The binding context is set before InitializeComponent, so the XAML bindings resolve
            // against the view model as soon as they are created.
            this.BindingContext = this._viewModel;

            InitializeComponent();

            ShowMenuButton = false;
            ShowHomeButton = false;
            ShowImageAppBackground = false;
            ShowBackButton = true;
            ShowCloseButton = false;
            ShowInfoButton = false;
            NavBarBackButtonLabelText = CalleRel.Resources.AppResources.PATHS_TITLE;
            AppBackgroundColor = Color.White;
            ShowNavBarBackButtonLabel = true;
            // This later assignment overrides the false set above, so the background image is
            // shown.
            ShowImageAppBackground = true;
        }

        async void Handle_Tapped(object sender, System.EventArgs e)
        {
            (sender as View).IsEnabled = false;
            // This is a string comparison: a CorrectAnswerIndex of "0" opens CorrectAnswerPage,
            // while "1" or "2" opens WrongAnswerPage.
            if (_viewModel.Game.CorrectAnswerIndex == "0")
                await Navigation.PushAsync(new CorrectAnswerPage(), false);
            else
                await Navigation.PushAsync(new WrongAnswerPage(), false);
            (sender as View).IsEnabled = true;
        }

        async void Handle1_Tapped(object sender, System.EventArgs e)
        {
            (sender as View).IsEnabled = false;
            if (_viewModel.Game.CorrectAnswerIndex == "1")
                await Navigation.PushAsync(new CorrectAnswerPage(), false);
            else
                await Navigation.PushAsync(new WrongAnswerPage(), false);
            (sender as View).IsEnabled = true;
        }

        async void Handle2_Tapped(object sender, System.EventArgs e)
        {
            (sender as View).IsEnabled = false;
            if (_viewModel.Game.CorrectAnswerIndex == "2")
                await Navigation.PushAsync(new CorrectAnswerPage(), false);
            else
                await Navigation.PushAsync(new WrongAnswerPage(), false);
            (sender as View).IsEnabled = true;
        }
    }
}
