using Android.Content;
using CalleRel.Droid.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Entry), typeof(BorderlessEntryRenderer))]
namespace CalleRel.Droid.CustomRenderers
{
    /// <summary>
    /// Removes the native underline and background from every Xamarin.Forms Entry in the app.
    /// </summary>
    public class BorderlessEntryRenderer : EntryRenderer
    {
        public BorderlessEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // Runs only on first attachment, so the background is not cleared again when the
            // element is swapped.
            if (e.OldElement == null)
            {
                Control.Background = null;
            }
        }
    }
}
