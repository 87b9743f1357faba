// Stand-in for Android.App.Fragment of the Android platform (Mono.Android): a part of an activity's
// screen with its own lifecycle. The lifecycle methods are called by whoever hosts the fragment;
// the base ones do nothing, and OnCreateView gives the view that the Java side of a bound fragment
// class makes (Head/Android.App.cs), else no view.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment ()
		{
		}

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return MakeJavaView (inflater, container);
		}

		public virtual void OnViewCreated (View view, Bundle savedInstanceState)
		{
		}

		public virtual void OnActivityCreated (Bundle savedInstanceState)
		{
		}

		public virtual void OnStart ()
		{
		}

		public virtual void OnResume ()
		{
		}

		public virtual void OnPause ()
		{
		}
	}
}
