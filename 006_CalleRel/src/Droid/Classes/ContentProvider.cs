using Java.Lang;
using Java.Net;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Icu.Text;
using Android.Support.V7.Content.Res;
using Android.Views.Animations;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Recognition.Items;
using Com.ViewPagerIndicator;
using GartaToModels;
using CalleRel.CarouselView;
using CalleRel.Droid.ClassesHelper;
using CalleRel.EmbeddedContent;
using CalleRel.Droid.DependencyServices;
using CalleRel.Droid.DependencyServices.FontConfigChangedDependency;
using CalleRel.Droid.Helpers;
using CalleRel.Droid.Jobs;
using CalleRel.Droid.Maps;
using CalleRel.Droid.MapsDependency;
using CalleRel.Droid.Notifications;
using CalleRel.EmbeddedContent.Gallery;
using CalleRel.Helpers;
using CalleRel.Models;
using CalleRel.Models.Notifications;
using CalleRel.Pages;
using CalleRel.Resx;
using CalleRel.Services.WebServices;
using CalleRel.Utils;
using CalleRel.ZBarDepedency;
using CalleRel.PagesExtensions;
using GartaTo.Commons.Data;
using GartaTo.Commons.Logic;
using GartaTo.Commons.Utils;
using PikkartApi.Rest.Models;

using GartaTo.Commons.PikkartServiceHelpers;

using CalleRel.Droid.Classes.PikkartServiceHelpers;

namespace CalleRel.Droid.Classes
{
	/// <summary>
	/// Checks connectivity for the recognition and embedded-content network providers.
	/// </summary>
	public class ContentProvider
	{
		public static bool IsInternetConnectionAvailable()
		{
			// ActiveNetworkInfo is null when no network is active; IsConnected then tells a
			// connecting link from a usable one.
			var connectivityManager = (ConnectivityManager)Android.App.Application.Context.GetSystemService(Context.ConnectivityService);
			var activeConnection = connectivityManager.ActiveNetworkInfo;
			return (activeConnection != null) && activeConnection.IsConnected;
		}
	}
}
