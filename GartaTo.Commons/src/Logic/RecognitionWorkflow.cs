using System;
using System.Diagnostics;
using System.Threading.Tasks;
using GartaTo.DataContracts.App;
using static GartaTo.Commons.Logic.DataProvider;

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Joins the recognizer's events to the data layer: a found marker gets its data (local storage
    /// or cloud, as the search options say) and the listener shows its content.
    /// </summary>
    public class RecognitionWorkflow
    {
        #region Private Properties

        private readonly DataProvider _dataProvider;
        private readonly IRecognitionWorkflowListener _listener;
        private bool _running;
        private string _shownMarkerId;

        #endregion

        public RecognitionWorkflow(DataProvider dataProvider, IRecognitionWorkflowListener listener)
        {
            _dataProvider = dataProvider;
            _listener = listener;
        }

        /// <summary>
        /// Starts handling recognition events. The first recognition starts with the default skin.
        /// </summary>
        public void Start(bool firstRecognition)
        {
            _running = true;
            _shownMarkerId = null;
            if (firstRecognition)
                _listener.RestoreDefaultAppSkin();
            _listener.SetRecognitionMenuItemVisible(true);
        }

        /// <summary>
        /// Stops handling recognition events and tells the listener whether a marker was recognized.
        /// </summary>
        public void Stop(bool success)
        {
            _running = false;
            _listener.HideProgressBar();
            _listener.StopRecognition(success);
        }

        /// <summary>
        /// A marker was found: its data is read locally first, then from the cloud. The marker's
        /// custom data, when it holds marker data, stands in when neither has it.
        /// </summary>
        public async Task<MarkerData> MarkerFound(string markerId, string customData, int patternCode)
        {
            MarkerData markerData = await GetMarkerData(markerId, patternCode, new SearchDataOptions(DataSearchMode.FirstOffline));
            if (markerData == null && !string.IsNullOrEmpty(customData))
            {
                try
                {
                    markerData = MarkerData.LoadFromJson(customData);
                }
                catch (Exception ee)
                {
                    Debug.WriteLine("[RecognitionWorkflow] custom data error: " + ee.Message);
                }
            }
            await ShowMarkerData(markerData, markerId, patternCode);
            return markerData;
        }

        /// <summary>
        /// A marker pattern (AR logo) was found: its data is read as the search options say.
        /// </summary>
        public async Task<MarkerData> MarkerPatternFound(string markerId, int patternCode, SearchDataOptions options)
        {
            MarkerData markerData = await GetMarkerData(markerId, patternCode, options);
            await ShowMarkerData(markerData, markerId, patternCode);
            return markerData;
        }

        /// <summary>
        /// The shown marker left the camera: its skin is dropped, while its content stays reachable.
        /// </summary>
        public void MarkerTrackingLost(string markerId)
        {
            if (markerId != _shownMarkerId || _listener.VideosPlaying())
                return;
            _shownMarkerId = null;
            _listener.RestoreDefaultAppSkin();
        }

        /// <summary>
        /// The cloud knows no such marker: back to local scanning.
        /// </summary>
        public void CloudMarkerNotFound()
        {
            _listener.HideProgressBar();
            _listener.ChangeRecognitionMode(false);
        }

        /// <summary>
        /// The cloud search needs a connection: online mode stays only while there is one.
        /// </summary>
        public void InternetConnectionNeeded()
        {
            _listener.HideProgressBar();
            _listener.ChangeRecognitionMode(_listener.IsInternetConnectionAvailable());
        }

        public void MarkerEngineToUpdate()
        {
            ShowUpgradeAlert();
        }

        public void SceneEngineToUpdate()
        {
            ShowUpgradeAlert();
        }

        public void SceneInfoLoaded(string sceneId)
        {
            _listener.ShowProgressBar(string.Empty, sceneId);
        }

        public void SceneRenderReady()
        {
            _listener.HideProgressBar();
        }

        #region Private Methods

        private async Task<MarkerData> GetMarkerData(string markerId, int patternCode, SearchDataOptions options)
        {
            if (!_running)
                return null;
            _listener.ShowProgressBar(string.Empty, markerId);
            try
            {
                return await _dataProvider.GetMarkerData(markerId, patternCode, options);
            }
            finally
            {
                _listener.HideProgressBar();
            }
        }

        private async Task ShowMarkerData(MarkerData markerData, string markerId, int patternCode)
        {
            if (markerData == null || markerData.MarkerContent == null)
                return;
            _shownMarkerId = markerId;
            if (markerData.MarkerSkin != null)
                await _listener.ChangeAppSkin(markerData.MarkerSkin);
            await _listener.ShowModalView(markerData.MarkerContent, markerData.MarkerContentGroup, markerId, patternCode);
            _listener.SaveMarkerContent(markerData.MarkerContent);
        }

        private void ShowUpgradeAlert()
        {
            _listener.ShowUpgradeAlertDialog("Update", "The recognition engine needs a newer version of the app.", "OK", "Cancel", null);
        }

        #endregion
    }
}
