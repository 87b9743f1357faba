// Stand-in for ColorExtensions and PageExtensions of Xamarin.Forms.Platform.Android: a Forms colour
// as an Android colour, and a Forms page shown inside an Android fragment.
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using AColor = Android.Graphics.Color;
using AFragment = Android.App.Fragment;

namespace Xamarin.Forms.Platform.Android
{
	public static partial class ColorExtensions
	{
		// Color.Default has no value of its own; it comes out as transparent.
		public static AColor ToAndroid (this Color self)
		{
			if (self.IsDefault)
				return AColor.Transparent;
			return new AColor (Component (self.R), Component (self.G), Component (self.B), Component (self.A));
		}

		static int Component (double value)
		{
			return (int) Math.Round (Math.Max (0, Math.Min (1, value)) * 255);
		}
	}

	public static partial class PageExtensions
	{
		public static AFragment CreateFragment (this ContentPage view, Context context)
		{
			return new EmbeddedPageFragment (view, context);
		}
	}

	// A fragment whose view is a Forms page: while the fragment is resumed and its view is shown the
	// page is on screen, above the app's page.
	sealed partial class EmbeddedPageFragment : AFragment
	{
		readonly ContentPage page;
		readonly Context context;

		public EmbeddedPageFragment (ContentPage page, Context context)
		{
			this.page = page;
			this.context = context;
		}

		public override global::Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			if (page.Parent == null)
				page.Parent = Application.Current;
			return new PageView (context ?? Activity);
		}

		public override void OnResume ()
		{
			base.OnResume ();
			HeadlessPlatform.ShowEmbedded (page, View);
		}

		public override void OnPause ()
		{
			HeadlessPlatform.HideEmbedded (page);
			base.OnPause ();
		}

		sealed class PageView : ViewGroup
		{
			public PageView (Context context) : base (context)
			{
			}
		}
	}
}
