/*
 * Exposed to shared code as a Xamarin.Forms dependency, this class wraps the native recognition
 * and rendering library. Its rendering services and data provider are created lazily from one
 * shared AppCloudRecognitionInfo and the application context. DownloadMarker turns the library's
 * callback-based marker sync into an awaitable task: the class passes itself as the
 * ISyncMarkerCallback, and the callback methods complete the pending TaskCompletionSource.
 * CopyAppData copies the bundled offline content out of assets and then refreshes each item
 * through FileDownloader.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Recognition.Data.Models;
using Com.Teltador.AR.Rendering.Data;
using CalleRel.DependencyServices;
using CalleRel.Models;
using GartaTo.Commons.Logic;
using GartaTo.DataContracts.App;
using Com.Teltador.AR.Recognition;
using Java.Lang;
using Java.Util;
using Object = Java.Lang.Object;

[assembly: Xamarin.Forms.Dependency(typeof(CalleRel.Droid.Classes.MarkerSyncManager))]
namespace CalleRel.Droid.Classes
{
    public class MarkerSyncManager : Object, IMarkerSyncMarkerExt, IMarkerSyncManager, ISyncMarkerCallback
    {
        Context _context;

        private AppCloudRecognitionInfo  _cloudRecoInfo;
        private CloudRenderingService _cloudRecoService;
        private RenderingDataProvider _recoDataProvider;
        private LocalRenderingService _localRecoService;


        /// <summary>
        /// Built on first use from the cloud listener's base request URI and an empty string array;
        /// the cloud service and the data provider both reuse this same instance.
        /// </summary>
        public AppCloudRecognitionInfo CloudRecoInfo
        {
            get { return _cloudRecoInfo ?? (_cloudRecoInfo = new AppCloudRecognitionInfo(CommonData.CloudListener.GetBaseRequestUri(), new string[]{})); }
        }
        public CloudRenderingService CloudRecoService
        {
            get
            {
                return _cloudRecoService ??
                       (_cloudRecoService = new CloudRenderingService(CloudRecoInfo, RecognitionManager.GetDeviceId(_context), _context));
            }
        }

        public RenderingDataProvider RecoDataProvider
        {
            get
            {
                // The library's sync reports back through the ISyncMarkerCallback methods of this
                // class.
                return _recoDataProvider ??
                       (_recoDataProvider = new RenderingDataProvider(_context, CloudRecoInfo, null, RecognitionManager.GetDeviceId(_context)));
            }
        }

        public LocalRenderingService LocalRecoService
        {
            get
            {
                return _localRecoService ??
                       (_localRecoService = new LocalRenderingService(_context));
            }
        }

        MarkerData _markerData;
        Java.Util.Locale _currentLocal = null;

        /// <summary>
        /// The application context, not an activity, is held, so the instance does not depend on
        /// any activity's lifetime.
        /// </summary>
        public MarkerSyncManager()
        {
            _context = Application.Context;
        }

        /// <summary>
        /// Removes the single given marker id from local storage through the native service.
        /// </summary>
        public void DeleteMarker(string crsMarkerId)
        {
            LocalRecoService.DeleteMarkers(_context, new string[] {crsMarkerId}, false);
        }

        /// <summary>
        /// Only one sync runs at a time: a new DownloadMarker waits until the earlier one has
        /// received its result before it replaces this source.
        /// </summary>
        TaskCompletionSource<MarkerData> tcs = new TaskCompletionSource<MarkerData>();
        private readonly SemaphoreSlim _syncLock = new SemaphoreSlim(1, 1);


        /// <summary>
        /// Clears the previous marker, installs a fresh completion source, starts the sync with
        /// this object as the callback, and awaits the callback; the result is null when the sync
        /// reports an error.
        /// </summary>
        public async Task<MarkerData> DownloadMarker(string crsMarkerId)
        {
            await _syncLock.WaitAsync();
            try
            {
                _markerData = null;
                tcs = new TaskCompletionSource<MarkerData>();
                RecoDataProvider.ExecuteSyncMarker(crsMarkerId, this);

                return await tcs.Task;
            }
            finally
            {
                _syncLock.Release();
            }
        }

        /// <summary>
        /// The locale is captured on the calling thread before the background work starts.
        /// </summary>
        public async Task<bool> CopyAppData()
        {
            _currentLocal = _context.Resources.Configuration.Locale;

            await Task.Run(async () =>
            {
                // The license check runs on the background thread before any content is copied.
                ARNativeWrapper.CheckLicense(_context.Assets);
                List<OfflineContentModel> offlineContent = AppData.Instance.OfflineContent;
                foreach (OfflineContentModel item in offlineContent)
                {
                    Com.Teltador.AR.Recognition.Commons.CopyFolderRecursivelyFromAssets(item.LocalFolderName, _context);
                    // The locale string is appended directly to the item URL, e.g. locale it_IT
                    // turns "…/content_" into "…/content_it_IT". Download results are discarded.
                    await FileDownloader.GetFileAsync(item.Url + _currentLocal.ToString(), item.LocalFolderName, item.FileName, item.FirstOffline, item.OfflineOnly);
                }
                return true;
            });
            // Returns true whenever the background work finishes; an exception thrown inside it
            // propagates through the await instead.
            return true;
        }
        #region ISyncMarkerCallback implementation

        /// <summary>
        /// Completes the pending DownloadMarker with null; the error text is not passed on.
        /// </summary>
        public void OnSyncMarkerError(string p0)
        {
            tcs.SetResult(null);
        }

        /// <summary>
        /// Parses the marker's custom JSON into MarkerData, keeps it in _markerData and completes
        /// the pending DownloadMarker with it.
        /// </summary>
        public void OnSyncMarkerSuccess(Marker p0)
        {
            _markerData = MarkerData.LoadFromJson(p0.CustomData);
            tcs.SetResult(_markerData);
        }

        #endregion
    }
}
