// Stands in for FFImageLoading.Forms.Platform.CachedImageRenderer of the FFImageLoading package
// (FFImageLoading.Forms.Platform): the Android renderer of CachedImage. CachedImage itself reports
// its picture, so the renderer only has to exist.
using FFImageLoading.Forms;
using Xamarin.Forms.Platform.Android;

namespace FFImageLoading.Forms.Platform
{
    public partial class CachedImageRenderer : ViewRenderer<CachedImage, global::Android.Widget.ImageView>
    {
        public CachedImageRenderer(global::Android.Content.Context context) : base(context)
        {
        }

        /// <summary>
        /// Called by the app before Forms loads it; enableFastRenderer chooses the renderer kind on
        /// Android, which makes no difference on this phone.
        /// </summary>
        public static void Init(bool? enableFastRenderer)
        {
        }
    }
}
