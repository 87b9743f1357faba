// Stand-in for the AltBeacon library (AltBeaconOrg.BoundBeacon): beacon manager, parsers, regions,
// identifiers and the monitor and range notifiers. The device has no beacon hardware, so no beacon
// is ever ranged and a region is entered only when the phone says that a beacon is near
// (RegionBootstrap.BeaconNear).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace AltBeaconOrg.BoundBeacon
{
	[Register ("org/altbeacon/beacon/BeaconManager", DoNotGenerateAcw = true)]
	public partial class BeaconManager : Java.Lang.Object
	{
		static BeaconManager instance;

		readonly List<BeaconParser> beaconParsers = new List<BeaconParser> ();

		// One manager per application.
		public static BeaconManager GetInstanceForApplication (Context context)
		{
			return instance ?? (instance = new BeaconManager ());
		}

		// With nothing scanned, the periods are only kept.
		public long ForegroundScanPeriod { get; set; }

		public long ForegroundBetweenScanPeriod { get; set; }

		public long BackgroundScanPeriod { get; set; }

		public long BackgroundBetweenScanPeriod { get; set; }

		public IList<BeaconParser> BeaconParsers {
			get { return beaconParsers; }
		}

		// With no beacon hardware nothing is ever ranged: the notifier is never called and the
		// region never scanned, so neither is kept.
		public void AddRangeNotifier (IRangeNotifier notifier)
		{
		}

		public void StartRangingBeaconsInRegion (Region region)
		{
		}
	}

	[Register ("org/altbeacon/beacon/BeaconParser", DoNotGenerateAcw = true)]
	public partial class BeaconParser : Java.Lang.Object
	{
		public BeaconParser ()
		{
		}

		// No beacon is ever parsed: the layout is not kept.
		public BeaconParser SetBeaconLayout (string beaconLayout)
		{
			return this;
		}
	}

	[Register ("org/altbeacon/beacon/Identifier", DoNotGenerateAcw = true)]
	public partial class Identifier : Java.Lang.Object
	{
		readonly byte[] value;

		Identifier (byte[] value)
		{
			this.value = value;
		}

		// The app parses only UUIDs ("xxxxxxxx-xxxx-..."): their hex digits, two to a byte.
		public static Identifier Parse (string stringValue)
		{
			return new Identifier (FromHex (stringValue.Replace ("-", "")));
		}

		// A number that fits in two bytes, as the app's major is.
		public static Identifier FromInt (int intValue)
		{
			return new Identifier (new [] { (byte) (intValue >> 8), (byte) intValue });
		}

		static byte[] FromHex (string hex)
		{
			var bytes = new byte [hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
				bytes [i] = byte.Parse (hex.Substring (i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
			return bytes;
		}

		public int ToInt ()
		{
			int result = 0;
			foreach (var b in value)
				result = (result << 8) | b;
			return result;
		}

		// The app reads back only UUIDs: their hex digits in groups of 8, 4, 4, 4 and 12.
		public override string ToString ()
		{
			var hex = string.Concat (value.Select (b => b.ToString ("x2")));
			return hex.Substring (0, 8) + "-" + hex.Substring (8, 4) + "-" + hex.Substring (12, 4) + "-" + hex.Substring (16, 4) + "-" + hex.Substring (20);
		}

		public override bool Equals (object obj)
		{
			var other = obj as Identifier;
			if (other == null || other.value.Length != value.Length)
				return false;
			for (int i = 0; i < value.Length; i++)
				if (value [i] != other.value [i])
					return false;
			return true;
		}

		public override int GetHashCode ()
		{
			int hash = 17;
			foreach (var b in value)
				hash = hash * 31 + b;
			return hash;
		}
	}

	[Register ("org/altbeacon/beacon/Region", DoNotGenerateAcw = true)]
	public partial class Region : Java.Lang.Object
	{
		public Region (string uniqueId, Identifier id1, Identifier id2, Identifier id3)
		{
			Id1 = id1;
			Id2 = id2;
			Id3 = id3;
		}

		public Identifier Id1 { get; private set; }

		public Identifier Id2 { get; private set; }

		public Identifier Id3 { get; private set; }
	}

	[Register ("org/altbeacon/beacon/Beacon", DoNotGenerateAcw = true)]
	public partial class Beacon : Java.Lang.Object
	{
		protected Beacon ()
		{
		}
	}

	[Register ("org/altbeacon/beacon/MonitorNotifier", DoNotGenerateAcw = true)]
	public abstract partial class MonitorNotifier : Java.Lang.Object
	{
		public const int Inside = 1;
	}

	[Register ("org/altbeacon/beacon/MonitorNotifier", "", "AltBeaconOrg.BoundBeacon.IMonitorNotifierInvoker")]
	public partial interface IMonitorNotifier : IJavaObject
	{
		void DidDetermineStateForRegion (int state, Region region);

		void DidEnterRegion (Region region);

		void DidExitRegion (Region region);
	}

	[Register ("org/altbeacon/beacon/RangeNotifier", "", "AltBeaconOrg.BoundBeacon.IRangeNotifierInvoker")]
	public partial interface IRangeNotifier : IJavaObject
	{
		void DidRangeBeaconsInRegion (ICollection<Beacon> beacons, Region region);
	}

	[Register ("org/altbeacon/beacon/BeaconConsumer", "", "AltBeaconOrg.BoundBeacon.IBeaconConsumerInvoker")]
	public partial interface IBeaconConsumer : IJavaObject
	{
		void OnBeaconServiceConnect ();
	}
}

namespace AltBeaconOrg.BoundBeacon.Startup
{
	[Register ("org/altbeacon/beacon/startup/BootstrapNotifier", "", "AltBeaconOrg.BoundBeacon.Startup.IBootstrapNotifierInvoker")]
	public partial interface IBootstrapNotifier : IMonitorNotifier
	{
	}

	// Monitors the regions for the notifier. With no beacon hardware no region is entered by
	// itself: BeaconNear is what the library does when its scan sees a beacon (the phone's user
	// stands in for the beacons).
	[Register ("org/altbeacon/beacon/startup/RegionBootstrap", DoNotGenerateAcw = true)]
	public partial class RegionBootstrap : Java.Lang.Object
	{
		static readonly List<RegionBootstrap> monitoring = new List<RegionBootstrap> ();

		readonly List<Region> regions;

		public RegionBootstrap (IBootstrapNotifier application, IList<Region> regions)
		{
			Notifier = application;
			this.regions = new List<Region> (regions);
			lock (monitoring)
				monitoring.Add (this);
		}

		// A beacon with these identifiers is near: the phone is inside each monitored region whose
		// identifiers are all unset or the beacon's. Each notifier is told that it entered the
		// region and then that its state there is inside, as the library tells it. Runs on the
		// caller's thread (the library calls back on the main thread). Answers the number of
		// regions entered.
		public static int BeaconNear (Identifier id1, Identifier id2, Identifier id3)
		{
			List<RegionBootstrap> bootstraps;
			lock (monitoring)
				bootstraps = new List<RegionBootstrap> (monitoring);
			int entered = 0;
			foreach (var bootstrap in bootstraps) {
				foreach (var region in bootstrap.regions.ToArray ()) {
					if (!Matches (region.Id1, id1) || !Matches (region.Id2, id2) || !Matches (region.Id3, id3))
						continue;
					bootstrap.Notifier.DidEnterRegion (region);
					bootstrap.Notifier.DidDetermineStateForRegion (MonitorNotifier.Inside, region);
					entered++;
				}
			}
			return entered;
		}

		static bool Matches (Identifier regionId, Identifier beaconId)
		{
			return regionId == null || regionId.Equals (beaconId);
		}

		public IBootstrapNotifier Notifier { get; private set; }
	}
}

namespace AltBeaconOrg.BoundBeacon.Powersave
{
	// Lowers the scan rate while the app is in the background; with no scanning there is nothing
	// to lower.
	[Register ("org/altbeacon/beacon/powersave/BackgroundPowerSaver", DoNotGenerateAcw = true)]
	public partial class BackgroundPowerSaver : Java.Lang.Object
	{
		public BackgroundPowerSaver (Context context)
		{
		}
	}
}
