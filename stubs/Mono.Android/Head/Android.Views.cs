// Stand-in for the Android.Views members of the Android platform (Mono.Android) that the Android
// head (006) calls: view ids, visibility, clicks, parents and children, measure and layout, layout
// inflation from the app's layout files, the window and the display.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Views
{
	public partial class View
	{
		public const int NoId = -1;

		ViewStates visibility = ViewStates.Visible;

		public virtual int Id { get; set; } = NoId;

		public virtual Resources Resources {
			get { return Context == null ? Resources.System : Context.Resources; }
		}

		public IViewParent Parent { get; internal set; }

		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

		public virtual ViewStates Visibility {
			get { return visibility; }
			set { visibility = value; }
		}

		public virtual Drawable Background { get; set; }

		public virtual ColorStateList BackgroundTintList { get; set; }

		public int Left { get; private set; }

		public int Top { get; private set; }

		public int Right { get; private set; }

		public int Bottom { get; private set; }

		public bool IsAttachedToWindow { get; private set; }

		// True when the view and all its ancestors are visible and they are in a window.
		public bool IsShown {
			get {
				for (var view = this; view != null; view = view.Parent as View) {
					if (view.Visibility != ViewStates.Visible)
						return false;
					if (view.Parent == null)
						return view.IsAttachedToWindow;
				}
				return false;
			}
		}

		public event EventHandler Click;

		public bool HasOnClickListeners {
			get { return Click != null; }
		}

		// What a tap on the view does.
		public virtual bool PerformClick ()
		{
			var click = Click;
			if (click == null)
				return false;
			click (this, EventArgs.Empty);
			return true;
		}

		public T FindViewById<T> (int id) where T : View
		{
			return FindViewTraversal (id) as T;
		}

		internal virtual View FindViewTraversal (int id)
		{
			return id == Id ? this : null;
		}

		// The animation runs for its duration; its end event comes on the thread that started it,
		// as on Android.
		public void StartAnimation (Animation animation)
		{
			animation.Run (SynchronizationContext.Current);
		}

		public void BringToFront ()
		{
			var parent = Parent as ViewGroup;
			if (parent != null)
				parent.MoveToFront (this);
		}

		// Nothing reads a measured size here: Layout alone places the view.
		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
		}

		public void Layout (int l, int t, int r, int b)
		{
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		public void SetBackgroundDrawable (Drawable background)
		{
			Background = background;
		}

		protected virtual void OnConfigurationChanged (Configuration newConfig)
		{
		}

		internal void DispatchAttachedToWindow (bool attached)
		{
			if (attached == IsAttachedToWindow)
				return;
			IsAttachedToWindow = attached;
			if (attached)
				OnAttachedToWindow ();
			else
				OnDetachedFromWindow ();
			var group = this as ViewGroup;
			if (group != null)
				foreach (var child in group.Children)
					child.DispatchAttachedToWindow (attached);
		}

		// Attaches the view (the root of a window) to its window, or detaches it.
		public void SetAttachedToWindow (bool attached)
		{
			DispatchAttachedToWindow (attached);
		}

		protected virtual void OnAttachedToWindow ()
		{
		}

		protected virtual void OnDetachedFromWindow ()
		{
		}

		[Register ("android/view/View$MeasureSpec", DoNotGenerateAcw = true)]
		public partial class MeasureSpec : Java.Lang.Object
		{
			// Measure keeps nothing, so a spec need carry nothing.
			public static int MakeMeasureSpec (int size, [GeneratedEnum] MeasureSpecMode mode)
			{
				return 0;
			}
		}
	}

	public partial interface IViewParent : IJavaObject
	{
	}

	public abstract partial class ViewGroup : IViewParent
	{
		readonly List<View> children = new List<View> ();

		public IList<View> Children {
			get { return children.AsReadOnly (); }
		}

		public virtual void AddView (View child)
		{
			children.Add (child);
			child.Parent = this;
			if (IsAttachedToWindow)
				child.DispatchAttachedToWindow (true);
		}

		public virtual void RemoveView (View view)
		{
			if (!children.Remove (view))
				return;
			view.Parent = null;
			if (view.IsAttachedToWindow)
				view.DispatchAttachedToWindow (false);
		}

		internal void MoveToFront (View child)
		{
			if (children.Remove (child))
				children.Add (child);
		}

		internal override View FindViewTraversal (int id)
		{
			if (id == Id)
				return this;
			foreach (var child in children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}

		// Layout parameters: Layout alone places a view here, so they keep nothing.
		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;

			public LayoutParams (int width, int height)
			{
			}
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}

	public abstract partial class LayoutInflater
	{
		// Builds the view tree that the app's layout file of this id declares: each element is
		// the view type registered under its tag name, with the id, visibility and text it
		// names. Views of unknown tags are plain frames, so the ids inside still resolve.
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var name = AppResources.GetName ("Layout", resource);
			var layout = name == null ? null : AppResources.Load ("layout/" + name + ".xml");
			if (layout == null)
				throw new Resources.NotFoundException ("no layout file for layout " + resource + " in the app");
			var view = Create (layout.Root);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		View Create (XElement element)
		{
			var tag = element.Name.LocalName;
			var type = tag.Contains (".") ?
				AppResources.FindRegisteredType (tag.Replace ('.', '/')) :
				AppResources.FindRegisteredType ("android/widget/" + tag) ?? AppResources.FindRegisteredType ("android/view/" + tag);
			if (type == null || !typeof (View).IsAssignableFrom (type))
				type = element.HasElements ? typeof (Android.Widget.FrameLayout) : typeof (View);
			var view = (View) Activator.CreateInstance (type, Context);

			var id = (string) element.Attribute (AndroidNs + "id");
			if (id != null) {
				var slash = id.IndexOf ('/');
				view.Id = AppResources.GetId ("Id", id.Substring (slash + 1));
			}
			switch ((string) element.Attribute (AndroidNs + "visibility")) {
			case "gone":
				view.Visibility = ViewStates.Gone;
				break;
			case "invisible":
				view.Visibility = ViewStates.Invisible;
				break;
			}
			var text = (string) element.Attribute (AndroidNs + "text");
			var textView = view as Android.Widget.TextView;
			if (text != null && textView != null)
				textView.Text = text.StartsWith ("@string/") ? ResolveString (text.Substring (8)) : text;

			var group = view as ViewGroup;
			if (group != null)
				foreach (var child in element.Elements ())
					group.AddView (Create (child));
			return view;
		}

		string ResolveString (string name)
		{
			return (Context == null ? Resources.System : Context.Resources).GetString (AppResources.GetId ("String", name));
		}
	}

	// The inflater an activity hands out.
	sealed class PhoneLayoutInflater : LayoutInflater
	{
		public PhoneLayoutInflater (Context context) : base (context)
		{
		}
	}

	[Register ("android/view/TextureView", DoNotGenerateAcw = true)]
	public partial class TextureView : View
	{
		public TextureView (Context context) : base (context)
		{
		}

		// Nothing draws here, so whether the view is opaque is not kept.
		public virtual void SetOpaque (bool opaque)
		{
		}
	}

	// The activity's window: there is no screen to keep on, so its flags are not kept.
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		internal Window ()
		{
		}

		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask)
		{
		}
	}

	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	// The window service of the device: one upright display.
	sealed class WindowManager : Java.Lang.Object, IWindowManager
	{
		readonly Display display = new Display ();

		public Display DefaultDisplay {
			get { return display; }
		}
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public partial class Display : Java.Lang.Object
	{
		public SurfaceOrientation Rotation { get; set; } = SurfaceOrientation.Rotation0;
	}

	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public partial interface IMenuItem : IJavaObject
	{
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum MeasureSpecMode
	{
		Exactly = 1073741824,
	}

	[Flags]
	public enum GravityFlags
	{
		Center = 17,
	}

	[Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 128,
	}

	public enum SurfaceOrientation
	{
		Rotation0 = 0,
		Rotation90 = 1,
		Rotation180 = 2,
		Rotation270 = 3,
	}
}

namespace Android.Views.Animations
{
	// An animation's pace: no animation is drawn here, so none is asked for.
	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public partial interface IInterpolator : IJavaObject
	{
	}

	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract partial class Animation : Java.Lang.Object
	{
		public IInterpolator Interpolator { get; set; }

		public long Duration { get; set; }

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		// Ends after its duration, on the given thread when there is one.
		internal void Run (SynchronizationContext context)
		{
			Task.Delay (TimeSpan.FromMilliseconds (Math.Max (0, Duration))).ContinueWith (_ => {
				if (context != null)
					context.Post (s => AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this)), null);
				else
					AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
			});
		}

		public partial class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation)
			{
				Animation = animation;
			}

			public Animation Animation { get; private set; }
		}
	}

	[Register ("android/view/animation/AlphaAnimation", DoNotGenerateAcw = true)]
	public partial class AlphaAnimation : Animation
	{
		// Nothing is drawn here, so the alphas are not kept: the animation only takes its time.
		public AlphaAnimation (float fromAlpha, float toAlpha)
		{
		}
	}

	[Register ("android/view/animation/AccelerateInterpolator", DoNotGenerateAcw = true)]
	public partial class AccelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public AccelerateInterpolator ()
		{
		}
	}
}
