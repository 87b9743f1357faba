using System;
using System.Collections.Generic;
using Xamarin.Forms;
using CalleRel.ViewModels;
using CalleRel.Models.Json;

namespace CalleRel.Views {

    
    public partial class InfoPage : ContentPageExt {

        InfoPageViewModel _viewModel;

        /// <summary>
        /// Default constructor.
        /// CAVEAT: InfoContent must be set via XAML binding!
        /// </summary>
        public InfoPage() : base(false) {
            // This constructor leaves the view model unset, so the list gets its items only from a
            // binding context supplied from outside.
            InitializeComponent();

            // Init behavior
            this.ShowMenuButton = false;
            this.ShowHomeButton = false;
            this.ShowImageAppBackground = false;
            this.ShowCloseButton = true;
            this.ShowBackButton = false;
            this.ShowInfoButton = false;
            this.AutoNavButtons = false;
        }

        /// <summary>
        /// Used with binding to retrieve info content from Json files.
        /// </summary>
        /// <param name="infoContent">The info page content to be used.</param>
        public InfoPage(List<InfoPageContent> infoContent) : base(false) {
            // The binding context must be set before InitializeComponent so the ListView's Infos
            // binding resolves against this view model.
            _viewModel = new InfoPageViewModel(infoContent);
            this.BindingContext = _viewModel;

            InitializeComponent();

            // Init behavior
            this.ShowMenuButton = false;
            this.ShowHomeButton = false;
            this.ShowImageAppBackground = false;
            this.ShowCloseButton = true;
            this.ShowBackButton = false;
            this.ShowInfoButton = false;
            this.AutoNavButtons = false;
        }

        // Handle open URI for the visitor discounts page
        void lblParagraph1Link_Tapped(object sender, EventArgs e) {
            (sender as View).IsEnabled = false;
            // The label is disabled around the call so a repeated tap cannot open the page twice
            // while the browser launches.
            Device.OpenUri(new Uri("http://www.beniculturali.it/mibac/export/MiBAC/sito-MiBAC/MenuPrincipale/LuoghiDellaCultura/Agevolazioni/index.html"));
            (sender as View).IsEnabled = true;
        }

        // Handle open URI for the museum network
        void lblParagraph4Link_Tapped(object sender, EventArgs e) {
            (sender as View).IsEnabled = false;
            Device.OpenUri(new Uri("http://www.museum-network.example"));
            (sender as View).IsEnabled = true;
        }

        // Open maps with location
        void lblOpenGMaps_Tapped(object sender, EventArgs e) {
            (sender as View).IsEnabled = false;

            var label = "Heritage House";
            var query = System.Uri.EscapeUriString("1 Sample Street, Sampletown");
            // The geo URI with 0,0 lets the maps app locate by the query text alone. Ampersands in
            // the label are replaced because "&" would start a new query parameter.
            Device.OpenUri(new Uri(string.Format("geo:0,0?q={1}({0})", System.Uri.EscapeDataString(label.Replace("&", "and")), query)));
            
            (sender as View).IsEnabled = true;
        }

        // Remove blue highlight (from app template on github)
        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e) {
            if (e.SelectedItem == null) {
                return;
            }

            // Clearing the selection re-raises ItemSelected with a null item, which the early
            // return above ignores.
            listInfos.SelectedItem = null;
        }

        void clickableLabel_Tapped(object sender, EventArgs e) {
            (sender as View).IsEnabled = false;
            // The tapped label's parent is the template's StackLayout, whose BindingContext is the
            // row's Info item; moving the label into another container breaks this lookup.
            string uri = (((sender as Label).Parent.BindingContext as Info).ClickableTextLink);
            Device.OpenUri(new Uri(uri));
            (sender as View).IsEnabled = true;
        }
    }
}
