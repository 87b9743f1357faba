/*
 * Reports whether the device currently has an active network that is connected. The recognition
 * fragment's connection checks call this static method.
 */
using Java.Lang;
using Java.Net;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Views.Animations;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Recognition.Items;
using CalleRel.EmbeddedContent;
using CalleRel.Droid.DependencyServices;
using CalleRel.Helpers;
using CalleRel.Models;
using CalleRel.Utils;
using GartaTo.Commons.Data;
using GartaTo.Commons.Logic;



namespace CalleRel.Droid.Classes
{
	public class ContentProvider
	{
		public static bool IsInternetConnectionAvailable()
		{
			var connectivityManager = (ConnectivityManager)Android.App.Application.Context.GetSystemService(Context.ConnectivityService);
			var activeConnection = connectivityManager.ActiveNetworkInfo;
			// A null ActiveNetworkInfo means there is no network at all, so the result is false. A
			// network that exists but is not yet connected also returns false.
			return (activeConnection != null) && activeConnection.IsConnected;
		}
	}
}
