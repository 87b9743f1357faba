// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the activity that shows a
// Forms app. LoadApplication puts the app on the phone's screen; Back goes to the app's pages
// first (a modal page, the navigation stack), and only then closes the activity.
using Android.Support.V7.App;

namespace Xamarin.Forms.Platform.Android
{
	public partial class FormsAppCompatActivity : AppCompatActivity
	{
		Application application;
		bool started;

		public FormsAppCompatActivity ()
		{
		}

		protected void LoadApplication (Application application)
		{
			this.application = application;
			Application.Current = application;
			HeadlessPlatform.Load (this, application);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			if (application == null)
				return;
			if (!started)
				application.SendStart ();
			else
				application.SendResume ();
			started = true;
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			if (application != null)
				application.SendSleep ();
		}

		public override void OnBackPressed ()
		{
			if (HeadlessPlatform.SendBackButtonPressed ())
				return;
			base.OnBackPressed ();
		}
	}
}
