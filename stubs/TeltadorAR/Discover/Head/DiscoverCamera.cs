// Stand-in for the AR SDK's discover tracking (its Java and native side): when an interest point of
// the loaded discover model comes into the camera's view, the SDK tells the discover listener,
// InterestPointFound with the point's id. There is no camera here: whoever holds the phone says
// which point is in view. The listener that the app hands to SetDiscoverListener goes through JNI,
// which reaches no Java side here; the app's discover fragment hands itself, so the discover
// fragment on screen that implements the listener is told, once its discover experience has
// started (its camera view is in the fragment's view).
using System.Linq;
using Android.App;
using Android.Views;

namespace Com.Teltador.Discover
{
	public static partial class DiscoverCamera
	{
		// The interest point of that id is in view: the listeners of the discover fragments on
		// screen whose camera view runs are told. Call it on the UI thread, where the SDK calls
		// back. False when no such fragment is on screen.
		public static bool InterestPointInView (Activity activity, int interestPointId)
		{
			var listeners = activity.FragmentManager.Fragments.OfType<DiscoverFragment> ()
				.Where (f => f.View != null && f.View.IsShown && ((ViewGroup) f.View).Children.OfType<TextureView> ().Any ())
				.OfType<IDiscoverListener> ().ToList ();
			foreach (var listener in listeners)
				listener.InterestPointFound (interestPointId);
			return listeners.Count > 0;
		}
	}
}
