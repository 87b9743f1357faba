/*
 * Shows an AR marker image loaded from a URL passed to the constructor.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ARMarkerPage : ContentPageExt
    {
        private ImageSource _urlMarker;
        public ImageSource UrlMarker
        {
            get { return (_urlMarker); }
            // Raising the change under the name "UrlMarker" lets bindings refresh.
            set { _urlMarker = value; OnPropertyChanged("UrlMarker"); }
        }
        public ARMarkerPage(string urlMarker) : base(false)
        {
            InitializeComponent();
            // new Uri throws if the string is malformed or relative.
            UrlMarker = ImageSource.FromUri(new Uri(urlMarker));
        }
    }
}
