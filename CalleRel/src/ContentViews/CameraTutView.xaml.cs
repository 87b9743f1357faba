/*
 * Tutorial view whose camera icon opens a DiscoverPage for the current game's AR model, using the
 * shared GameItineraryViewModel instance for both navigation and the ShowCamera flag.
 */
using CalleRel.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CameraTutView : ContentView
    {
        GameItineraryViewModel _viewModel;
        public CameraTutView()
        {
            _viewModel = GameItineraryViewModel.Instance;
            InitializeComponent();
        }


        /// <summary>
        /// The tapped view is disabled until the push finishes, so repeated taps cannot push
        /// several pages; ShowCamera is set only after navigation completes.
        /// </summary>
        async void cameraIcon_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            await _viewModel.ParentPage.MainNavigation.PushAsync(new DiscoverPage(null, _viewModel.Game.ArModel, 520), false);
            _viewModel.ShowCamera = true;
            ((View)sender).IsEnabled = true;
        }
    }
}
