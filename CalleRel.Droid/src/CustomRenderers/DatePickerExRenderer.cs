/*
 * Strips the platform styling from Xamarin.Forms date pickers on Android by swapping the native
 * control's default background for a rectangle drawable once the base renderer has built the
 * control.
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

namespace CalleRel.CustomRenderers
{
  class DatePickerExRenderer : DatePickerRenderer
  {
    protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.DatePicker> e)
    {
      base.OnElementChanged(e);

      if (Control != null)
      {
        ShapeDrawable mShape = new ShapeDrawable(new RectShape());
        // With alpha 0 the stroke is fully transparent, so the new background draws nothing.
        mShape.Paint.Alpha = 0;
        mShape.Paint.SetStyle(Paint.Style.Stroke);
        Control.SetBackgroundDrawable(mShape);
      }
    }
  }
}
