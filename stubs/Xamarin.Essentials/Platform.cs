// Stands in for Xamarin.Essentials.Platform (Android): the app calls Init with its activity; the
// stand-in device APIs need nothing from it.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static partial class Platform
    {
        public static void Init(Activity activity, Bundle bundle)
        {
        }
    }
}
