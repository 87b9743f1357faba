// Stand-in for the AR SDK's geo map and geo AR view (its Java side): when the user taps a place
// shown there, the SDK tells the geo listener of the geo fragment on screen, OnGeoElementClicked
// with that place's element. Nothing is drawn here, and the elements that the app hands to
// setGeoElements go through JNI, which reaches no Java side: whoever holds the phone names the
// place by its location (as the app set it, in single precision), and the element handed back is
// one at that location. As with the geo positioning, the fragment that implements the listener
// is told.
using Android.App;
using Android.Locations;

namespace Com.Teltador.AR.Geo
{
	public static partial class GeoMap
	{
		// The place at that latitude and longitude is tapped. Call it on the UI thread. False when
		// no geo fragment is on screen.
		public static bool ElementClicked (Activity activity, float latitude, float longitude)
		{
			var listeners = GeoPositioning.ShownListeners (activity);
			foreach (var listener in listeners)
				listener.OnGeoElementClicked (new GeoElement (new Location ("gps") { Latitude = latitude, Longitude = longitude }, string.Empty, string.Empty));
			return listeners.Count > 0;
		}
	}
}
