// Stand-in for the AR SDK's Java interface com.teltador.ar.geo.IArGeoListener (the callbacks of the
// geo fragment), the listener implementor that GeoFragment's events share, and those events' args.
using System;
using System.Collections.Generic;
using Android.Locations;
using Android.Runtime;

namespace Com.Teltador.AR.Geo
{
	[Register ("com/teltador/ar/geo/IArGeoListener", "", "")]
	public partial interface IArGeoListener : IJavaObject
	{
		void OnCompassAccuracyChanged (int p0);

		void OnGeoBringInterfaceOnTop ();

		void OnGeoElementClicked (GeoElement p0);

		void OnGeolocationChanged (Location p0);

		void OnMapOrCameraClicked ();

		void OnMapReady (global::Java.Lang.Object p0);

		void SensorsMissing (IList<string> p0);
	}

	public partial class CompassAccuracyChangedEventArgs : EventArgs
	{
		public CompassAccuracyChangedEventArgs (int p0)
		{
			P0 = p0;
		}

		public int P0 { get; private set; }
	}

	public partial class GeoElementClickedEventArgs : EventArgs
	{
		public GeoElementClickedEventArgs (GeoElement p0)
		{
			P0 = p0;
		}

		public GeoElement P0 { get; private set; }
	}

	public partial class GeolocationChangedEventArgs : EventArgs
	{
		public GeolocationChangedEventArgs (Location p0)
		{
			P0 = p0;
		}

		public Location P0 { get; private set; }
	}

	public partial class MapReadyEventArgs : EventArgs
	{
		public MapReadyEventArgs (global::Java.Lang.Object p0)
		{
			P0 = p0;
		}

		public global::Java.Lang.Object P0 { get; private set; }
	}

	public partial class SensorsMissingEventArgs : EventArgs
	{
		public SensorsMissingEventArgs (IList<string> p0)
		{
			P0 = p0;
		}

		public IList<string> P0 { get; private set; }
	}

	// Routes each callback to the handlers of the matching GeoFragment event, with the fragment as
	// the sender.
	[Register ("mono/com/teltador/ar/geo/IArGeoListenerImplementor")]
	internal sealed partial class IArGeoListenerImplementor : global::Java.Lang.Object, IArGeoListener
	{
		object sender;

		public EventHandler<CompassAccuracyChangedEventArgs> OnCompassAccuracyChangedHandler;
		public EventHandler OnGeoBringInterfaceOnTopHandler;
		public EventHandler<GeoElementClickedEventArgs> OnGeoElementClickedHandler;
		public EventHandler<GeolocationChangedEventArgs> OnGeolocationChangedHandler;
		public EventHandler OnMapOrCameraClickedHandler;
		public EventHandler<MapReadyEventArgs> OnMapReadyHandler;
		public EventHandler<SensorsMissingEventArgs> SensorsMissingHandler;

		public IArGeoListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/teltador/ar/geo/IArGeoListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnCompassAccuracyChanged (int p0)
		{
			var __h = OnCompassAccuracyChangedHandler;
			if (__h != null)
				__h (sender, new CompassAccuracyChangedEventArgs (p0));
		}

		public void OnGeoBringInterfaceOnTop ()
		{
			var __h = OnGeoBringInterfaceOnTopHandler;
			if (__h != null)
				__h (sender, EventArgs.Empty);
		}

		public void OnGeoElementClicked (GeoElement p0)
		{
			var __h = OnGeoElementClickedHandler;
			if (__h != null)
				__h (sender, new GeoElementClickedEventArgs (p0));
		}

		public void OnGeolocationChanged (Location p0)
		{
			var __h = OnGeolocationChangedHandler;
			if (__h != null)
				__h (sender, new GeolocationChangedEventArgs (p0));
		}

		public void OnMapOrCameraClicked ()
		{
			var __h = OnMapOrCameraClickedHandler;
			if (__h != null)
				__h (sender, EventArgs.Empty);
		}

		public void OnMapReady (global::Java.Lang.Object p0)
		{
			var __h = OnMapReadyHandler;
			if (__h != null)
				__h (sender, new MapReadyEventArgs (p0));
		}

		public void SensorsMissing (IList<string> p0)
		{
			var __h = SensorsMissingHandler;
			if (__h != null)
				__h (sender, new SensorsMissingEventArgs (p0));
		}

		internal static bool __IsEmpty (IArGeoListenerImplementor value)
		{
			return value.OnCompassAccuracyChangedHandler == null &&
				value.OnGeoBringInterfaceOnTopHandler == null &&
				value.OnGeoElementClickedHandler == null &&
				value.OnGeolocationChangedHandler == null &&
				value.OnMapOrCameraClickedHandler == null &&
				value.OnMapReadyHandler == null &&
				value.SensorsMissingHandler == null;
		}
	}
}
