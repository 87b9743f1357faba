// Part of the phone stand-in: what the phone's hardware would tell the app, said by its user. The
// camera sees a marker (the AR SDK's recognizer reports it), the GPS finds a location (the SDK's
// geo positioning reports it), a place on the geo map is tapped, the camera sees an interest point of the discover model (the SDK's
// discover tracking reports it), and the phone enters the museum's beacon region (the beacon
// library reports it). Each is delivered by the stand-in that the device would drive, on the UI
// thread; false when nothing on screen takes it.
using AltBeaconOrg.BoundBeacon;
using AltBeaconOrg.BoundBeacon.Startup;
using Com.Teltador.AR.Geo;
using Com.Teltador.AR.Recognition;
using Com.Teltador.Discover;

namespace AndroidHost
{
	public sealed partial class Phone
	{
		// With a pattern code, an AR-logo marker whose logo has that pattern.
		public bool MarkerInView (string crsId, int? patternCode = null)
		{
			return Deliver (() => RecognitionCamera.MarkerInView (Activity, crsId, patternCode));
		}

		public bool LocationChanged (double latitude, double longitude)
		{
			return Deliver (() => GeoPositioning.LocationChanged (Activity, latitude, longitude));
		}

		// The user taps the place at that location on the geo map.
		public bool GeoElementClicked (float latitude, float longitude)
		{
			return Deliver (() => GeoMap.ElementClicked (Activity, latitude, longitude));
		}

		public bool InterestPointInView (int interestPointId)
		{
			return Deliver (() => DiscoverCamera.InterestPointInView (Activity, interestPointId));
		}

		// A beacon with that UUID, major and minor is near.
		public bool BeaconNear (string uuid, int major, int minor)
		{
			return Deliver (() => RegionBootstrap.BeaconNear (Identifier.Parse (uuid), Identifier.FromInt (major), Identifier.FromInt (minor)) > 0);
		}

		bool Deliver (System.Func<bool> report)
		{
			bool taken = false;
			RunOnUi (() => taken = report ());
			WaitIdle ();
			return taken;
		}
	}
}
