using FFImageLoading.Forms;
using CalleRel.Resources;
using Xamarin.Forms;

namespace CalleRel.Views
{
    /// <summary>
    /// Map page class
    /// </summary>
    public partial class MapPage : ContentPageExt
	{
        /// <summary>
        /// Class constructor
        /// </summary>
        public MapPage() : base(false)
        {   
            // InitializeComponent must run before the lines below, since it creates the named
            // elements such as slMaps; moving it later leaves slMaps null.
            InitializeComponent();//it is really important it is not on the end of this file if you want to retrieve from out of the class
            ShowMenuButton = false;
            ShowImageAppBackground = true;
            ShowInfoButton = false;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowHomePageHeader = false;
            ShowNavBar = true;
            AutoNavButtons = false;
            ImageBackgroundSource = ImageSource.FromFile("top_mappe");
            BackgroundImageVerticalOption = LayoutOptions.Start;
            // Fixed height so the scroll view has content to scroll through; tablets get 2500
            // instead of 2100.
            slMaps.HeightRequest = AppData.Instance.IsTablet ? 2500d : 2100d;
        }
    }
}
