// Stands in for Xamarin.Essentials.Platform (Android): Init keeps the activity the app started
// with, as the Android build of the package does.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static partial class Platform
    {
        static Activity _activity;

        public static void Init(Activity activity, Bundle bundle)
        {
            _activity = activity;
        }
    }
}
