/*
 * Hosts the camera-based discover experience and shows content for the points it recognises.
 * StartRecognitionPermissionsRequest and OnPermissionsResult report the camera and storage
 * permission outcome to a listener. Once the view exists, DoDiscoverRecognition initialises
 * discover, starts continuous cloud recognition, loads the model file for ModelName and adds a
 * camera preview. Interest-point callbacks notify the native listener only once per session,
 * through the shared AppData.IsInterestPointFound flag. A clicked key point becomes a content
 * page, built from a layout registered under its ContentView id, and that page is shown as a
 * cached fragment inside a fading panel. Pause, resume and back press remove, restore or close
 * that panel's fragment.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.OS;
using Android.Views;
using Android.Widget;

//nugetName: Pikkart.Discover
using Com.Teltador.Discover;
using CalleRel.Droid.DiscoverRendering;
using Android.Hardware;
using Android.Support.Design.Widget;
using Com.Teltador.AR.Recognition;
using GartaTo.Commons.Logic;
using Android.Graphics;
using GartaTo.Commons.Data;
using GartaTo.Models;
using GartaTo.DataContracts.App;
using CalleRel.Helpers;
using Android.Util;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System.IO;
using CalleRel.Utils;
using CalleRel.EmbeddedContent;
using CalleRel.Droid.DiscoverRendering.Models;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Content;
using static Com.Teltador.Discover.DiscoverNativeWrapper;
using global::Android.Opengl;
using global::Android.Content.Res;
using Android.Views.Animations;
using Com.Teltador.AR.Recognition.Data;

/**Documentation:
 * Nugets: Pikkart.Discover x2
 * Apk: com.pikkart.recognitionrendering
 * Documenation official Discover: https://developer.pikkart.com/docs/android/03_api_reference
 * Examples: https://github.com/Pikkart/discover-examples-android/tree/master/DiscoverExample
**/
namespace CalleRel.Droid.Classes
{
	public class DiscoverRenderingFragment : DiscoverFragment, IDiscoverListener, IDrawFrameListener, Com.Teltador.AR.Recognition.IRecognitionListener, Com.Teltador.AR.Recognition.INetworkInfoProvider, IEmbeddedContentContainer, EmbeddedContent.INetworkInfoProvider
	{
		/// <summary>
		/// Request code passed to PermissionsHelper and matched again in OnPermissionsResult, so
		/// that other permission results are ignored there.
		/// </summary>
		private const int REQUEST_PERMISSION_ID = 123;
		private readonly Context _context;
		private IPermissionsListener _permissionsListener;
		private IDiscoverNativeListener _discoverNativeListener;
		private ContentPageExt _pageRendererPage;

		CameraTextureView _textureView;
		Android.Widget.Button _discoverMoreButton;
		ImageView _closeIcon;
		ContentPageExt _page;
		GartaTo.Models.Content _content;
		public IPermissionsListener PermissionsListener { set => _permissionsListener = value; }
		public IDiscoverNativeListener DiscoverNativeListener { set => _discoverNativeListener = value; }

		public ContentPageExt PageRendererPage { set => _pageRendererPage = value; }
		public string ModelName { get; set; }
		public int ModelId { get; set; }
		Android.Views.View _view;
		Android.Widget.RelativeLayout _contentInfoPanel = null;
		/// <summary>
		/// Page whose fragment was last placed in the content container. OnPause and OnResume use
		/// it to detach and reattach that fragment.
		/// </summary>
		private ContentPageExt _lastPage;
		Android.App.Fragment _pageDetailFragment;

	  /// <summary>
	  /// Maps a content view id to the layout that renders it. RegisterContentPageLayout fills it
	  /// and GetContentLayout reads it.
	  /// </summary>
	  Dictionary<int, GartaTo.Commons.UI.IContentLayout> _modalViewLayouts = new Dictionary<int, GartaTo.Commons.UI.IContentLayout>();
		/// <summary>
		/// Keeps one fragment per page, so that showing the same page again or resuming reuses the
		/// existing fragment instead of creating a new one.
		/// </summary>
		Dictionary<ContentPageExt, Android.App.Fragment> _pageFragments = new Dictionary<ContentPageExt, Android.App.Fragment>();
		private AppCloudRecognitionInfo _cloudRecognitionInfo;
		private RecognitionOptions _recognitionOptions;

		public DiscoverRenderingFragment(Context context)
		{
			_context = context;
		}

		public override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Hands the base fragment's recognition manager to the native wrapper during OnCreate,
			// which the lifecycle runs before OnViewCreated starts recognition.
			ARNativeWrapper.SetRecognitionManager(RecognitionManager);
		}

		public override void OnPause()
		{
			base.OnPause();
			var contentPageContainer = _view.FindViewById<FrameLayout>(Resource.Id.content_page_container);
			// Runs only after a content page has been shown. The cached fragment is removed while
			// paused, and OnResume puts it back.
			if (contentPageContainer != null && _lastPage != null)
			{
				Android.App.FragmentTransaction fragtransaction = FragmentManager.BeginTransaction();
				fragtransaction.Remove(_pageFragments[_lastPage]).Commit();
			}
		}

		public override void OnResume()
		{
			base.OnResume();
			var contentPageContainer = _view.FindViewById<FrameLayout>(Resource.Id.content_page_container);
			if (contentPageContainer != null && _lastPage != null)
			{
				Android.App.FragmentTransaction fragtransaction = FragmentManager.BeginTransaction();
				// Replace swaps out whatever occupies the container, so resuming never stacks two
				// page fragments.
				fragtransaction.Replace(Resource.Id.content_page_container, _pageFragments[_lastPage]).Commit();
			}
		}

		/// <summary> Request Permissions to use the device Camera and available storages </summary>
		public void StartRecognitionPermissionsRequest()
		{
			// Collects only the permissions that are still missing, so the system dialog asks just
			// for those.
			List<string> permissions = new List<string>();
			if (PermissionsHelper.AreExplicitPermissionsRequired())
			{
				if (!PermissionsHelper.IsPermissionGranted(_context, Manifest.Permission.Camera))
				{
					permissions.Add(Manifest.Permission.Camera);
				}
				if (!PermissionsHelper.IsPermissionGranted(_context, Manifest.Permission.ReadExternalStorage))
				{
					permissions.Add(Manifest.Permission.ReadExternalStorage);
				}
				if (!PermissionsHelper.IsPermissionGranted(_context, Manifest.Permission.WriteExternalStorage))
				{
					permissions.Add(Manifest.Permission.WriteExternalStorage);
				}
			}

			// If all three permissions are already granted, or explicit permissions are not
			// required, the listener gets true at once with no dialog. Otherwise the answer
			// arrives later through OnPermissionsResult.
			if (PermissionsHelper.AreExplicitPermissionsRequired())
			{
				if (PermissionsHelper.IsPermissionGranted(_context, Manifest.Permission.Camera) &&
					PermissionsHelper.IsPermissionGranted(_context, Manifest.Permission.ReadExternalStorage) &&
					PermissionsHelper.IsPermissionGranted(_context, Manifest.Permission.WriteExternalStorage))
				{
					if (_permissionsListener != null)
					{
						_permissionsListener.OnRequestPermissionsResult(true);
					}
				}
				else
				{
					PermissionsHelper.RequestPermissions(_context, permissions, REQUEST_PERMISSION_ID);
				}
			}
			else
			{
				if (_permissionsListener != null)
				{
					_permissionsListener.OnRequestPermissionsResult(true);
				}
			}
		}

		/*Event fired when a user accepts or denies the permissions of the device.
		 *The listener is told whether all the requested permissions were granted. */
		public void OnPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults)
		{
			// Results for other request codes skip the listener but are still forwarded to the
			// base handler.
			if (requestCode == REQUEST_PERMISSION_ID)
			{
				bool isDeniedGrantResults = false;
				// A single Denied entry makes the whole result false. An empty grantResults array
				// leaves the flag false, so it reports true.
				foreach (var r in grantResults)
				{
					if (r == Permission.Denied)
					{
						isDeniedGrantResults = true;
					}
				}
				if (isDeniedGrantResults)
				{
					if (_permissionsListener != null)
					{
						_permissionsListener.OnRequestPermissionsResult(false);
					}
				}
				else
				{
					if (_permissionsListener != null)
					{
						_permissionsListener.OnRequestPermissionsResult(true);
					}
				}
			}
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			// The layout is inflated into _view and kept, but the base view is what gets returned.
			// OnActivityCreated later adds _view to that view's parent.
			_view = inflater.Inflate(Resource.Layout.discover_rendering_fragment_layout, container, false);
			return base.OnCreateView(inflater, container, savedInstanceState);
		}

		public override void OnStart()
		{
			base.OnStart();
		}

		public override void OnViewCreated(Android.Views.View view, Android.OS.Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			// Recognition starts as soon as the view exists, so ModelName and ModelId must be set
			// before the fragment is attached.
			DoDiscoverRecognition();
		}

		public override void OnActivityCreated(Android.OS.Bundle savedInstanceState)
		{  
			// After base setup, the inflated overlay is added beside the base view in its parent.
			// Its panel and close icon are looked up from _view, and the icon hides the content
			// panel.
			base.OnActivityCreated(savedInstanceState);
			((ViewGroup)View.Parent).AddView(_view);

			_contentInfoPanel = _view.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.content_page_panel);
			_closeIcon = _view.FindViewById<ImageView>(Resource.Id.close_tv);
			_closeIcon.Click += (s, e) => ShowHideContentPage(false);
		}

		public bool IsModalViewVisible()
		{
			if (_discoverMoreButton.Visibility == ViewStates.Visible)
			{
				return true;
			}
			return false;
		}


		void RegisterContentPageLayout(int contentView, GartaTo.Commons.UI.IContentLayout layout)
		{
			// Dictionary.Add throws on a duplicate key, so each content view id can be registered
			// only once.
			_modalViewLayouts.Add(contentView, layout);
		}

		async Task<ContentPageExt> GetContentLayout(int contentView)
		{

			// Linear search by key. It returns null when no layout is registered for the id, and
			// the cast throws if the registered layout is not a ContentPageExt.
			foreach (var itemLayout in _modalViewLayouts)
			{
				if (contentView == itemLayout.Key)
				{
					return (ContentPageExt)itemLayout.Value;
				}
			}
			return null;
		}

		async Task<ContentPageExt> CreateContentPage(GartaTo.Models.Content contentToShow, AppSkin skinToShow)
		{
	  	// The page is picked by the content's ContentView id from the layouts registered earlier.
	  	var page = await GetContentLayout(contentToShow.ContentView);

			page.ShowNavBar = false;

			// Exceptions from ShowContent are caught and dropped, so the skin step and showing the
			// page still run afterwards.
			try
			{
       await ((GartaTo.Commons.UI.IContentLayout)page).ShowContent(new GartaTo.Commons.UI.ShowContentParameters(contentToShow, null, ""));
			}
			catch (Java.Lang.Exception e)
			{
			}
			catch (Exception e)
			{
			}
	 
			// With a skin, it is applied for this content's id; without one, the default-skin
			// restore is called instead.
			if (skinToShow != null && page is GartaTo.Commons.UI.IContentLayout)
			{
				await ((GartaTo.Commons.UI.IContentLayout)page).ChangeSkin(new GartaTo.Commons.UI.ChangeSkinParameters(skinToShow, contentToShow.Id));
			}
      else
			{
				RestoreDefaultAppSkin();
			}

			// _page must be set before ShowHideContentPage, which builds or looks up the fragment
			// from it.
			_page = page;
			ShowHideContentPage(true);
			return page;
		}

		void ShowHideContentPage(bool show)
		{
      if (show)
      {
        // The first page creates the fragment. A different page that is not yet cached gets a new
        // one, and a page that is already cached reuses its stored fragment.
        if (_pageDetailFragment == null)
        {
          _pageDetailFragment = _page.CreateFragment(_context);
          _pageFragments.Add(_page, _pageDetailFragment);
        }
        else if (_lastPage != _page && !_pageFragments.ContainsKey(_page))
        {
          _pageDetailFragment = _page.CreateFragment(_context);
          _pageFragments.Add(_page, _pageDetailFragment);
        }
        _lastPage = _page;
        var contentPageContainer = _view.FindViewById<FrameLayout>(Resource.Id.content_page_container);
        if (contentPageContainer != null)
        {
          Android.App.FragmentTransaction fragtransaction = FragmentManager.BeginTransaction();
          // The container's contents are swapped for this page's cached fragment.
          fragtransaction.Replace(Resource.Id.content_page_container, _pageFragments[_lastPage]).Commit();
        }
      }

			// Both fades run for 150 ms; the in fade goes from alpha 0 to 1 and the out fade from
			// 1 to 0. Visibility is set right after each animation starts.
			var animateIn = new AlphaAnimation(0.0f, 1.0f);
			animateIn.Interpolator = new AccelerateInterpolator();
			animateIn.Duration = 150;

			var animateOut = new AlphaAnimation(1.0f, 0.0f);
			animateOut.Interpolator = new AccelerateInterpolator();
			animateOut.Duration = 150;
			if (_contentInfoPanel != null)
      {
        if (show)
        {
          _contentInfoPanel.StartAnimation(animateIn);
          _contentInfoPanel.Visibility = ViewStates.Visible;
        }
        else
        {
          _contentInfoPanel.StartAnimation(animateOut);
          _contentInfoPanel.Visibility = ViewStates.Gone;
        }
      }
		}
	 
		public Task RestoreDefaultAppSkin()
		{
			return Task.CompletedTask;
		}

		public async void DoDiscoverRecognition()
		{
			// Needs both a non-empty ModelName and a non-zero ModelId; otherwise only an alert is
			// shown. The cloud info uses the base address from the shared cloud listener and an
			// empty database list.
			if (!string.IsNullOrEmpty(ModelName) && ModelId != 0)
			{
				Init(_context);
				//setting the listener to receive events about discover recognition
				SetDiscoverListener(this);
				//instantiating and filling the cloud recognition parameters object used to set the cloud service url.
				_cloudRecognitionInfo = new AppCloudRecognitionInfo(CommonData.CloudListener.GetBaseRequestUri(), new string[] { });
				////starting recognition in continuous scan mode, with the cloud service active
				_recognitionOptions = new RecognitionOptions(RecognitionOptions.RecognitionStorage.Discover, RecognitionOptions.RecognitionMode.ContinuousScan, _cloudRecognitionInfo);
				// This fragment is passed as the recognition listener, so marker, cloud and
				// connection callbacks further down arrive here.
				StartRecognition(_recognitionOptions, this);

				/// load the selected discover model.
				bool exists = LoadDiscoverModel(ModelName + ".dr");
				// The model is looked up as ModelName plus ".dr", so "Hall" loads "Hall.dr". The
				// camera preview is added only when loading succeeds.
				if (exists)
				{
					StartDiscoverExperience();
				}
				else
				{
					ShowAlert("Unable to start discover experience", "try to load the model againt");
				}
			}
			else
			{
				ShowAlert("Unable to start discover experience", "try to load the model againt");
			}
		}

		void StartDiscoverExperience()
		{
			//creating a new camera preview
			_textureView = new CameraTextureView(_context, this);
			((Android.Views.ViewGroup)View).AddView(_textureView);
			// Resetting the shared flag lets the first interest point of this session reach the
			// native listener.
			AppData.IsInterestPointFound = false;
		}

		void ShowAlert(string title, string description)
		{
			AlertDialog.Builder builder = new AlertDialog.Builder(this.Context);

			AlertDialog dialog = null;

			// The OK handler uses dialog through the closure. It is assigned by Create before
			// Show, so it is set before any click can happen.
			builder.SetPositiveButton("OK", (s, args) =>
			{
				dialog.Hide();
				dialog.Cancel();
			});

			dialog = builder.Create();
			dialog.SetTitle(title);
			dialog.SetMessage(description);

			dialog.Show();
		}

		public void InterestPointFound(int p0)
		{
			// Only the first interest point found after StartDiscoverExperience is reported; later
			// ones return here until the flag is reset.
			if (AppData.IsInterestPointFound == true)
			{
				return;
			}
			_discoverNativeListener.OnDiscoverViewFound(ModelName);
			AppData.IsInterestPointFound = true;
		}

		/// <summary>
		/// These listener callbacks have empty bodies, so the events they report have no effect in
		/// this fragment.
		/// </summary>
		public void InterestPointLost(int p0)
		{

		}

		public void OnDrawFrame()
		{

		}

		public void ARLogoFound(string p0, int p1)
		{

		}

		public void CloudMarkerNotFound()
		{

		}

		public void ExecutingCloudSearch()
		{

		}

		public void InternetConnectionNeeded()
		{

		}

		public void MarkerEngineToUpdate(string p0)
		{

		}

		public void MarkerFound(Com.Teltador.AR.Recognition.Items.Marker p0)
		{

		}

		public void MarkerNotFound()
		{

		}

		public void MarkerTrackingLost(string p0)
		{

		}

		public bool IsConnectionAvailable(Context p0)
		{
			// The Context argument is not used; this check and isConnectionAvailable below both
			// ask ContentProvider.
			return ContentProvider.IsInternetConnectionAvailable();
		}
		public async void OnKeyPointClicked(InterestPointContent interestPointContent)
		{
			// The content is stored and a page is built with no skin, so CreateContentPage takes
			// the default-skin path.
			_content = interestPointContent.InfoContentData.Content;

			var page = await CreateContentPage(interestPointContent.InfoContentData.Content, null);
		}

		public void OnCameraClicked()
		{

		}

		public void OnContentsDownloadFinished()
		{
		}

		public void ChangePage(int pageCode, object parameters)
		{
		}

		public DataProvider GetDataProvider()
		{
			return null;
		}

		public void DisplayAlert(string title, string message, string buttonText)
		{
		}

		public bool isConnectionAvailable()
		{
			return ContentProvider.IsInternetConnectionAvailable();
		}

		public bool OnBackPressed()
		{
			// If the content panel is open, it is closed and false is returned; otherwise true is
			// returned and nothing changes.
			if(_contentInfoPanel.Visibility == ViewStates.Visible)
			{
				ShowHideContentPage(false);
				return false;
			}
			else
			{
				return true;
			}
		}
	}
}
