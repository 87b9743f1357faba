// Stands in for FFImageLoading.Work.ITransformation of the FFImageLoading package: what
// CachedImage.Transformations holds.
namespace FFImageLoading.Work
{
    public partial interface ITransformation
    {
    }
}
