// Stands in for FFImageLoading.ImageService and IImageService of the FFImageLoading package
// (FFImageLoading.Platform): the image loading service of the app. The phone decodes no images,
// so its memory cache is always empty and dropping it has nothing to free.
namespace FFImageLoading
{
    public partial interface IImageService
    {
        void InvalidateMemoryCache();
    }

    public partial class ImageService : IImageService
    {
        static readonly ImageService instance = new ImageService();

        public static IImageService Instance => instance;

        public void InvalidateMemoryCache()
        {
        }
    }
}
