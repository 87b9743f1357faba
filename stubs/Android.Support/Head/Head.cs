// Stand-in for the Android support library members (Xamarin.Android.Support.*) that the Android head
// (006) calls: runtime permissions (none is held before it is asked for; the user of the device
// grants each one asked for), the app-compat alert dialog, the floating action button
// and custom tabs (a URL launched is opened in the device's browser, which here only logs it).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Widget;

namespace Android.Support.V4.Content
{
	public partial class PermissionChecker
	{
		public const int PermissionGranted = 0;
		public const int PermissionDenied = -1;

		public static int CheckSelfPermission (Context context, string permission)
		{
			return Android.Support.V4.App.ActivityCompat.IsGranted (permission) ? PermissionGranted : PermissionDenied;
		}
	}
}

namespace Android.Support.V4.App
{
	// Asking for permissions: the user of the device grants each one asked for; the answer comes
	// back to the activity's OnRequestPermissionsResult on its UI thread, as on Android.
	[Register ("android/support/v4/app/ActivityCompat", DoNotGenerateAcw = true)]
	public partial class ActivityCompat : Java.Lang.Object
	{
		static readonly HashSet<string> granted = new HashSet<string> ();

		internal static bool IsGranted (string permission)
		{
			lock (granted)
				return granted.Contains (permission);
		}

		public static void RequestPermissions (Activity activity, string[] permissions, int requestCode)
		{
			var results = new Permission [permissions.Length];
			lock (granted) {
				for (int i = 0; i < permissions.Length; i++) {
					granted.Add (permissions [i]);
					results [i] = Permission.Granted;
				}
			}
			var main = Android.OS.Looper.MainLooper;
			if (main != null)
				new Android.OS.Handler (main).Post (() => activity.OnRequestPermissionsResult (requestCode, permissions, results));
			else
				activity.OnRequestPermissionsResult (requestCode, permissions, results);
		}
	}
}

namespace Android.Support.V7.App
{
	// The app-compat alert dialog: it is kept while shown so the device can show it and press its
	// button.
	[Register ("android/support/v7/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Java.Lang.Object
	{
		static readonly List<AlertDialog> showing = new List<AlertDialog> ();

		EventHandler<DialogClickEventArgs> positiveHandler;

		AlertDialog ()
		{
		}

		public string Title { get; private set; }

		public string Message { get; private set; }

		public string PositiveButtonText { get; private set; }

		public bool IsShowing { get; private set; }

		// The dialogs on screen, the latest last.
		public static IList<AlertDialog> Showing {
			get {
				lock (showing)
					return showing.ToArray ();
			}
		}

		public void SetTitle (string title)
		{
			Title = title;
		}

		public void SetMessage (string message)
		{
			Message = message;
		}

		public void Show ()
		{
			IsShowing = true;
			lock (showing)
				if (!showing.Contains (this))
					showing.Add (this);
		}

		public void Hide ()
		{
			IsShowing = false;
			lock (showing)
				showing.Remove (this);
		}

		public void Cancel ()
		{
			Hide ();
		}

		// A tap on the dialog's positive button.
		public void ClickPositiveButton ()
		{
			var handler = positiveHandler;
			Hide ();
			if (handler != null)
				handler (this, new DialogClickEventArgs (-1));
		}

		[Register ("android/support/v7/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			string title;
			string message;
			string positiveText;
			EventHandler<DialogClickEventArgs> positiveHandler;

			public Builder (Context context)
			{
			}

			public Builder SetTitle (string title)
			{
				this.title = title;
				return this;
			}

			public Builder SetMessage (string message)
			{
				this.message = message;
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				positiveText = text;
				positiveHandler = handler;
				return this;
			}

			public AlertDialog Create ()
			{
				var dialog = new AlertDialog ();
				dialog.Title = title;
				dialog.Message = message;
				dialog.PositiveButtonText = positiveText;
				dialog.positiveHandler = positiveHandler;
				return dialog;
			}
		}
	}
}

namespace Android.Support.Design.Widget
{
	[Register ("android/support/design/widget/FloatingActionButton", DoNotGenerateAcw = true)]
	public partial class FloatingActionButton : ImageButton
	{
		public FloatingActionButton (Context context) : base (context)
		{
		}
	}
}

namespace Android.Support.CustomTabs
{
	[Register ("android/support/customtabs/CustomTabsClient", DoNotGenerateAcw = true)]
	public partial class CustomTabsClient : Java.Lang.Object
	{
		internal CustomTabsClient ()
		{
		}
	}

	[Register ("android/support/customtabs/CustomTabsIntent", DoNotGenerateAcw = true)]
	public sealed partial class CustomTabsIntent : Java.Lang.Object
	{
	}

	// Binds to the device's browser (which is there at once) and opens URLs in it. The device has
	// no screen for web pages, so each URL opened is written to the log.
	public partial class CustomTabsActivityManager
	{
		public CustomTabsActivityManager (Activity parentActivity)
		{
		}

		public event CustomTabsServiceConnectedDelegate CustomTabsServiceConnected;

		public bool BindService ()
		{
			var connected = CustomTabsServiceConnected;
			if (connected != null)
				connected (new ComponentName ("com.android.browser", "CustomTabsService"), new CustomTabsClient ());
			return true;
		}

		public void LaunchUrl (string url, CustomTabsIntent customTabsIntent = null)
		{
			Android.Util.Log.Info ("CustomTabs", "open " + url);
		}

		public delegate void CustomTabsServiceConnectedDelegate (ComponentName name, CustomTabsClient client);
	}
}
