// Stands in for FFImageLoading.Transformations.RoundedTransformation of the FFImageLoading
// package: the rounding settings a CachedImage carries; no pixels are drawn here.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public partial class RoundedTransformation : ITransformation
    {
        public double Radius { get; set; }
    }
}
