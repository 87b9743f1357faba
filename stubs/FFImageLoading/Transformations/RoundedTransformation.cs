// Stands in for FFImageLoading.Transformations.RoundedTransformation of the FFImageLoading
// package: the rounding settings a CachedImage carries; no pixels are drawn here.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public partial class RoundedTransformation : ITransformation
    {
        public RoundedTransformation()
        {
        }

        public RoundedTransformation(double radius)
        {
            Radius = radius;
        }

        public double Radius { get; set; }

        public string Key => "RoundedTransformation,radius=" + Radius;
    }
}
