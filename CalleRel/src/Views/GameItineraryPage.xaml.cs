/*
 * Shows one game's itinerary step through the shared GameItineraryViewModel singleton, which this
 * page binds to and registers itself on as ParentPage. The arrow handlers move the view model
 * between its wayfinding and camera states, and OnAppearing adjusts the background and state
 * before the base class runs. Back navigation first removes the page just below this one from the
 * stack.
 */
using System;
using Xamarin.Forms;
using CalleRel.ViewModels;
using CalleRel.Models;

namespace CalleRel.Views
{
    public partial class GameItineraryPage : ContentPageExt
    {
        /// <summary>
        /// Holds GameItineraryViewModel.Instance, so the state survives across page instances.
        /// </summary>
        GameItineraryViewModel _viewModel;

        public Color DarkColor { get { return Color.FromHex("2B2B2B"); } }
        public Color RedColor { get { return Color.FromHex("991F33"); } }

        public static bool IsPlaying { get; set; }

        public GameItineraryPage(POI gamePoi) : base(false)
        {
            // Static flag, set on every construction of this page.
            IsPlaying = true;
            _viewModel = GameItineraryViewModel.Instance;
            _viewModel.Game = gamePoi;
            _viewModel.ParentPage = this;
            this.BindingContext = _viewModel;

            InitializeComponent();
            ShowMenuButton = false;
            ShowHomeButton = false;
            ShowImageAppBackground = true;
            ShowBackButton = true;
            ShowCloseButton = false;
            ShowInfoButton = false;
            NavBarBackButtonLabelText = CalleRel.Resources.AppResources.PATHS_TITLE;
            ShowNavBarBackButtonLabel = true;
            ShowImageAppBackground = false;

        }

        protected override void OnAppearing()
        {
            if (_viewModel.ShowWayfind || _viewModel.ShowCamera)
            {
                AppBackgroundColor = RedColor;
                // When wayfinding has no text for this game, the camera state is also switched on.
                if (_viewModel.ShowWayfind && String.IsNullOrEmpty(_viewModel.Game.WayfindText))
                {
                    _viewModel.ShowCamera = true;
                }
            }
            base.OnAppearing();
        }

		protected override bool OnBackButtonPressed()
		{
			// Index of the page just below this one; with three pages on the stack it is 1, so the
			// stack needs at least two entries.
			var index = this.Navigation.NavigationStack.Count - 2;
            MainNavigation.RemovePage(this.Navigation.NavigationStack[index]);
			return base.OnBackButtonPressed();
		}

        void rightArrow_Tapped(object sender, EventArgs e)
        {
            (sender as View).IsEnabled = true;
            // The right arrow goes from wayfinding to camera; otherwise it restores wayfinding for
            // the next visit and pops this page.
            if (_viewModel.ShowWayfind)
            {
                _viewModel.ShowWayfind = false;
                _viewModel.ShowCamera = true;
                AppBackgroundColor = RedColor;
            }
            else
            {
                _viewModel.ShowWayfind = true;

                MainNavigation.PopAsync();
            }
            (sender as View).IsEnabled = true;
        }

        void leftArrow_Tapped(object sender, EventArgs e)
        {
            (sender as View).IsEnabled = true;
            // Marks the game unfinished in the shared view model before leaving without animation.
            GameItineraryViewModel.Instance.GameUnfinished = true;
            MainNavigation.PopAsync(false);
            (sender as View).IsEnabled = true;
        }
    }
}
