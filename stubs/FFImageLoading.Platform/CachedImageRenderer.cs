// Stands in for FFImageLoading.Forms.Platform.CachedImageRenderer of the FFImageLoading package
// (FFImageLoading.Forms.Platform): the Android renderer of CachedImage. CachedImage itself reports
// its picture and no renderer is made for it, so only the app's Init call is kept.
namespace FFImageLoading.Forms.Platform
{
    public partial class CachedImageRenderer
    {
        /// <summary>
        /// Called by the app before Forms loads it; enableFastRenderer chooses the renderer kind on
        /// Android, which makes no difference on this phone.
        /// </summary>
        public static void Init(bool? enableFastRenderer)
        {
        }
    }
}
