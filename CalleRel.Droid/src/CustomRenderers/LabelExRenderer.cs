/*
 * When a label attaches, copies the line limit from the LabelEx control to the native Android text
 * view.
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
  class LabelExRenderer : LabelRenderer
  {
    protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Label> e)
    {
      base.OnElementChanged(e);

      if (Control != null && e.NewElement != null)
      {
        // This direct cast works only for LabelEx elements; any other Label would throw here.
        LabelEx labelEx = (LabelEx)e.NewElement;

        int maxLines = labelEx.MaxLines;
        // A MaxLines of zero or less keeps the text view's own line limit.
        if (maxLines > 0)
        {
          Control.SetMaxLines(maxLines);
        }
      }
    }
  }
}
