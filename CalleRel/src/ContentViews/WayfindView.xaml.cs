/*
 * Content view with compiled XAML whose constructor takes the shared GameItineraryViewModel
 * instance before its elements are built.
 */
using CalleRel.ViewModels;
using CalleRel.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalleRel.Helpers;

namespace CalleRel.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WayfindView : ContentView
    {
        private GameItineraryViewModel _viewModel;
        public WayfindView()
        {
            _viewModel = GameItineraryViewModel.Instance;
            InitializeComponent();
        }
    }
}
