/*
 * Shows a page whose button pushes a SuccessMarkerPage onto the navigation stack.
 */
using CalleRel.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanPage : ContentPageExt
    {
        public ScanPage() : base(false)
        {
            InitializeComponent();
        }

        private async void MarkerFound() {
            var page = new SuccessMarkerPage();           
            await MainNavigation.PushAsync(page);
        }

        void Handle_Clicked(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;
            // MarkerFound is not awaited, so the button is re-enabled before the page push
            // finishes.
            MarkerFound();
            ((View)sender).IsEnabled = true;
        }
    }

}
