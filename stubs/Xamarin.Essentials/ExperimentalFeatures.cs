// Stands in for Xamarin.Essentials.ExperimentalFeatures: the app enables a feature, and the
// stand-ins behave the same either way.
namespace Xamarin.Essentials
{
    public static partial class ExperimentalFeatures
    {
        public static void Enable(params string[] featureNames)
        {
        }
    }
}
