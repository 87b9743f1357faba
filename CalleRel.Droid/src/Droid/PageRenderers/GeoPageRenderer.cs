/*
 * Shows the geo page through the activity's PKGeoRenderingFragment. On element change it inflates
 * a placeholder layout and sets the fragment to its geo type. It then registers for the permission
 * result, passes the page, and starts the geolocation permission request. Once permission is
 * granted, the fragment either replaces the main frame's content or, if it is already added, only
 * switches to the geo type.
 */
using System;
using Android.Content;
using CalleRel.Droid.Classes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CalleRel.GeoPage), typeof(CalleRel.Droid.PageRenderers.GeoPageRenderer))]

namespace CalleRel.Droid.PageRenderers
{
    public class GeoPageRenderer : PageRenderer, IPermissionsListener
    {
        private Android.Views.View _view;
        private MainActivity _activity;
        private PKRenderingFragment _pKGeoRenderingFragment;

        public GeoPageRenderer(Context context) : base(context)
        {

        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);
            // The context is used as a MainActivity directly; the inflation below dereferences it.
            _activity = Context as MainActivity;

            //create and add the required layout
            _view = _activity.LayoutInflater.Inflate(Resource.Layout.RenderingPageRendererLayout, this, false);
            AddView(_view);
            _pKGeoRenderingFragment = _activity.PKGeoRenderingFragment;
            // Set before the permission request, so the fragment already has its geo type when the
            // result arrives.
            _pKGeoRenderingFragment.PikkartFragmentType = PKRenderingFragment.PKRenderingFragmentType.GeoFragment;
            // Routes the fragment's permission result to OnRequestPermissionsResult below.
            _pKGeoRenderingFragment.PermissionsListener = this;
            //tell the fragment to use the page renderer used
            //to handle cases where the application context does not exist for some weird reasons
            if (e.NewElement is ContentPageExt)
            {
                _pKGeoRenderingFragment.PageRendererPage = (ContentPageExt) e.NewElement;
            }
            _pKGeoRenderingFragment.StartGeolocationPermissionsRequest();
        }

        public void OnRequestPermissionsResult(bool permissionsGranted)
        {
            if (permissionsGranted)
            {
                // An already added fragment is not added again; the else branch only switches it
                // to the geo type.
                if (!_pKGeoRenderingFragment.IsAdded)
                {
                    //now if the fragment is not shown yet, add it to the activity
                    //I had to duplicate this code block, because it doesn't work otherwise :|
                    if (!(Xamarin.Forms.Application.Current.MainPage is MainPage))
                    {
                        // Puts the stored application back as current when the main page is not
                        // MainPage, before the transaction runs.
                        Xamarin.Forms.Application.Current = AppData.Instance.AppContextOld;
                    }

                    var transaction = _activity.FragmentManager.BeginTransaction();
                    transaction.Replace(Resource.Id.mainFrameLayout, _pKGeoRenderingFragment)
                        .SetTransition(Android.App.FragmentTransit.FragmentFade).AddToBackStack(null).Commit();
                }
                else
                {
                    _pKGeoRenderingFragment.ChangePikkartSDKType(PKRenderingFragment.PKRenderingFragmentType
                        .GeoFragment);
                }
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // Measures and lays out the inflated view at exactly the renderer's width and height,
            // anchored at the origin.
            var msw = MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly);
            var msh = MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly);

            _view.Measure(msw, msh);
            _view.Layout(0, 0, r - l, b - t);
        }
    }
}
