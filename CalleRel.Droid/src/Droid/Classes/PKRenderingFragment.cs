/*
 * Turns the camera view into either a marker-recognition screen or a geolocated-content screen,
 * depending on the fragment type read in OnStart. In recognition mode the base fragment reports
 * markers through MarkerFound and ARLogoFound. The shared RecognitionWorkflow resolves each marker
 * to content, skin and group, which are kept in fields, and it then calls ShowModalView to fade in
 * floating buttons whose clicks build a content page and host it as a child fragment inside an
 * overlay panel. In geo mode, location updates query nearby place contents, turn them into
 * GeoElements and keep a map from each element back to its content for clicks. Accelerometer and
 * magnetometer readings are turned into pitch and roll angles that set the angle of the floating
 * video.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Com.Teltador.AR.Geo;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Recognition.Items;
using Com.Teltador.AR.Rendering;
using Com.Teltador.AR.Rendering.Data;
using CalleRel.EmbeddedContent;
using GartaTo.Commons;
using GartaTo.Commons.Logic;
using GartaTo.Commons.UI;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using Xamarin.Forms.Platform.Android;
using static GartaTo.Commons.Logic.DataProvider;
using IRecognitionWorkflowListener = GartaTo.Commons.Logic.IRecognitionWorkflowListener;
using TranslationManager = CalleRel.EmbeddedContent.TranslationManager;


namespace CalleRel.Droid.Classes
{
    /// <summary>
    /// A single instance serves as the recognition, rendering, geo, sensor and connection listener,
    /// so native and workflow callbacks all share the same fields. Callers that need a particular
    /// mode must set PikkartFragmentType before OnStart, because OnStart reads it.
    /// </summary>
    public class PKRenderingFragment : GeoRenderingFragment, IRenderingListener, IRecognitionListener, Com.Teltador.AR.Recognition.INetworkInfoProvider, IRecognitionWorkflowListener, IConnectionListener, IArGeoListener, ISensorEventListener, EmbeddedContent.IEmbeddedContentContainer, CalleRel.EmbeddedContent.INetworkInfoProvider
    {
        /// <summary>
        /// Selects the mode that OnStart and ChangePikkartSDKType switch on: geo map with geo AR,
        /// or marker recognition with cloud info.
        /// </summary>
        public enum PKRenderingFragmentType
        {
            GeoFragment = 0,
            RenderingFragment = 1
        }

        /// <summary>
        /// Request code passed to PermissionsHelper.RequestPermissions; OnPermissionsResult only
        /// reports to the listener for results carrying this code.
        /// </summary>
        private const int REQUEST_PERMISSION_ID = 123;

        /// <summary>
        /// Content view code that OnCreate registers alongside the info and place views, and that
        /// ShowContentButtons uses to choose between the add/vcard/home buttons and the single
        /// discover-more button.
        /// </summary>
        private const int VCardContentView = 5;

        /// <summary>
        /// Passed as the distance for SetDistanceFilter around the device location in
        /// OnGeolocationChanged.
        /// </summary>
        private const double GeoContentsRadius = 5000;

        private Context _context;
        /// <summary>
        /// Defaults to recognition mode, so a fragment whose type is never set starts marker
        /// recognition in OnStart.
        /// </summary>
        private PKRenderingFragmentType _pikkartFragmentType = PKRenderingFragmentType.RenderingFragment;

        /// <summary>
        /// Optional; every permission path checks it for null before reporting a result.
        /// </summary>
        private IPermissionsListener _permissionsListener = null;

        /// <summary>
        /// Created by InitRecognitionWorkflow in recognition mode only; the marker callbacks that
        /// use it expect recognition mode to have started.
        /// </summary>
        private RecognitionWorkflow _recognitionWorkflow;

        /// <summary>
        /// Page re-skinned by ChangeAppSkin when it is set.
        /// </summary>
        private ContentPageExt _pageRendererPage;

        private View _view;
        private Button _discoverMoreButton;
        private ImageView _closeIcon;

        private FloatingActionButton _add;
        private FloatingActionButton _home;
        private FloatingActionButton _vcard;

        private AppCloudRecognitionInfo _cloudRecognitionInfo;
        private Com.Teltador.AR.Recognition.RecognitionOptions _recognitionOptions;
        private string _markerId; //marker id of the detected marker
        private Content _content; //content to display
        private Content _contentGroup; //if the content to display belongs to a group, this contains the group (multiple contents)
        private AppSkin _skin; //skin to apply
        /// <summary>
        /// Set by ARLogoFound to the pattern code of the last logo found; -1 until then.
        /// </summary>
        private int _logoPattern = -1;
        /// <summary>
        /// Maps a content view code to the layout that displays it; filled only by
        /// RegisterContentPageLayout, and Dictionary.Add throws if the same code is registered
        /// twice.
        /// </summary>
        private Dictionary<int, IContentLayout> _modalViewLayouts = new Dictionary<int, IContentLayout>();

        private SensorManager _sensorManager;
        private Sensor _accelerometerSensor;
        private Sensor _magnetometer;

        /// <summary>
        /// Caches one hosted fragment per content page, so showing the same page again reuses its
        /// fragment instead of creating another.
        /// </summary>
        private Dictionary<ContentPageExt, Android.App.Fragment> _pageFragments = new Dictionary<ContentPageExt, Android.App.Fragment>();

        /// <summary>
        /// Cleared and rebuilt on every geolocation update; OnGeoElementClicked looks clicked
        /// elements up here by coordinates.
        /// </summary>
        private Dictionary<GeoElement, InfoContent> geoElementsContent = new Dictionary<GeoElement, InfoContent>();

        /// <summary>
        /// Derived in OnCreate from the screen width in density-independent pixels.
        /// </summary>
        private bool _isSmartphone;

        private ContentPageExt _page;
        private RelativeLayout _contentInfoPanel;
        private ContentPageExt _lastPage;
        /// <summary>
        /// Latest accelerometer and magnetometer readings; both must be non-null before a rotation
        /// matrix is computed.
        /// </summary>
        private float[] _gravity;
        private float[] _geomagnetic;

        /// <summary>
        /// Read by OnStart and the geo callbacks; setting it after OnStart has no effect until
        /// ChangePikkartSDKType or the next OnStart.
        /// </summary>
        public PKRenderingFragmentType PikkartFragmentType
        {
            set { _pikkartFragmentType = value; }
            get { return _pikkartFragmentType; }
        }

        public IPermissionsListener PermissionsListener
        {
            set { _permissionsListener = value; }
        }

        public RecognitionWorkflow RecognitionWorkflow
        {
            get { return _recognitionWorkflow; }
        }

        private Fragment _pageDetailFragment;

        public ContentPageExt PageRendererPage
        {
            set { _pageRendererPage = value; }
        }

        /// <summary>
        /// Stores the context used for permission checks, the data provider and creating content
        /// fragments.
        /// </summary>
        public PKRenderingFragment(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// Number of samples averaged by AddValue. At 1 the average is simply the latest reading in
        /// whole degrees.
        /// </summary>
        private int smoothness = 1;

        /// <summary>
        /// Starts as the portrait code, so CalculateOrientation applies its portrait rule first.
        /// </summary>
        private int orientation = ORIENTATION_PORTRAIT;
        private const int ORIENTATION_PORTRAIT = 6;
        private const int ORIENTATION_LANDSCAPE_REVERSE = 3;
        private const int ORIENTATION_LANDSCAPE = 1;
        private const int ORIENTATION_PORTRAIT_REVERSE = 8;

        /// <summary>
        /// Sliding windows of the last `smoothness` pitch and roll readings in degrees, allocated
        /// in OnCreate with that length.
        /// </summary>
        private float[] pitches;
        private float averagePitch;
        private float[] rolls;
        private float averageRoll;

        /// <summary>
        /// Wires the native callbacks to this fragment, registers one shared ProfileContentLayout
        /// for the three content views, classifies the screen size, starts sensor listening and
        /// enables floating video.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Passes the base fragment's recognition manager to the native wrapper, and sets this
            // fragment as the recognition callback and geo listener, before any recognition starts
            // in OnStart.
            ARNativeWrapper.SetRecognitionManager(RecognitionManager);
            this.RequestedRecognitionCallback = this;
            this.SetGeoListener(this);
            var contentLayout = new CalleRel.Views.ProfileContentLayout(null);
            RegisterContentPageLayout(InfoContent.CONTENTVIEW_INFO, contentLayout);
            RegisterContentPageLayout(VCardContentView, contentLayout);
            RegisterContentPageLayout(InfoContent.CONTENTVIEW_PLACE, contentLayout);

            // Pixel width divided by density gives the width in dp. For example, 1080 px at
            // density 3.0 is 360 dp, below 600, so the device counts as a smartphone.
            float width = Context.Resources.DisplayMetrics.WidthPixels / Context.Resources.DisplayMetrics.Density;
            if (width >= 600)
            {
                _isSmartphone = false;
            }
            else
            {
                _isSmartphone = true;
            }

            // The arrays must exist before the first OnSensorChanged, because AddValue writes into
            // them.
            pitches = new float[smoothness];
            rolls = new float[smoothness];

            // Any Java exception from sensor lookup or registration is swallowed, so the fragment
            // still works without orientation updates; OnResume re-registers only sensors that
            // were found.
            try
            {
                _sensorManager = (SensorManager)Context.GetSystemService(Context.SensorService);
                _accelerometerSensor = _sensorManager.GetDefaultSensor(SensorType.Accelerometer);
                _magnetometer = _sensorManager.GetDefaultSensor(SensorType.MagneticField);
                _sensorManager.RegisterListener(this, _accelerometerSensor, SensorDelay.Game);
                _sensorManager.RegisterListener(this, _magnetometer, SensorDelay.Game);
            }
            catch (Java.Lang.Exception e)
            {
            }
            // Floating video is enabled once at creation; CalculateOrientation later forces its
            // angle.
            RenderingNativeWrapper.EnableFloatingVideo(true);
        }


        /// <summary>
        /// Pauses every video, detaches the fragment of the last shown content page from the
        /// overlay frame, and stops sensor callbacks. OnResume restores both.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            // Uses _view, so OnCreateView must have run before the fragment pauses.
            RenderingNativeWrapper.FullPauseAllVideos();

            // The fragment is removed only if a content page has been shown at least once, which
            // is when _lastPage is set.
            FrameLayout mainLayout = _view.FindViewById<FrameLayout>(Resource.Id.content_info_frame_layout);
            if (mainLayout != null && _lastPage != null)
            {
                FragmentTransaction fragmentTransaction = FragmentManager.BeginTransaction();
                fragmentTransaction
                    .Remove(_pageFragments[_lastPage])
                    .Commit();
            }
            // Unregisters this listener from every sensor in one call.
            _sensorManager.UnregisterListener(this);

        }

        /// <summary>
        /// Mirrors OnPause: the fragment of the last content page goes back into the frame, and the
        /// sensors are registered again.
        /// </summary>
        public override void OnResume()
        {
            // stop rendering, the video will be playedback only when created
            RenderingNativeWrapper.FullPauseAllVideos();
            base.OnResume();

            // Replace rather than Add, so any fragment still in the frame is swapped out for the
            // cached one.
            FrameLayout mainLayout = _view.FindViewById<FrameLayout>(Resource.Id.content_info_frame_layout);
            if (mainLayout != null && _lastPage != null)
            {
                FragmentTransaction fragmentTransaction = FragmentManager.BeginTransaction();
                fragmentTransaction
                    .Replace(Resource.Id.content_info_frame_layout, _pageFragments[_lastPage])
                    .Commit();
            }

            // Each sensor is checked separately, so a device with only one of them still reports
            // its readings.
            if (_sensorManager != null)
            {
                if (_accelerometerSensor != null)
                    _sensorManager.RegisterListener(this, _accelerometerSensor, SensorDelay.Game);
                if (_magnetometer != null)
                    _sensorManager.RegisterListener(this, _magnetometer, SensorDelay.Game);
            }
        }

        /// <summary>
        /// Checks camera and storage permissions. It asks only for the missing ones, or reports
        /// success at once when none is missing or explicit permissions are not required. A
        /// request's outcome arrives later through OnPermissionsResult.
        /// </summary>
        public void StartRecognitionPermissionsRequest()
        {
            List<string> askPermissons = new List<string>();

            // Collects only the permissions not yet granted, so the system dialog never asks again
            // for ones already held.
            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.Camera))
                    askPermissons.Add(Android.Manifest.Permission.Camera);
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.ReadExternalStorage))
                    askPermissons.Add(Android.Manifest.Permission.ReadExternalStorage);
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.WriteExternalStorage))
                    askPermissons.Add(Android.Manifest.Permission.WriteExternalStorage);
            }

            // The same three checks decide whether to request at all; when they all pass, the list
            // built above is empty and the listener receives true instead.
            if (PermissionsHelper.AreExplicitPermissionsRequired() &&
                (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.Camera) ||
                 !PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.ReadExternalStorage) ||
                 !PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.WriteExternalStorage)))
            {
                PermissionsHelper.RequestPermissions(_context, askPermissons, REQUEST_PERMISSION_ID);
            }
            else
            {
                // No request was made, so no result callback will follow; the listener is told
                // true here.
                if (_permissionsListener != null)
                    _permissionsListener.OnRequestPermissionsResult(true);
            }
        }

        /// <summary>
        /// Same flow as StartRecognitionPermissionsRequest, but checks camera plus fine and coarse
        /// location, which geo mode needs.
        /// </summary>
        public void StartGeolocationPermissionsRequest()
        {
            List<string> askPermissons = new List<string>();

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.Camera))
                    askPermissons.Add(Android.Manifest.Permission.Camera);
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessFineLocation))
                    askPermissons.Add(Android.Manifest.Permission.AccessFineLocation);
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessCoarseLocation))
                    askPermissons.Add(Android.Manifest.Permission.AccessCoarseLocation);
            }

            // Requests only the missing ones; when all three are already granted, the listener is
            // told true without a dialog.
            if (PermissionsHelper.AreExplicitPermissionsRequired() &&
                (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.Camera) ||
                 !PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessFineLocation) ||
                 !PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessCoarseLocation)))
            {
                PermissionsHelper.RequestPermissions(_context, askPermissons, REQUEST_PERMISSION_ID);
            }
            else
            {
                if (_permissionsListener != null)
                    _permissionsListener.OnRequestPermissionsResult(true);
            }
        }

        /// <summary>
        /// Expected to be called by the hosting activity with the system's permission result. It
        /// reports to the listener for this fragment's request code and always forwards to the base
        /// handler.
        /// </summary>
        public void OnPermissionsResult(int requestCode, string[] permissions,
            [GeneratedEnum] Permission[] grantResults)
        {
            if (requestCode == REQUEST_PERMISSION_ID)
            {
                bool permDenied = false;
                // A single denied entry is enough to report failure. An empty result array leaves
                // permDenied false, so the listener hears true.
                foreach (Permission res in grantResults)
                {
                    if (res == Permission.Denied)
                        permDenied = true;
                }

                // Both branches check the listener for null; a missing listener means the result
                // is only forwarded to the base handler.
                if (permDenied)
                {
                    if (_permissionsListener != null)
                        _permissionsListener.OnRequestPermissionsResult(false);
                }
                else
                {
                    if (_permissionsListener != null)
                        _permissionsListener.OnRequestPermissionsResult(true);
                }
            }

            // Called for every request code, including ones not sent by this fragment, so the base
            // fragment sees all results.
            this.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Re-applies the mode held in the fragment type field, using the same steps as OnStart:
        /// recognition mode disables geo and starts a new workflow, geo mode enables map and geo
        /// AR.
        /// </summary>
        public void ChangePikkartSDKType(PKRenderingFragmentType pKRenderingFragmentType)
        {
            if (_pikkartFragmentType == PKRenderingFragmentType.RenderingFragment)
            {
                this.DisableGeoMap();
                this.DisableGeoAR();

                // Cloud info is built from the shared cloud listener's base request URI with an
                // empty array; StartRecognition passes it into the recognition options.
                _cloudRecognitionInfo = new AppCloudRecognitionInfo(CommonData.CloudListener.GetBaseRequestUri(), new string[0]);
                InitRecognitionWorkflow();

                StartRecognition(true);
            }
            else if (_pikkartFragmentType == PKRenderingFragmentType.GeoFragment)
            {
                // Geo mode only enables the map and AR layers; location updates then arrive in
                // OnGeolocationChanged.
                this.EnableGeoMap();
                this.EnableGeoAR();

            }
        }

        /// <summary>
        /// Inflates this fragment's overlay into _view but returns the base fragment's camera view
        /// as the fragment's root; OnActivityCreated attaches the overlay later.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = inflater.Inflate(Resource.Layout.ar_tutorial, container, false);

            // The base view must be returned so that the camera view it creates stays the
            // fragment's View.
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        /// <summary>
        /// Adds the overlay next to the camera view, looks up the panel and buttons, and attaches
        /// their click handlers. The buttons hidden later by HideButtons must exist by then.
        /// </summary>
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // add our UI as an overlay to the Pikkart camera view
            (View.Parent as ViewGroup).AddView(_view);

            // The panel that ShowHideContentPage fades in and out, and that OnBackPressed and
            // OnMapOrCameraClicked test for visibility.
            _contentInfoPanel = _view.FindViewById<RelativeLayout>(Resource.Id.contentInfo);

            _discoverMoreButton = _view.FindViewById<Button>(Resource.Id.discoverMoreButton);
            _discoverMoreButton.Text = TranslationManager.Translate("discover_more_button_text");
            // Builds a page for the current marker content, then shows it; _content must have been
            // set by a marker callback or by ShowModalView before the click.
            _discoverMoreButton.Click += async (object sender, EventArgs e) =>
            {
                await CreateContentPage(_content, null, _markerId);
                ShowHideContentPage(true);
            };

            _closeIcon = _view.FindViewById<ImageView>(Resource.Id.closeIcon);
            _closeIcon.Click += (object sender, EventArgs e) =>
            {
                // Hides the content info panel with slide out animation when is clicked
                ShowHideContentPage(false);
            };

            // The add and home buttons have empty click handlers; only their visibility is
            // managed, through ShowHideAddButton and ShowHideHomeButton.
            _add = _view.FindViewById<FloatingActionButton>(Resource.Id.fab1);
            _add.Click += (object sender, EventArgs e) =>
            {
            };

            _home = _view.FindViewById<FloatingActionButton>(Resource.Id.fab3);
            _home.Click += (object sender, EventArgs e) =>
            {
            };

            _vcard = _view.FindViewById<FloatingActionButton>(Resource.Id.fab2);
            _vcard.Click += async (object sender, EventArgs e) =>
            {
                // The page is awaited so `_page` has been set for this content before
                // ShowHideContentPage reads it.
                await CreateContentPage(_content, null, _markerId);
                ShowHideContentPage(true);
            };
        }

        /// <summary>
        /// Returns false when back closed the content panel or the modal buttons, and true when
        /// nothing was open and the activity may close. The panel is checked first, so a first back
        /// press closes the panel and a second one hides the buttons.
        /// </summary>
        public bool OnBackPressed()
        {
            // check if the content info panel is visible and hide it in this case
            if (_contentInfoPanel.Visibility == ViewStates.Visible)
            {
                ShowHideContentPage(false);
                return false;
            }
            // Buttons count as the modal view; HideButtons also hides the panel if it is visible.
            if (IsModalViewVisible())
            {
                HideButtons();
                return false;
            }


            // return true if all the UI is not opened, so the activity can be closed
            return true;
        }

        /// <summary>
        /// Fades the discover-more button in and completes with true when the fade ends, or hides
        /// it at once and returns false. Returns false without a task wait when the button does not
        /// exist yet. The colours are applied only when showing, and only when non-empty.
        /// </summary>
        public async Task<bool> ShowHideDiscoverMoreButton(bool show, string hexTextColor, string hexBackgroundColor)
        {
            Animation fadeIn = new AlphaAnimation(0, 1);
            fadeIn.Interpolator = new AccelerateInterpolator();
            fadeIn.Duration = 150;
            Animation fadeOut = new AlphaAnimation(1, 0);
            fadeOut.Interpolator = new AccelerateInterpolator();
            fadeOut.Duration = 150;

            // The awaited task completes from the fade-in's AnimationEnd, so callers that chain on
            // it run only after the button is fully visible.
            var tcs = new TaskCompletionSource<bool>();

            // Only fadeIn is started in this method; the hide branch does not animate.
            fadeIn.AnimationEnd += (a, b) => { tcs.SetResult(true); };
            fadeOut.AnimationEnd += (a, b) => { tcs.SetResult(true); };

            if (_discoverMoreButton != null)
            {
                if (show)
                {
                    if (!string.IsNullOrEmpty(hexTextColor))
                        _discoverMoreButton.SetTextColor(Color.ParseColor(hexTextColor));
                    if (!string.IsNullOrEmpty(hexBackgroundColor))
                        _discoverMoreButton.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor(hexBackgroundColor));
                    // The animation starts before Visibility is set to Visible so the first frame
                    // is drawn at zero alpha.
                    _discoverMoreButton.StartAnimation(fadeIn);
                    _discoverMoreButton.Visibility = ViewStates.Visible;
                    return await tcs.Task;
                }
                else
                {
                    // Hiding is immediate; the result is false, so callers can tell a hide from a
                    // completed show.
                    _discoverMoreButton.Visibility = ViewStates.Gone;
                    tcs.SetResult(false);
                    return await tcs.Task;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Same show/hide pattern as the discover-more button. blackIcon picks the black or the
        /// white add icon, and hexColor tints the background when non-empty.
        /// </summary>
        public async Task<bool> ShowHideAddButton(bool show, bool blackIcon, string hexColor)
        {
            Animation fadeIn = new AlphaAnimation(0, 1);
            fadeIn.Interpolator = new AccelerateInterpolator();
            fadeIn.Duration = 150;
            Animation fadeOut = new AlphaAnimation(1, 0);
            fadeOut.Interpolator = new AccelerateInterpolator();
            fadeOut.Duration = 150;

            var tcs = new TaskCompletionSource<bool>();

            fadeIn.AnimationEnd += (a, b) => { tcs.SetResult(true); };
            fadeOut.AnimationEnd += (a, b) => { tcs.SetResult(true); };

            if (_add != null)
            {
                if (show)
                {
                    if (blackIcon)
                        _add.SetImageResource(Resource.Drawable.add50_black);
                    else
                        _add.SetImageResource(Resource.Drawable.add50);
                    if (!string.IsNullOrEmpty(hexColor))
                        _add.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor(hexColor));
                    _add.StartAnimation(fadeIn);
                    _add.Visibility = ViewStates.Visible;
                    return await tcs.Task;
                }
                else
                {
                    _add.Visibility = ViewStates.Gone;
                    tcs.SetResult(false);
                    return await tcs.Task;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Same pattern for the home button. ShowContentButtons shows it only when the content or
        /// its group has a web view URL.
        /// </summary>
        public async Task<bool> ShowHideHomeButton(bool show, bool blackIcon, string hexColor)
        {

            Animation fadeIn = new AlphaAnimation(0, 1);
            fadeIn.Interpolator = new AccelerateInterpolator();
            fadeIn.Duration = 150;
            Animation fadeOut = new AlphaAnimation(1, 0);
            fadeOut.Interpolator = new AccelerateInterpolator();
            fadeOut.Duration = 150;

            var tcs = new TaskCompletionSource<bool>();

            fadeIn.AnimationEnd += (a, b) => { tcs.SetResult(true); };
            fadeOut.AnimationEnd += (a, b) => { tcs.SetResult(true); };

            if (_home != null)
            {
                if (show)
                {
                    if (blackIcon)
                        _home.SetImageResource(Resource.Drawable.home72_black);
                    else
                        _home.SetImageResource(Resource.Drawable.home72);
                    if (!string.IsNullOrEmpty(hexColor))
                        _home.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor(hexColor));
                    _home.StartAnimation(fadeIn);
                    _home.Visibility = ViewStates.Visible;
                    return await tcs.Task;
                }
                else
                {
                    _home.Visibility = ViewStates.Gone;
                    tcs.SetResult(false);
                    return await tcs.Task;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Same pattern for the vcard button, with 120 ms fades instead of 150 ms.
        /// </summary>
        public async Task<bool> ShowHideVcardButton(bool show, bool blackIcon, string hexColor)
        {

            Animation fadeIn = new AlphaAnimation(0, 1);
            fadeIn.Interpolator = new AccelerateInterpolator();
            // Shorter fade than the other buttons; ShowContentButtons shows this button between
            // the add and home buttons.
            fadeIn.Duration = 120;
            Animation fadeOut = new AlphaAnimation(1, 0);
            fadeOut.Interpolator = new AccelerateInterpolator();
            fadeOut.Duration = 120;

            var tcs = new TaskCompletionSource<bool>();

            fadeIn.AnimationEnd += (a, b) => { tcs.SetResult(true); };
            fadeOut.AnimationEnd += (a, b) => { tcs.SetResult(true); };

            if (_vcard != null)
            {
                if (show)
                {
                    if (blackIcon)
                        _vcard.SetImageResource(Resource.Drawable.user_male_circle_black);
                    else
                        _vcard.SetImageResource(Resource.Drawable.user_male_circle_white);
                    if (!string.IsNullOrEmpty(hexColor))
                        _vcard.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor(hexColor));
                    _vcard.StartAnimation(fadeIn);
                    _vcard.Visibility = ViewStates.Visible;
                    return await tcs.Task;
                }
                else
                {
                    _vcard.Visibility = ViewStates.Gone;
                    tcs.SetResult(false);
                    return await tcs.Task;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Called only from OnCreate; registering a code twice throws from Dictionary.Add.
        /// </summary>
        private void RegisterContentPageLayout(int contentView, IContentLayout layout)
        {
            _modalViewLayouts.Add(contentView, layout);
        }

        /// <summary>
        /// Linear scan for the registered layout of a content view; returns null for an
        /// unregistered view. It awaits nothing, so it completes synchronously.
        /// </summary>
        private async Task<ContentPageExt> GetContentLayout(int contentView)
        {
            foreach (var contentLayout in _modalViewLayouts)
            {
                if (contentView == contentLayout.Key)
                    return (ContentPageExt)contentLayout.Value;
            }

            return null;
        }

        /// <summary>
        /// Looks up the page for the content's view, hides its nav bar and loads the content. It
        /// then applies the skin or restores the default, and records the page in _page for
        /// ShowHideContentPage. The content's ContentView must be one of the codes registered in
        /// OnCreate.
        /// </summary>
        private async Task<ContentPageExt> CreateContentPage(Content contentToShow, AppSkin skinToShow, string markerId)
        {
            // With the layouts OnCreate registers, every code resolves to the same
            // ProfileContentLayout instance, so successive calls return and reload one page.
            var page = await GetContentLayout(contentToShow.ContentView);
            ((ContentPageExt)page).ShowNavBar = false;
            // Exceptions from ShowContent, both Java and .NET, are swallowed, so the page is still
            // recorded and can be shown.
            try
            {
                await (page as IContentLayout).ShowContent(
                    new ShowContentParameters(contentToShow, null, markerId));
            }
            catch (Java.Lang.Exception e)
            {

            }
            catch (Exception e)
            {
            }

            // CreateContentPage's callers pass null for the skin, so they take the
            // RestoreDefaultAppSkin branch, which completes immediately.
            if (skinToShow != null && page is IContentLayout)
            {
                await (page as IContentLayout).ChangeSkin(new ChangeSkinParameters(skinToShow, contentToShow.Id));
            }
            else
            {
                RestoreDefaultAppSkin();
            }

            // ShowHideContentPage reads this field, so it must be set before a page is shown.
            _page = page;
            return page;
        }

        /// <summary>
        /// When showing, makes sure _page has a cached fragment, puts it in the overlay frame and
        /// remembers it as _lastPage. Showing or hiding, it then fades the panel in or out. Hiding
        /// leaves the fragment in the frame.
        /// </summary>
        private void ShowHideContentPage(bool show)
        {
            if (show)
            {
                //Mostrar fragment
                if (_pageDetailFragment == null)
                {
                    // The first show creates and caches the fragment for _page; _page must not be
                    // null here.
                    _pageDetailFragment = _page.CreateFragment(_context);
                    _pageFragments.Add(_page, _pageDetailFragment);

                }
                else if (_lastPage != _page && !_pageFragments.ContainsKey(_page))
                {
                    // A page that differs from the last one and has no cached fragment gets a new
                    // one. A page already cached reuses its existing fragment.
                    _pageDetailFragment = _page.CreateFragment(_context);
                    _pageFragments.Add(_page, _pageDetailFragment);
                }
                // OnPause and OnResume detach and reattach this page's fragment.
                _lastPage = _page;
                // The frame lookup guards against a layout without the frame; in that case only
                // the panel animation happens.
                FrameLayout mainLayout = _view.FindViewById<FrameLayout>(Resource.Id.content_info_frame_layout);
                if (mainLayout != null)
                {
                    FragmentTransaction fragmentTransaction = FragmentManager.BeginTransaction();
                    fragmentTransaction
                        .Replace(Resource.Id.content_info_frame_layout, _pageFragments[_lastPage])
                        .Commit();
                }

            }

            // fadeOut is used when hiding; the animation starts before the visibility change in
            // both directions.
            Animation fadeIn = new AlphaAnimation(0, 1);
            fadeIn.Interpolator = new AccelerateInterpolator();
            fadeIn.Duration = 150;
            Animation fadeOut = new AlphaAnimation(1, 0);
            fadeOut.Interpolator = new AccelerateInterpolator();
            fadeOut.Duration = 150;
            if (_contentInfoPanel != null)
            {
                if (show)
                {
                    _contentInfoPanel.StartAnimation(fadeIn);
                    _contentInfoPanel.Visibility = ViewStates.Visible;

                }
                else
                {
                    _contentInfoPanel.StartAnimation(fadeOut);
                    _contentInfoPanel.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Sets up the mode in the fragment type field each time the fragment starts: recognition
        /// mode builds cloud info, a new workflow and starts continuous recognition, and geo mode
        /// enables geo AR and the map.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();

            if (_pikkartFragmentType == PKRenderingFragmentType.RenderingFragment)
            {
                this.DisableGeoMap();
                this.DisableGeoAR();

                _cloudRecognitionInfo = new AppCloudRecognitionInfo(CommonData.CloudListener.GetBaseRequestUri(), new string[] { });
                InitRecognitionWorkflow();
                StartRecognition(true);
            }
            else if (_pikkartFragmentType == PKRenderingFragmentType.GeoFragment)
            {
                this.EnableGeoAR();
                this.EnableGeoMap();
            }
        }

        /// <summary>
        /// Does nothing if recognition mode never created a workflow.
        /// </summary>
        public void StopWorkflow(bool success)
        {
            if (_recognitionWorkflow != null)
            {
                _recognitionWorkflow.Stop(success);
            }
        }

        /// <summary>
        /// Initialize the workflow that handle the document recognition
        /// </summary>
        private void InitRecognitionWorkflow()
        {
            _recognitionWorkflow =
                new RecognitionWorkflow(CommonData.GetDataProvider(_context), this);
        }

        /// <summary>
        /// Always starts with local storage and continuous scanning. The workflow must already
        /// exist, because InitRecognitionWorkflow runs before this in both callers.
        /// </summary>
        public void StartRecognition(bool firstRecognition)
        {
            _recognitionOptions = new RecognitionOptions(RecognitionOptions.RecognitionStorage.Local,
                RecognitionOptions.RecognitionMode.ContinuousScan, _cloudRecognitionInfo);
            this.StartRecognition(_recognitionOptions, this);
            // firstRecognition is passed through to the workflow unchanged; OnStart and
            // ChangePikkartSDKType pass true.
            _recognitionWorkflow.Start(firstRecognition);
        }

        public void ArEventHandler(string p0, RenderingManager.ArEventType p1, string p2)
        {
        }

        /// <summary>
        /// Resolves an AR logo offline through the workflow. When the lookup finishes, a non-null
        /// result replaces the stored content, group and skin; a null result leaves them as they
        /// were.
        /// </summary>
        public void ARLogoFound(string p0, int p1)
        {
            MarkerData markerData = null;
            // The task's continuation runs whenever the lookup completes, so _content may be
            // updated after this method returns.
            var getMarkerData = _recognitionWorkflow.MarkerPatternFound(p0, p1, new SearchDataOptions(DataSearchMode.Offline));
            getMarkerData.GetAwaiter().OnCompleted(() =>
            {
                markerData = getMarkerData.Result;
                if (markerData != null)
                {
                    _content = markerData.MarkerContent;
                    _contentGroup = markerData.MarkerContentGroup;
                    _skin = markerData.MarkerSkin;
                }
            });
            // Recorded immediately, before the lookup completes.
            _logoPattern = p1;
        }

        /// <summary>
        /// Applies the skin app-wide and re-skins the renderer page when one was set; it completes
        /// synchronously.
        /// </summary>
        public Task ChangeAppSkin(AppSkin skin)
        {
            AppData.Instance.ChangeSkin(skin);
            if (_pageRendererPage != null)
                _pageRendererPage.ApplySkin();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Online selects global storage with tap-to-scan, offline selects local storage with
        /// continuous scanning, and both keep the current cloud info.
        /// </summary>
        public void ChangeRecognitionMode(bool online)
        {
            _recognitionOptions = new RecognitionOptions(online ? RecognitionOptions.RecognitionStorage.Global : RecognitionOptions.RecognitionStorage.Local, online ? RecognitionOptions.RecognitionMode.TapToScan : RecognitionOptions.RecognitionMode.ContinuousScan, _cloudRecognitionInfo);
            this.ChangeRecognitionOptions(_recognitionOptions);
        }

        public void CloudMarkerNotFound()
        {
            _recognitionWorkflow.CloudMarkerNotFound();
        }

        public void ExecutingCloudSearch()
        {
        }

        public void HideModalView()
        {
            HideButtons();
        }

        /// <summary>
        /// Hides the content panel if it is visible, then all four buttons. The hide branch of each
        /// ShowHide method ignores the colour arguments, and the returned tasks are not awaited.
        /// </summary>
        private void HideButtons()
        {
            // Hide the content info panel
            if (_contentInfoPanel.Visibility == ViewStates.Visible)
                ShowHideContentPage(false);

            ShowHideDiscoverMoreButton(false, "#000000", "#E8E8E8");
            ShowHideAddButton(false, true, "#E8E8E8");
            ShowHideHomeButton(false, true, "#E8E8E8");
            ShowHideVcardButton(false, true, "#E8E8E8");
        }

        public void HideProgressBar()
        {
        }

        public void InternetConnectionNeeded()
        {
            _recognitionWorkflow.InternetConnectionNeeded();
        }

        /// <summary>
        /// Both connectivity callbacks and isConnectionAvailable give the same answer from
        /// ContentProvider; the context argument is not consulted.
        /// </summary>
        public bool IsConnectionAvailable(Context p0)
        {
            return ContentProvider.IsInternetConnectionAvailable();
        }

        public bool IsInternetConnectionAvailable()
        {
            return ContentProvider.IsInternetConnectionAvailable();
        }

        /// <summary>
        /// True when any of the four buttons is visible; the content panel is not part of this
        /// check.
        /// </summary>
        public bool IsModalViewVisible()
        {
            if (_discoverMoreButton.Visibility == ViewStates.Visible || _vcard.Visibility == ViewStates.Visible || _home.Visibility == ViewStates.Visible || _add.Visibility == ViewStates.Visible)
                return true;
            return false;
        }

        public void MarkerEngineToUpdate(string p0)
        {
            _recognitionWorkflow.MarkerEngineToUpdate();
        }

        /// <summary>
        /// Records the marker id for the button handlers. For markers without an AR logo, it asks
        /// the workflow for the marker's content and stores the non-null result when the lookup
        /// completes. Logo-enabled markers are resolved through ARLogoFound instead.
        /// </summary>
        public void MarkerFound(Com.Teltador.AR.Recognition.Items.Marker p0)
        {
            _markerId = p0.Id;

            if (!p0.ArLogoEnabled)
            {
                MarkerData markerData = null;
                var getMarkerData = _recognitionWorkflow.MarkerFound(p0.Id, p0.CustomData, 0);
                getMarkerData.GetAwaiter().OnCompleted(() =>
                {
                    markerData = getMarkerData.Result;
                    if (markerData != null)
                    {
                        _content = markerData.MarkerContent;
                        _contentGroup = markerData.MarkerContentGroup;
                        _skin = markerData.MarkerSkin;
                    }
                });
            }
        }

        /// <summary>
        /// A lost marker search stops the workflow with success false.
        /// </summary>
        public void MarkerNotFound()
        {
            _recognitionWorkflow.Stop(false);
        }

        public void MarkerTrackingLost(string p0)
        {
            _recognitionWorkflow.MarkerTrackingLost(p0);
        }

        /// <summary>
        /// Only in geo mode is the overlay raised above the geo layers.
        /// </summary>
        public void OnGeoBringInterfaceOnTop()
        {
            if (_pikkartFragmentType == PKRenderingFragmentType.GeoFragment)
                _view.BringToFront();
        }

        /// <summary>
        /// Finds the content for a clicked geo element by exact latitude and longitude equality,
        /// then builds and shows its page with an empty marker id.
        /// </summary>
        public async void OnGeoElementClicked(GeoElement p0)
        {
            InfoContent content = null;
            // Every key is compared, so when several elements share coordinates the last match
            // wins. A matching key whose value is null ends the method immediately.
            foreach (GeoElement ge in geoElementsContent.Keys)
            {
                if (ge.GeoLocation.Latitude == p0.GeoLocation.Latitude && ge.GeoLocation.Longitude == p0.GeoLocation.Longitude)
                {
                    content = geoElementsContent[ge];
                    if (content == null)
                        return;
                }
            }
            // No element at those coordinates means nothing is shown.
            if (content == null)
                return;
            await CreateContentPage(content, null, "");
            ShowHideContentPage(true);
        }

        /// <summary>
        /// In geo mode, asks the data provider for place contents within GeoContentsRadius of the
        /// device. When the result arrives, it rebuilds the element list and the element-to-content
        /// map and pushes them to the geo view.
        /// </summary>
        public void OnGeolocationChanged(Location p0)
        {
            if (_pikkartFragmentType == PKRenderingFragmentType.GeoFragment)
            {
                // The data provider is asked for the place contents (view 3) near the device.
                GartaTo.Models.GeoLocation deviceLocation = new GartaTo.Models.GeoLocation((float)p0.Latitude, (float)p0.Longitude, (float)p0.Altitude);
                // The search mode is FirstOnline, and the distance filter is centred on the
                // device's latitude, longitude and altitude as floats.
                var filters = new InfoContentsDataFilters(3, 0, false, DataSearchMode.FirstOnline);
                filters.SetDistanceFilter(deviceLocation, GeoContentsRadius);

                var docsTask = CommonData.GetDataProvider(_context).GetNearGeoContents(filters);

                (docsTask as Task).GetAwaiter().OnCompleted(async () =>
                {

                    var docs = docsTask.Result;
                    List<GeoElement> geoElements = new List<GeoElement>();
                    // Cleared inside the continuation, so clicks between the query and its result
                    // still resolve against the previous set.
                    geoElementsContent.Clear();
                    foreach (GeoContent content in docs)
                    {
                        // A result that is already an InfoContent is used as is; anything else is
                        // loaded offline by id. Each element is keyed to the InfoContent its
                        // coordinates came from.
                        InfoContent infoContent = content as InfoContent ?? (await CommonData.GetDataProvider(_context).GetInfoContentData(content.Id, new SearchDataOptions(DataSearchMode.Offline))).Content;
                        // The content title is used as the Location's provider name; only latitude
                        // and longitude are set, so the element has no altitude.
                        Location contentLocation =
                            new Location(infoContent.Title);
                        contentLocation.Latitude = infoContent.Latitude;
                        contentLocation.Longitude = infoContent.Longitude;
                        GeoElement element = new GeoElement(contentLocation, infoContent.Title,
                            infoContent.Description);

                        geoElements.Add(element);
                        geoElementsContent.Add(element, infoContent);
                    }
                    // Errors from setting or refreshing elements are logged under the GeoFragment
                    // tag, with the stack trace, and do not stop later updates.
                    try
                    {
                        this.SetGeoElements(geoElements);
                        this.RefreshGeoElements();
                    }
                    catch (Java.Lang.Exception e)
                    {
                        Android.Util.Log.Error("GeoFragment", "CreateContentView result exception: " + e.StackTrace);
                    }
                    catch (Exception e)
                    {
                        Android.Util.Log.Error("GeoFragment", "CreateContentView result exception: " + e.StackTrace);
                    }
                });
            }
        }

        /// <summary>
        /// A tap on the map or camera closes the content panel but leaves the buttons visible.
        /// </summary>
        public void OnMapOrCameraClicked()
        {
            if (_contentInfoPanel.Visibility == ViewStates.Visible)
                ShowHideContentPage(false);
        }

        /// <summary>
        /// Geo mode only: shows a dialog whose message lists each missing sensor on its own line,
        /// followed by the resource message.
        /// </summary>
        public void SensorsMissing(IList<string> p0)
        {
            if (_pikkartFragmentType == PKRenderingFragmentType.GeoFragment)
            {
                Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(Context);
                Android.Support.V7.App.AlertDialog dialog = null;
                // The handler captures dialog, which is assigned below before the dialog is shown,
                // so it is set by the time OK can be pressed.
                alert.SetPositiveButton("OK", delegate (object s, DialogClickEventArgs args)
                {
                    Activity.RunOnUiThread(() =>
                    {
                        dialog.Hide();
                        dialog.Cancel();
                    });
                });

                dialog = alert.Create();


                dialog.SetTitle(Resources.GetString(Resource.String.sensor_missing_title));
                // For example, missing sensors "A" and "B" give "A\nB\n" followed by the resource
                // message.
                string str = "";
                foreach (var s in p0)
                {
                    str += s + "\n";
                }
                dialog.SetMessage(str + Resources.GetString(Resource.String.sensor_missing_message));
                dialog.Show();
            }
        }

        /// <summary>
        /// Does no work and returns a completed task; CreateContentPage calls it whenever no skin
        /// is given.
        /// </summary>
        public Task RestoreDefaultAppSkin()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Only InfoContent is saved through the data provider; other content types are ignored.
        /// </summary>
        public void SaveMarkerContent(Content content)
        {
            if (content is InfoContent)
            {
                CommonData.GetDataProvider(_context).SaveMarkerContent(content);
            }
        }

        /// <summary>
        /// The recognition callbacks here log where noted and forward to the workflow, which must
        /// exist, so they apply in recognition mode.
        /// </summary>
        public void SceneEngineToUpdate()
        {
            Android.Util.Log.Error("IRecognitionWorkflowListener", "SceneEngineToUpdate");
            _recognitionWorkflow.SceneEngineToUpdate();
        }

        public void SceneInfoLoaded(SceneInfo p0)
        {
            _recognitionWorkflow.SceneInfoLoaded(p0.SceneId);
        }

        public void SceneRenderReady()
        {
            _recognitionWorkflow.SceneRenderReady();
        }

        public void SetRecognitionMenuItemVisible(bool visible)
        {
            Android.Util.Log.Error("IRecognitionWorkflowListener", "SetRecognitionMenuItemVisible");
        }

        /// <summary>
        /// Called by the workflow to make visible the modal view with the requested document
        /// </summary>
        /// <param name="contentToShow"></param>
        /// <param name="docGroup"></param>
        /// <param name="markerId"></param>
        /// <returns></returns>
        public async Task ShowModalView(Content contentToShow, Content docGroup, string markerId, int patternCode)
        {
            // Any buttons from a previous content are hidden first, so only the buttons for the
            // new content appear.
            if (IsModalViewVisible())
            {
                HideButtons();
            }
            _content = contentToShow;
            _contentGroup = docGroup;
            // StartImageProcessing comes from the base fragment and is called before the buttons
            // appear; the markerId and patternCode arguments are not used.
            StartImageProcessing();
            await ShowContentButtons(_content);
        }

        /// <summary>
        /// On the UI thread, vcard contents get a chained sequence of add, then vcard, then
        /// optionally home, each starting when the previous fade-in finishes. Other contents get
        /// only the discover-more button. The choice is made on _content, not on the parameter.
        /// </summary>
        private async Task ShowContentButtons(Content content)
        {
            // _content must be non-null here, because ContentView is read before the null check
            // inside the UI-thread block.
            if (_content.ContentView == VCardContentView)
            {
                // Buttons are touched only on the UI thread, since ShowModalView may be called
                // from workflow callbacks.
                Activity.RunOnUiThread(() =>
                {
                    if (_content != null && _content is InfoContent)
                    {
                        if (_skin != null)
                        {
                            var showAddTask = ShowHideAddButton(true, _skin.ModalViewBlackIcons, _skin.ModalViewBackgroundColor);
                            showAddTask.GetAwaiter().OnCompleted(() =>
                            {
                                var showVCardTask = ShowHideVcardButton(true, _skin.ModalViewBlackIcons, _skin.ModalViewBackgroundColor);
                                showVCardTask.GetAwaiter().OnCompleted(() =>
                                   {
                                       // Home appears only when the content, or an InfoContent
                                       // group, has a non-empty web view URL. The skin's icon
                                       // colour and background are used when a skin is set;
                                       // otherwise the fallback is black icons on #E8E8E8.
                                       if (!string.IsNullOrEmpty((_content as InfoContent).WebViewUrl) || (_contentGroup != null && !string.IsNullOrEmpty((_contentGroup as InfoContent).WebViewUrl)))
                                           ShowHideHomeButton(true, _skin.ModalViewBlackIcons, _skin.ModalViewBackgroundColor);
                                   });
                            });
                        }
                        else
                        {
                            var showAddTask = ShowHideAddButton(true, true, "#E8E8E8");
                            showAddTask.GetAwaiter().OnCompleted(() =>
                            {
                                var showVCardTask = ShowHideVcardButton(true, true, "#E8E8E8");
                                showVCardTask.GetAwaiter().OnCompleted(() =>
                                {
                                    if (!string.IsNullOrEmpty((_content as InfoContent).WebViewUrl) || (_contentGroup != null && !string.IsNullOrEmpty((_contentGroup as InfoContent).WebViewUrl)))
                                        ShowHideHomeButton(true, true, "#E8E8E8");
                                });
                            });
                        }
                    }
                });
            }
            else
            {
                // Non-vcard contents use the skin's header font and background colours for the
                // discover-more button, or black on #E8E8E8 without a skin.
                Activity.RunOnUiThread(() =>
                {
                    if (_content != null && _content is InfoContent)
                    {
                        if (_skin != null)
                        {
                            var showDiscoverTask = ShowHideDiscoverMoreButton(true, _skin.HeaderFontColor, _skin.HeaderBackgroundColor);
                        }
                        else
                        {
                            var showDiscoverTask = ShowHideDiscoverMoreButton(true, "#000000", "#E8E8E8");
                        }
                    }
                });
            }
        }
        public void ShowProgressBar(string title, string message)
        {
        }

        public void ShowUpgradeAlertDialog(string title, string message, string positiveButtonText, string negativeButtonText, string upgradeUrl)
        {
            Android.Util.Log.Error("IRecognitionWorkflowListener", "ShowUpgradeAlertDialog");
        }

        public void StopRecognition(bool success)
        {
        }


        public void TooMuchRAM(string p0)
        {
            Android.Util.Log.Error("IRecognitionWorkflowListener", "TooMuchRAM");
        }

        /// <summary>
        /// Always reports that no videos are playing.
        /// </summary>
        public bool VideosPlaying()
        {
            return false;
        }

        public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
        {
        }

        // get the average rotation between every onSensorChanged iteration
        public void OnSensorChanged(SensorEvent e)
        {
            // Each event updates only the array for its own sensor. The other array keeps its last
            // value, so a rotation matrix is computed only once both sensors have reported at
            // least once.
            if (e.Sensor.Type == SensorType.Accelerometer)
            {
                _gravity = e.Values.ToArray();
            }
            if (e.Sensor.Type == SensorType.MagneticField)
            {
                _geomagnetic = e.Values.ToArray();
            }
            if (_gravity != null && _geomagnetic != null)
            {
                var R = new float[9];
                var I = new float[9];

                // GetRotationMatrix can return false, in which case this reading is skipped and
                // the video angle is unchanged.
                bool success = SensorManager.GetRotationMatrix(R, I, _gravity, _geomagnetic);
                if (success)
                {
                    var orientation = new float[3];
                    // GetOrientation fills azimuth, pitch and roll in radians; index 1 is pitch
                    // and index 2 is roll, and AddValue converts them to degrees.
                    SensorManager.GetOrientation(R, orientation);
                    averagePitch = AddValue(orientation[1], pitches);
                    averageRoll = AddValue(orientation[2], rolls);
                    CalculateOrientation();
                }
            }
        }

        /// <summary>
        /// Rounds the reading to whole degrees, shifts the window left by one and puts the new
        /// value last. It returns the mean of the window including the new value.
        /// </summary>
        private float AddValue(float value, float[] values)
        {
            // For example, 0.5236 rad becomes 30.0 degrees after ToDegrees and Round.
            value = (float)Java.Lang.Math.Round(Java.Lang.Math.ToDegrees(value));

            float average = 0;
            // With smoothness 1 the loop never runs, so the window holds only the new value and
            // the average equals it. With smoothness 3 and a window of [10,20,30], a new value of
            // 40 gives [20,30,40] and an average of 30.
            for (int i = 1; i < smoothness; i++)
            {
                values[i - 1] = values[i];
                average += values[i];
            }
            values[smoothness - 1] = value;
            // The sum covers the shifted older values plus the new one, divided by the window
            // length.
            average = (average + value) / smoothness;

            return average;
        }

        /// <summary>
        /// Picks the video angle from the averaged pitch and roll. In portrait codes, a roll
        /// between -30 and 30 exclusive decides by the sign of the pitch. Otherwise a pitch of at
        /// least 30 degrees either way decides by its sign, and the remaining cases decide by the
        /// sign of the roll.
        /// </summary>
        private void CalculateOrientation()
        {
            // Portrait example: roll 10 and pitch 5 give 270, while roll 10 and pitch -5 or 0 give
            // 90, because a pitch of zero takes the else branch.
            if (orientation == ORIENTATION_PORTRAIT || orientation == ORIENTATION_PORTRAIT_REVERSE)
            {
                if (averageRoll > -30 && averageRoll < 30)
                {
                    if (averagePitch > 0)
                    {
                        RenderingNativeWrapper.ForceVideoAngle(270);
                        return;
                    }
                    else
                    {
                        RenderingNativeWrapper.ForceVideoAngle(90);
                        return;
                    }

                }
            }
            // Reached when the portrait roll window did not apply. For example, pitch -45 gives 90
            // whatever the roll is.
            if (Java.Lang.Math.Abs(averagePitch) >= 30)
            {
                if (averagePitch > 0)
                {
                    RenderingNativeWrapper.ForceVideoAngle(270);
                    return;
                }
                else
                {
                    RenderingNativeWrapper.ForceVideoAngle(90);
                    return;
                }
            }

            // Remaining cases have a pitch under 30 degrees either way: roll 50 gives 180, and
            // roll -50 or 0 gives 0.
            if (averageRoll > 0)
            {
                RenderingNativeWrapper.ForceVideoAngle(180);
            }
            else
            {
                RenderingNativeWrapper.ForceVideoAngle(0);
            }
        }



        public void ChangePage(int pageCode, object parameters)
        {
        }

        /// <summary>
        /// Returns null; the code here gets its provider from CommonData.GetDataProvider instead.
        /// </summary>
        public GartaTo.Commons.Logic.DataProvider GetDataProvider()
        {
            return null;
        }

        public void DisplayAlert(string title, string message, string buttonText)
        {
        }

        /// <summary>
        /// Same connectivity answer as IsInternetConnectionAvailable, under the lowercase name.
        /// </summary>
        public bool isConnectionAvailable()
        {
            return ContentProvider.IsInternetConnectionAvailable();
        }

        public void OnCompassAccuracyChanged(int p0)
        {
        }

        public void OnMapReady(Java.Lang.Object p0)
        {
        }
    }
}
