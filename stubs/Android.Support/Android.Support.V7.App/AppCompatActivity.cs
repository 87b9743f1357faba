// Stand-in for Android.Support.V7.App.AppCompatActivity of the Android support library
// (Xamarin.Android.Support.v7.AppCompat): the activity base class with the app-compat features.
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : global::Android.App.Activity
	{
		public AppCompatActivity ()
		{
		}

		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
