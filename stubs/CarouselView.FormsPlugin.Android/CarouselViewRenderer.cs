// Stands in for CarouselView.FormsPlugin.Android.CarouselViewRenderer of the CarouselView.FormsPlugin
// package: the Android renderer of CarouselViewControl. The control itself shows the item at its
// Position and no renderer is made for it, so only the app's Init call is kept.
namespace CarouselView.FormsPlugin.Android
{
    public partial class CarouselViewRenderer
    {
        /// <summary>
        /// Called by the app before Forms loads it; the renderer needs no set-up here.
        /// </summary>
        public static void Init()
        {
        }
    }
}
