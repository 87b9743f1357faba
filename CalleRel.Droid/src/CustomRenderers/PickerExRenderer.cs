/*
 * Registered for every Xamarin.Forms Picker. Once an element attaches, this renderer tints the
 * native control's existing background white.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using CalleRel.CustomControls;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using App = Xamarin.Forms.Application;

[assembly: ExportRenderer(typeof(Xamarin.Forms.Picker), typeof(CalleRel.CustomRenderers.PickerExRenderer))]
namespace CalleRel.CustomRenderers
{
	public class PickerExRenderer : PickerRenderer
	{
		public PickerExRenderer(Context context) : base(context)
		{
			AutoPackage = false;
		}

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Picker> e)
		{
			base.OnElementChanged(e);

			if (Control != null)
			{
                ShapeDrawable mShape = new ShapeDrawable(new RectShape());
                mShape.Paint.Alpha = 0;
                mShape.Paint.SetStyle(Paint.Style.Stroke);
                // SrcAtop paints white only where the existing background has pixels, so the
                // background keeps its shape and only its colours change. The ShapeDrawable built
                // above is not attached to anything.
                Control.Background.SetColorFilter(Android.Graphics.Color.White, Android.Graphics.PorterDuff.Mode.SrcAtop);
            }
		}
	}
}
