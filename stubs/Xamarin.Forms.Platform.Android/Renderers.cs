// Stand-in for the renderer base classes of Xamarin.Forms.Platform.Android: the Android view that
// stands for a Forms element. The platform makes the renderer that an element's type exports and
// hands it the element (OnElementChanged with NewElement); the control renderers then make their
// native control (Control), as on Android. The app exports only its page, entry and picker
// renderers; those it derives from the others are never made, so these have only the constructor
// that their subclasses call.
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

		public void SetElement (TElement element)
		{
			var oldElement = Element;
			Element = element;
			OnElementChanged (new ElementChangedEventArgs<TElement> (oldElement, element));
		}

		void IVisualElementRenderer.SetElement (VisualElement element)
		{
			SetElement ((TElement) element);
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e)
		{
		}
	}

	public abstract partial class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer (Context context) : base (context)
		{
			AutoPackage = true;
		}

		protected ViewRenderer () : this (Forms.Context)
		{
		}

		public TNativeView Control { get; private set; }

		// Whether the native control is put inside this renderer's view.
		protected bool AutoPackage { get; set; }

		protected void SetNativeControl (TNativeView control)
		{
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
	}

	public partial class EntryRenderer : ViewRenderer<Entry, EditText>
	{
		public EntryRenderer (Context context) : base (context)
		{
		}

		public EntryRenderer ()
		{
		}

		protected override EditText CreateNativeControl ()
		{
			return new EditText (Context);
		}
	}

	public partial class PickerRenderer : ViewRenderer<Picker, EditText>
	{
		public PickerRenderer (Context context) : base (context)
		{
		}

		protected override EditText CreateNativeControl ()
		{
			return new EditText (Context);
		}
	}

	public partial class DatePickerRenderer : ViewRenderer<DatePicker, EditText>
	{
		public DatePickerRenderer ()
		{
		}
	}

	public partial class LabelRenderer : ViewRenderer<Label, TextView>
	{
		public LabelRenderer ()
		{
		}
	}

	public partial class ImageRenderer : ViewRenderer<Image, ImageView>
	{
		public ImageRenderer ()
		{
		}
	}

	public partial class FrameRenderer : VisualElementRenderer<Frame>
	{
		public FrameRenderer ()
		{
		}
	}

	public partial class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
	{
		public WebViewRenderer ()
		{
		}
	}
}
