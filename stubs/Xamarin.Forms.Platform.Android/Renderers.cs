// Stand-in for the renderer base classes of Xamarin.Forms.Platform.Android: the Android view that
// stands for a Forms element. The platform makes the renderer that an element's type exports and
// hands it the element (OnElementChanged with NewElement); the control renderers then make their
// native control (Control), as on Android.
using System;
using Android.Content;
using Android.Widget;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public partial interface IVisualElementRenderer : IRegisterable
	{
		VisualElement Element { get; }

		AView View { get; }

		void SetElement (VisualElement element);
	}

	public abstract partial class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer (Context context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use VisualElementRenderer(Context) instead.")]
		protected VisualElementRenderer () : this (Forms.Context)
		{
		}

		public TElement Element { get; private set; }

		VisualElement IVisualElementRenderer.Element {
			get { return Element; }
		}

		AView IVisualElementRenderer.View {
			get { return this; }
		}

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		public void SetElement (TElement element)
		{
			var oldElement = Element;
			Element = element;
			OnElementChanged (new ElementChangedEventArgs<TElement> (oldElement, element));
		}

		void IVisualElementRenderer.SetElement (VisualElement element)
		{
			if (element != null && !(element is TElement))
				throw new ArgumentException ("Element is not of type " + typeof (TElement), "element");
			SetElement ((TElement) element);
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e)
		{
			var changed = ElementChanged;
			if (changed != null)
				changed (this, e);
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
		}

		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
		}
	}

	public abstract partial class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer (Context context) : base (context)
		{
			AutoPackage = true;
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		protected ViewRenderer () : this (Forms.Context)
		{
		}

		public TNativeView Control { get; private set; }

		// Whether the native control is put inside this renderer's view.
		protected bool AutoPackage { get; set; }

		protected void SetNativeControl (TNativeView control)
		{
			if (Control != null && Control.Parent == this)
				RemoveView (Control);
			Control = control;
			if (control != null && AutoPackage)
				AddView (control);
		}

		protected virtual TNativeView CreateNativeControl ()
		{
			return null;
		}

		protected override void OnElementChanged (ElementChangedEventArgs<TView> e)
		{
			if (e.NewElement != null && Control == null)
				SetNativeControl (CreateNativeControl ());
			base.OnElementChanged (e);
		}
	}

	public partial class PageRenderer : VisualElementRenderer<Page>
	{
		public PageRenderer (Context context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use PageRenderer(Context) instead.")]
		public PageRenderer ()
		{
		}
	}

	public partial class EntryRenderer : ViewRenderer<Entry, EditText>
	{
		public EntryRenderer (Context context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use EntryRenderer(Context) instead.")]
		public EntryRenderer ()
		{
		}

		protected override EditText CreateNativeControl ()
		{
			return new EditText (Context);
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null)
				Control.Text = e.NewElement.Text ?? string.Empty;
		}
	}

	public partial class PickerRenderer : ViewRenderer<Picker, EditText>
	{
		public PickerRenderer (Context context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use PickerRenderer(Context) instead.")]
		public PickerRenderer ()
		{
		}

		protected override EditText CreateNativeControl ()
		{
			return new EditText (Context);
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Picker> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null)
				Control.Text = e.NewElement.SelectedIndex >= 0 && e.NewElement.SelectedIndex < e.NewElement.Items.Count ? e.NewElement.Items [e.NewElement.SelectedIndex] : string.Empty;
		}
	}

	public partial class DatePickerRenderer : ViewRenderer<DatePicker, EditText>
	{
		public DatePickerRenderer (Context context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use DatePickerRenderer(Context) instead.")]
		public DatePickerRenderer ()
		{
		}

		protected override EditText CreateNativeControl ()
		{
			return new EditText (Context);
		}

		protected override void OnElementChanged (ElementChangedEventArgs<DatePicker> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null)
				Control.Text = e.NewElement.Date.ToString (string.IsNullOrEmpty (e.NewElement.Format) ? "d" : e.NewElement.Format);
		}
	}

	public partial class LabelRenderer : ViewRenderer<Label, TextView>
	{
		public LabelRenderer (Context context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use LabelRenderer(Context) instead.")]
		public LabelRenderer ()
		{
		}

		protected override TextView CreateNativeControl ()
		{
			return new TextView (Context);
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null)
				Control.Text = e.NewElement.Text ?? string.Empty;
		}
	}

	public partial class ImageRenderer : ViewRenderer<Image, ImageView>
	{
		public ImageRenderer (Context context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use ImageRenderer(Context) instead.")]
		public ImageRenderer ()
		{
		}

		protected override ImageView CreateNativeControl ()
		{
			return new ImageView (Context);
		}
	}

	public partial class FrameRenderer : VisualElementRenderer<Frame>
	{
		public FrameRenderer (Context context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use FrameRenderer(Context) instead.")]
		public FrameRenderer ()
		{
		}
	}

	public partial class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
	{
		public WebViewRenderer (Context context) : base (context)
		{
		}

		[Obsolete ("This constructor is obsolete as of version 2.5. Please use WebViewRenderer(Context) instead.")]
		public WebViewRenderer ()
		{
		}

		protected override global::Android.Webkit.WebView CreateNativeControl ()
		{
			return new global::Android.Webkit.WebView (Context);
		}
	}
}
