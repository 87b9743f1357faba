// Stand-in for the AR SDK's Java classes com.teltador.ar.geo.GeoElement (a point of interest shown
// on the geo map and in the geo AR view) and com.teltador.ar.geo.MarkerViewAdapter.
using System;
using Android.Locations;
using Android.Runtime;

namespace Com.Teltador.AR.Geo
{
	[Register ("com/teltador/ar/geo/GeoElement", DoNotGenerateAcw = true)]
	public partial class GeoElement : global::Java.Lang.Object
	{
		public GeoElement (Location location, string title, string description)
		{
			GeoLocation = location;
			Title = title;
			Description = description;
		}

		public Location GeoLocation { get; private set; }

		public string Title { get; private set; }

		public string Description { get; private set; }
	}

	[Register ("com/teltador/ar/geo/MarkerViewAdapter", DoNotGenerateAcw = true)]
	public partial class MarkerViewAdapter : global::Java.Lang.Object
	{
	}
}
