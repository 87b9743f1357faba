/*
 * Shows a list of itineraries under a top background image, with only the home button enabled in
 * the navigation bar. The list constructor wraps the given itineraries in a view model used as the
 * binding context. Selecting an itinerary pushes its detail page, keeps the list disabled while
 * navigating, then clears the selection.
 */
using FFImageLoading.Forms;
using CalleRel.Models;
using CalleRel.ViewModels;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItinerariPage : ContentPageExt
    {
        ItinerariesViewModel _viewModel;

        /// <summary>
        /// Leaves _viewModel and BindingContext unset; only the list constructor builds a view
        /// model.
        /// </summary>
        public ItinerariPage() : base(false)
        {
            InitializeComponent();

            ShowMenuButton = false;
            ShowHomeButton = true;
            ShowImageAppBackground = true;
            ShowInfoButton = false;
            ShowCloseButton = false;
            ShowBackButton = false;
            AutoNavButtons = false;
            ImageBackgroundSource = ImageSource.FromFile("top_itinerari");
            BackgroundImageVerticalOption = LayoutOptions.Start;
        }

        public ItinerariPage(List<Itinerary> itineraries) : base(false)
        {
            ShowMenuButton = false;
            ShowHomeButton = true;
            ShowImageAppBackground = true;
            ShowInfoButton = false;
            ShowCloseButton = false;
            ShowBackButton = false;
            AutoNavButtons = false;
            ImageBackgroundSource = ImageSource.FromFile("top_itinerari");
            BackgroundImageVerticalOption = LayoutOptions.Start;

            // The binding context is set before InitializeComponent, so XAML bindings find the
            // view model as soon as they are created.
            _viewModel = new ItinerariesViewModel(itineraries);
            BindingContext = _viewModel;

            InitializeComponent();
        }

        async void listItineraries_ItemSelected(System.Object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            var itemSel = sender as View;
            // The sender stays disabled until the push completes, so repeated taps cannot open
            // several detail pages.
            itemSel.IsEnabled = false;

            if (e.SelectedItem == null)
                return;


            await MainNavigation.PushAsync(new ItinerarioDetailPage(e.SelectedItem as Itinerary));

            // Clearing the selection lets the same itinerary be chosen again; it also raises this
            // handler with a null item, which disables the sender and returns, so re-enabling must
            // come after.
            listItineraries.SelectedItem = null;
            itemSel.IsEnabled = true;
        }
    }
}
