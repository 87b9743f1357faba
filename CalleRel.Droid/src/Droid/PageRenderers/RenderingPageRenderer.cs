/*
 * Shows the rendering page through the activity's PKRenderingFragment. On element change it
 * inflates a placeholder layout and sets the fragment to its rendering type. It then registers for
 * the permission result, passes the page, and starts the recognition permission request. Once
 * permission is granted, the fragment either replaces the main frame's content or, if already
 * added, only switches type; disposal removes it again.
 */
using System;
using Android.Content;
using CalleRel.Droid.Classes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CalleRel.RenderingPage), typeof(CalleRel.Droid.PageRenderers.RenderingPageRenderer))]

namespace CalleRel.Droid.PageRenderers {
    public class RenderingPageRenderer : PageRenderer, IPermissionsListener
    {
		private Android.Views.View _view;
		private MainActivity _activity;
        private PKRenderingFragment _pKRenderingFragment;

        public RenderingPageRenderer(Context context) : base(context){
		
		}
		protected override void OnDetachedFromWindow() {
			base.OnDetachedFromWindow();
		}
		protected override void OnAttachedToWindow() {
			base.OnAttachedToWindow();
		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// Runs only after OnElementChanged has set the fragment; the removal goes on the back
			// stack.
			if(this._pKRenderingFragment != null) {
				var transaction = _activity.FragmentManager.BeginTransaction();
				transaction.Remove(_pKRenderingFragment).SetTransition(Android.App.FragmentTransit.FragmentFade).AddToBackStack(null).Commit();
			}
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Page> e) {
			base.OnElementChanged(e);
			// The context is used as a MainActivity directly; the inflation below dereferences it.
			_activity = Context as MainActivity;
		
		//create and add the required layout
		_view = _activity.LayoutInflater.Inflate(Resource.Layout.RenderingPageRendererLayout, this, false);
			AddView(_view);
        _pKRenderingFragment = _activity.PKRenderingFragment;
        // Set before the permission request, so the fragment already has its rendering type when
        // the result arrives.
        _pKRenderingFragment.PikkartFragmentType = PKRenderingFragment.PKRenderingFragmentType.RenderingFragment;
		_pKRenderingFragment.PermissionsListener = this;

	 
        //tell the fragment to use the page renderer used
        //to handle cases where the application context does not exist for some weird reasons
		if(e.NewElement is ContentPageExt) {
			_pKRenderingFragment.PageRendererPage = (ContentPageExt) e.NewElement;
			}
			_pKRenderingFragment.StartRecognitionPermissionsRequest();
		}

		public void OnRequestPermissionsResult(bool permissionsGranted) {
			if(permissionsGranted) {
				// An already added fragment is not added again; the else branch only switches it
				// to the rendering type.
				if(!_pKRenderingFragment.IsAdded) {
			//now if the fragment is not shown yet, add it to the activity
			//I had to duplicate this code block, because it doesn't work otherwise :|
                    if (!(Xamarin.Forms.Application.Current.MainPage is MainPage))
                    {
                        // Puts the stored application back as current when the main page is not
                        // MainPage, before the transaction runs.
                        Xamarin.Forms.Application.Current = AppData.Instance.AppContextOld;
                    }

                    var transaction = _activity.FragmentManager.BeginTransaction();
					transaction.Replace(Resource.Id.mainFrameLayout, _pKRenderingFragment).SetTransition(Android.App.FragmentTransit.FragmentFade).AddToBackStack(null).Commit();
					} else {
					_pKRenderingFragment.ChangePikkartSDKType(PKRenderingFragment.PKRenderingFragmentType.RenderingFragment);
					}

			}
		} 

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
			base.OnLayout(changed, l, t, r, b);

			// Measures and lays out the inflated view at exactly the renderer's width and height,
			// anchored at the origin.
			int msw = MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly);
			int msh = MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly);

			_view.Measure(msw, msh);
			_view.Layout(0, 0, r - l, b - t);
        }
    }
}
