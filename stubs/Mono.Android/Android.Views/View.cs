// Stand-in for Android.Views.View, ViewGroup, LayoutInflater and MotionEvent of the Android platform
// (Mono.Android): the on-screen views and the touch events they get.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		/// <summary>
		/// Mono.Android creates the Java view here and reads Context back from it; this stub only
		/// keeps the given context.
		/// </summary>
		public View (Context context)
		{
			Context = context;
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; private set; }

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public partial interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View
	{
		protected ViewGroup (Context context) : base (context)
		{
		}
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract partial class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (Context context)
		{
			Context = context;
		}

		public virtual Context Context { get; private set; }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object
	{
	}
}
