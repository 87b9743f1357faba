/*
 * Shows the discover page through the activity's shared DiscoverRenderingFragment. On element
 * change it inflates a placeholder layout and registers itself as the fragment's permissions and
 * discover listener. It then passes the fragment the page and any model id and name, and starts
 * the recognition permission request. When permission is granted, it copies the markers3D assets;
 * if the fragment is not yet shown, it also swaps the fragment into the main frame with a
 * DiscoverLayoutPage overlay on top. Model-found callbacks are forwarded to the page, and disposal
 * removes the fragment.
 */
using System;
using Android.Content;
using CalleRel.Droid.Classes;
using CalleRel.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CalleRel.DiscoverPage), typeof(CalleRel.Droid.PageRenderers.DiscoverPageRenderer))]

namespace CalleRel.Droid.PageRenderers
{
    public class DiscoverPageRenderer : PageRenderer, IPermissionsListener, Utils.IDiscoverNativeListener
    {
        private Android.Views.View _view;
        private MainActivity _activity;
        private DiscoverRenderingFragment _discoverRenderingFragment;
        private DiscoverPage _discoverPage;

        public DiscoverPageRenderer(Context context) : base(context)
        {
            
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The removal goes on the back stack, like the additions in
            // OnRequestPermissionsResult, and uses the activity captured in OnElementChanged.
            if (_discoverRenderingFragment != null)
            {
                var transaction = _activity.FragmentManager.BeginTransaction();
                transaction.Remove(_discoverRenderingFragment).SetTransition(Android.App.FragmentTransit.FragmentFade)
                    .AddToBackStack(null).Commit();
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);
            // Null when the context is not a MainActivity; then no layout is inflated and the
            // fragment field is not assigned here.
            _activity = Context as MainActivity;
        
            //create and add the required layout
            if (_activity != null)
            {
                _view = _activity.LayoutInflater.Inflate(Resource.Layout.RenderingPageRendererLayout, this, false);
                AddView(_view);
                _discoverRenderingFragment = _activity.DiscoverRenderingFragment;
            }
        
            // These registrations route the fragment's permission result to
            // OnRequestPermissionsResult and found models to OnDiscoverViewFound.
            _discoverRenderingFragment.PermissionsListener = this;
            _discoverRenderingFragment.DiscoverNativeListener = this;
            //tell the fragment to use the page renderer used
            //to handle cases where the application context does not exist for some weird reasons
            if (e.NewElement is ContentPageExt)
            {
                _discoverRenderingFragment.PageRendererPage = (ContentPageExt) e.NewElement;
            }
        
            if (e.NewElement != null)
            {
                _discoverPage = (DiscoverPage)e.NewElement;
            }
            //if the page has a model set, tell it to the fragment
            try
            {
                // Any exception thrown while reading the page's model id or name is swallowed, so
                // the permission request below still starts.
                if(e.NewElement is DiscoverPage discoverPage)
                {
                    _discoverRenderingFragment.ModelId = discoverPage.ModelId;
                    _discoverRenderingFragment.ModelName = discoverPage.ModelName;
                }
            }
            catch(Exception )
            {
                
            }
            
            // The fragment is shown only after this request calls back with a grant.
            _discoverRenderingFragment.StartRecognitionPermissionsRequest();
        }

        public void OnRequestPermissionsResult(bool permissionsGranted)
        {
            if (permissionsGranted)
            {
                // Assets are copied before the fragment is added, so the marker folder is in place
                // by the time the fragment starts.
                Com.Teltador.AR.Recognition.Commons.CopyFolderRecursivelyFromAssets("markers3D", this._activity);

                //now if the fragment is not shown yet, add it to the activity
                //I had to duplicate this code block, because it doesn't work otherwise :|
                if (!_discoverRenderingFragment.IsAdded)
                {
                    // Puts the stored application back as current when the main page is not
                    // MainPage, before the fragment transactions run.
                    if (!(Xamarin.Forms.Application.Current.MainPage is MainPage))
                    {
                        Xamarin.Forms.Application.Current = AppData.Instance.AppContextOld;
                    }

                    // Replace leaves only this fragment in the main frame. The overlay is then
                    // committed in its own transaction with Add, so it stacks above the camera
                    // view instead of replacing it.
                    var transaction = _activity.FragmentManager.BeginTransaction();
                    transaction.Replace(Resource.Id.mainFrameLayout, _discoverRenderingFragment)
                        .SetTransition(Android.App.FragmentTransit.FragmentFade).AddToBackStack(null).Commit();

                    var discoverlayoutpage = PageExtensions.CreateFragment(new DiscoverLayoutPage(), Context);
                    var overlayTransaction = _activity.FragmentManager.BeginTransaction();
                    overlayTransaction.Add(Resource.Id.mainFrameLayout, discoverlayoutpage)
                        .SetTransition(Android.App.FragmentTransit.FragmentFade).AddToBackStack(null)
                        .Commit();
                }
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // Lays the inflated view out at exactly the renderer's size from the origin; bounds
            // 0,0,1080,1920, for example, measure and place it at 1080 by 1920.
            var msw = MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly);
            var msh = MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly);

            _view.Measure(msw, msh);
            _view.Layout(0, 0, r - l, b - t);
        }

        public void OnDiscoverViewFound(string modelName)
        {
            // Does nothing when no page was set in OnElementChanged.
            _discoverPage?.OnDiscoverModelFound(modelName);
        }
    }
}
