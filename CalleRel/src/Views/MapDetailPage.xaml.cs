/*
 * Shows one POI's floor image on a page whose bar offers only a close button, over a fixed
 * background image.
 */
using CalleRel.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapDetailPage : ContentPageExt
    {
        public MapDetailPage(POI poiData) : base(false)
        {
            // Must run before imgMap is used, since the XAML loader creates that element here.
            InitializeComponent();
            ShowMenuButton = false;
            ShowHomeButton = false;
            ImageBackgroundSource = ImageSource.FromFile("top_mappe");
            ShowImageAppBackground = true;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowInfoButton = false;
            AutoNavButtons = false;

            // A null poiData throws here; FloorImg is read as a file name.
            imgMap.Source = ImageSource.FromFile(poiData.FloorImg);
        }
    }

}
