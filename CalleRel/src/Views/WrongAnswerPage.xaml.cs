/*
 * Page shown after a wrong answer. It binds to the shared game itinerary view model, sets up the
 * navigation bar, and uses the current game's question image as its background. Its button returns
 * to the previous page.
 */
using System;
using CalleRel.Models;
using CalleRel.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WrongAnswerPage : ContentPageExt
	{
		private GameItineraryViewModel _viewModel;

		public WrongAnswerPage() : base(false)
		{
			InitializeComponent();

			_viewModel = CalleRel.ViewModels.GameItineraryViewModel.Instance;
			this.BindingContext = _viewModel;

			this.ShowMenuButton = false;
			this.ShowHomeButton = false;
			// This false is overridden by the later assignment to true, so the background image is
			// shown.
			this.ShowImageAppBackground = false;
			this.ShowBackButton = true;
			this.ShowCloseButton = false;
			this.ShowInfoButton = false;
			this.NavBarBackButtonLabelText = CalleRel.Resources.AppResources.PATHS_TITLE;
			this.AppBackgroundColor = Color.White;
			
			this.ShowNavBarBackButtonLabel = true;
			this.ShowImageAppBackground = true;
			// The image path is read once here, from whatever game is current when the page is
			// built.
			this.ImageBackgroundSource = ImageSource.FromFile(_viewModel.Game.QuestionImageUrl);
		}

		async void Handle_Clicked(object sender, System.EventArgs e)
		{
			((View)sender).IsEnabled = false;
			// The sender stays disabled while the pop runs, so repeated taps cannot start a second
			// pop.
			await MainNavigation.PopAsync(false);
			((View)sender).IsEnabled = true;
		}
	}
}
