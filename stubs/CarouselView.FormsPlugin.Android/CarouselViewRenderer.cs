// Stands in for CarouselView.FormsPlugin.Android.CarouselViewRenderer of the CarouselView.FormsPlugin
// package: the Android renderer of CarouselViewControl. The control itself shows the item at its
// Position, so the renderer only has to exist.
using CarouselView.FormsPlugin.Abstractions;
using Xamarin.Forms.Platform.Android;

namespace CarouselView.FormsPlugin.Android
{
    public partial class CarouselViewRenderer : ViewRenderer<CarouselViewControl, global::Android.Views.View>
    {
        public CarouselViewRenderer(global::Android.Content.Context context) : base(context)
        {
        }

        /// <summary>
        /// Called by the app before Forms loads it; the renderer needs no set-up here.
        /// </summary>
        public static void Init()
        {
        }
    }
}
