// Stand-in for the AR SDK's geo positioning (its Java side, fed by the phone's GPS): when the
// device's location changes, the SDK tells the geo listener of the geo fragment on screen,
// OnGeolocationChanged with the new location. There is no GPS here: whoever holds the phone says
// where it is. The listener that the app hands to setGeoListener goes through JNI, which reaches
// no Java side here; the app's geo fragment hands itself, so the fragment that implements the
// listener is told.
using System.Linq;
using Android.App;
using Android.Locations;

namespace Com.Teltador.AR.Geo
{
	public static partial class GeoPositioning
	{
		// The phone is now at that latitude and longitude: the listeners of the geo fragments on
		// screen are told. Call it on the UI thread, where the SDK calls back. False when no geo
		// fragment is on screen.
		public static bool LocationChanged (Activity activity, double latitude, double longitude)
		{
			var listeners = ShownListeners (activity);
			foreach (var listener in listeners)
				listener.OnGeolocationChanged (new Location ("gps") { Latitude = latitude, Longitude = longitude });
			return listeners.Count > 0;
		}

		// The geo listeners of the geo fragments on screen.
		internal static System.Collections.Generic.List<IArGeoListener> ShownListeners (Activity activity)
		{
			return activity.FragmentManager.Fragments.OfType<GeoFragment> ()
				.Where (f => f.View != null && f.View.IsShown).OfType<IArGeoListener> ().ToList ();
		}
	}
}
