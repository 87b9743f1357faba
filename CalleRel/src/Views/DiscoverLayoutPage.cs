using Xamarin.Forms;

namespace CalleRel.Views
{
    /// <summary>
    /// Page laid over the camera view of the AR discover page (006 DiscoverPageRenderer); it is
    /// transparent, so the camera view shows through.
    /// </summary>
    public class DiscoverLayoutPage : ContentPage
    {
        public DiscoverLayoutPage()
        {
            BackgroundColor = Color.Transparent;
        }
    }
}
