// Stand-in for the lifecycle members of Android.App.Activity of the Android platform (Mono.Android):
// the calls the phone (stubs/AndroidHost) makes as Android does when it starts, shows, hides and
// closes an activity. The base ones do nothing, except Back, which closes the activity.
using System;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public partial class Activity
	{
		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnPause ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		protected virtual void OnDestroy ()
		{
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
		}

		public virtual bool OnOptionsItemSelected (IMenuItem item)
		{
			return false;
		}
	}
}
