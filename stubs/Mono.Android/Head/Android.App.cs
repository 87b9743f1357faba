// Stand-in for the Android.App members of the Android platform (Mono.Android) that the Android head
// (006) calls: the activity's fragment manager, inflater, window and UI thread, the application
// context, and fragment transactions that run a fragment's lifecycle as Android does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public partial class Activity
	{
		FragmentManager fragmentManager;
		LayoutInflater layoutInflater;
		Window window;
		View contentView;

		public bool IsFinishing { get; private set; }

		public FragmentManager FragmentManager {
			get { return fragmentManager ?? (fragmentManager = new FragmentManager (this)); }
		}

		public virtual LayoutInflater LayoutInflater {
			get { return layoutInflater ?? (layoutInflater = new PhoneLayoutInflater (this)); }
		}

		public virtual ScreenOrientation RequestedOrientation { get; set; }

		public virtual Window Window {
			get { return window ?? (window = new Window ()); }
		}

		public virtual void SetContentView (View view)
		{
			contentView = view;
		}

		public virtual T FindViewById<T> (int id) where T : View
		{
			return contentView == null ? null : contentView.FindViewById<T> (id);
		}

		public virtual void Finish ()
		{
			IsFinishing = true;
		}

		// Runs the action now when on the UI thread (the main looper's), else posts it there.
		public void RunOnUiThread (Action action)
		{
			var main = Looper.MainLooper;
			if (main == null || main.IsCurrentThread)
				action ();
			else
				new Handler (main).Post (action);
		}

		public virtual void OnTrimMemory ([GeneratedEnum] TrimMemory level)
		{
		}
	}

	// Declares an activity in the app's manifest; MainLauncher marks the one the launcher starts.
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public ActivityAttribute ()
		{
		}

		public bool MainLauncher { get; set; }

		public ConfigChanges ConfigurationChanges { get; set; }

		public ScreenOrientation ScreenOrientation { get; set; }
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		static Context context;

		public Application ()
		{
		}

		// The application context: one per process.
		public static Context Context {
			get { return context ?? (context = new Application ()); }
		}
	}

	public partial class Fragment
	{
		public Activity Activity { get; internal set; }

		public bool IsAdded { get; internal set; }

		public Context Context {
			get { return Activity; }
		}

		public FragmentManager FragmentManager { get; internal set; }

		public Resources Resources {
			get { return Activity == null ? null : Activity.Resources; }
		}

		public View View { get; internal set; }

		internal int ContainerId;

		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
		}

		// The views that bound Java fragment classes make in their own onCreateView, by Java class
		// name: a stand-in of such a class's Java side (e.g. an SDK's camera fragment) registers
		// how its view is made.
		static readonly Dictionary<string, Func<Fragment, LayoutInflater, ViewGroup, View>> javaViews = new Dictionary<string, Func<Fragment, LayoutInflater, ViewGroup, View>> ();

		public static void RegisterJavaView (string javaClassName, Func<Fragment, LayoutInflater, ViewGroup, View> makeView)
		{
			lock (javaViews)
				javaViews [javaClassName] = makeView;
		}

		// The view that the nearest bound Java class of this fragment makes; null when none does.
		internal View MakeJavaView (LayoutInflater inflater, ViewGroup container)
		{
			for (var type = GetType (); type != null && type != typeof (Fragment); type = type.BaseType) {
				var register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
				Func<Fragment, LayoutInflater, ViewGroup, View> makeView;
				if (register == null)
					continue;
				lock (javaViews)
					if (!javaViews.TryGetValue (register.Name, out makeView))
						continue;
				return makeView (this, inflater, container);
			}
			return null;
		}
	}

	public enum FragmentTransit
	{
		FragmentFade = 4099,
	}

	public enum TrimMemory
	{
	}

	// Runs a committed fragment transaction on the main thread's next turn, as Android does (at once
	// when there is no main looper): an added fragment goes through OnCreate, OnCreateView (its
	// view is put into the container of the given id), OnViewCreated, OnActivityCreated, OnStart
	// and OnResume; a removed one through OnPause. Nothing pops a back stack here, so none is kept.
	[Register ("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		readonly Activity activity;
		readonly List<Fragment> added = new List<Fragment> ();
		readonly List<FragmentTransaction> pending = new List<FragmentTransaction> ();

		internal FragmentManager (Activity activity)
		{
			this.activity = activity;
		}

		public IList<Fragment> Fragments {
			get { return added.AsReadOnly (); }
		}

		public FragmentTransaction BeginTransaction ()
		{
			return new FragmentTransaction (this);
		}

		// Runs the committed transactions that have not run yet; true when there were any.
		public bool ExecutePendingTransactions ()
		{
			if (pending.Count == 0)
				return false;
			while (pending.Count > 0) {
				var transaction = pending [0];
				pending.RemoveAt (0);
				Execute (transaction);
			}
			return true;
		}

		internal void Schedule (FragmentTransaction transaction)
		{
			pending.Add (transaction);
			var main = Android.OS.Looper.MainLooper;
			if (main == null)
				ExecutePendingTransactions ();
			else
				new Android.OS.Handler (main).Post (() => ExecutePendingTransactions ());
		}

		void Execute (FragmentTransaction transaction)
		{
			foreach (var op in transaction.Ops) {
				switch (op.Kind) {
				case FragmentTransaction.OpKind.Add:
					AddFragment (op.ContainerId, op.Fragment);
					break;
				case FragmentTransaction.OpKind.Replace:
					foreach (var old in added.ToArray ()) {
						if (old.ContainerId != op.ContainerId || old == op.Fragment)
							continue;
						RemoveFragment (old);
					}
					if (!op.Fragment.IsAdded)
						AddFragment (op.ContainerId, op.Fragment);
					break;
				case FragmentTransaction.OpKind.Remove:
					if (op.Fragment.IsAdded)
						RemoveFragment (op.Fragment);
					break;
				}
			}
		}

		void AddFragment (int containerId, Fragment fragment)
		{
			added.Add (fragment);
			fragment.ContainerId = containerId;
			fragment.Activity = activity;
			fragment.FragmentManager = this;
			fragment.IsAdded = true;
			fragment.OnCreate (null);
			var container = containerId == 0 ? null : activity.FindViewById<ViewGroup> (containerId);
			if (containerId != 0 && container == null)
				Android.Util.Log.Debug ("FragmentManager", "no view found for id " + containerId + " for fragment " + fragment.GetType ().Name);
			var view = fragment.OnCreateView (activity.LayoutInflater, container, null);
			fragment.View = view;
			if (view != null) {
				if (container != null)
					container.AddView (view);
				fragment.OnViewCreated (view, null);
			}
			fragment.OnActivityCreated (null);
			fragment.OnStart ();
			fragment.OnResume ();
		}

		void RemoveFragment (Fragment fragment)
		{
			fragment.OnPause ();
			var view = fragment.View;
			if (view != null && view.Parent is ViewGroup parent)
				parent.RemoveView (view);
			fragment.View = null;
			fragment.IsAdded = false;
			added.Remove (fragment);
		}
	}

	[Register ("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object
	{
		internal enum OpKind { Add, Replace, Remove }

		internal struct Op
		{
			public OpKind Kind;
			public int ContainerId;
			public Fragment Fragment;
		}

		readonly FragmentManager manager;
		internal readonly List<Op> Ops = new List<Op> ();

		internal FragmentTransaction (FragmentManager manager)
		{
			this.manager = manager;
		}

		public FragmentTransaction Add (int containerViewId, Fragment fragment)
		{
			Ops.Add (new Op { Kind = OpKind.Add, ContainerId = containerViewId, Fragment = fragment });
			return this;
		}

		public FragmentTransaction Replace (int containerViewId, Fragment fragment)
		{
			Ops.Add (new Op { Kind = OpKind.Replace, ContainerId = containerViewId, Fragment = fragment });
			return this;
		}

		public FragmentTransaction Remove (Fragment fragment)
		{
			Ops.Add (new Op { Kind = OpKind.Remove, Fragment = fragment });
			return this;
		}

		public FragmentTransaction SetTransition (FragmentTransit transit)
		{
			return this;
		}

		// Nothing pops a back stack here, so the transaction is not put on one.
		public FragmentTransaction AddToBackStack (string name)
		{
			return this;
		}

		// No back stack entry is made, so the answer is negative, as for a transaction without one.
		public int Commit ()
		{
			manager.Schedule (this);
			return -1;
		}
	}
}
