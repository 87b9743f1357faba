/*
 * Tests the recognition workflow against the data layer and the loopback cloud shared with
 * DataLayerTests. Each test seeds cloud replies in _answers, builds a provider with NewProvider
 * and starts the workflow, then checks what the screen was asked to do and which requests reached
 * the cloud through _requests. WorkflowUi plays two roles: it is the screen that records shown
 * content and mode changes, and it is the connection source whose Online flag a test can flip
 * between calls.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GartaTo.Commons.Logic;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using static GartaTo.Commons.Logic.DataProvider;

namespace CalleRel.Tests
{
    /// <summary>The recognition workflow's rules, on the data layer and loopback cloud of DataLayerTests.</summary>
    public partial class DataLayerTests
    {
        /// <summary>
        /// The pattern reply: pCode 2 matches the queried code and the asserted PatternCode, and
        /// its content title "Card" appears in the expected screen lines.
        /// </summary>
        const string PatternJson = "{\"info\":{\"id\":7,\"crsId\":\"crs-7\",\"cntId\":11,\"updateDate\":\"2026-01-01T00:00:00\"}," +
            "\"pattern\":{\"markerId\":7,\"pCode\":2,\"cntId\":12},\"content\":{\"id\":12,\"title\":\"Card\",\"cntView\":5}}";

        [Fact]
        public async Task FoundMarkerIsShownFromLocalStorageWithoutAskingTheCloud()
        {
            // Syncing this marker list stores crs-7 locally, so MarkerFound can resolve it without
            // calling the pattern endpoint, as the last assert checks.
            _answers["/api/markers"] = "[{\"id\":7,\"crsId\":\"crs-7\",\"updateDate\":\"2026-01-01T00:00:00\"}]";
            var provider = NewProvider();
            await provider.SyncCloudMarkers(new SyncManager(), new Progress(), false);
            var ui = new WorkflowUi(true);
            var workflow = new RecognitionWorkflow(provider, ui);
            workflow.Start(true);

            MarkerData data = await workflow.MarkerFound("crs-7", null, 0);

            Assert.Equal("Stop 1", data.MarkerContent.Title);
            // Each resolved marker gives a show and then a save, in that order.
            Assert.Equal(new[] { "show Stop 1 crs-7", "save Stop 1" }, ui.Shown);
            Assert.DoesNotContain(_requests, r => r.PathAndQuery.StartsWith("/api/arlogo"));
        }

        [Fact]
        public async Task UnknownPatternComesFromTheCloudAndIsThenFoundOffline()
        {
            // The key must equal the exact path and query that the provider requests for crs-7
            // with pattern code 2.
            _answers["/api/arlogo?crsId=crs-7&pCode=2"] = PatternJson;
            var connection = new WorkflowUi(true);
            var provider = NewProvider(connection: connection);
            var ui = new WorkflowUi(true);
            var workflow = new RecognitionWorkflow(provider, ui);
            workflow.Start(true);

            await workflow.MarkerPatternFound("crs-7", 2, new SearchDataOptions(DataSearchMode.FirstOffline));
            // The connection goes offline after the first lookup, so the second lookup can only
            // succeed from what the first one stored; hence the identical show and save pairs.
            connection.Online = false;
            MarkerData offline = await workflow.MarkerPatternFound("crs-7", 2, new SearchDataOptions(DataSearchMode.FirstOffline));

            Assert.Equal(new[] { "show Card crs-7", "save Card", "show Card crs-7", "save Card" }, ui.Shown);
            Assert.Equal(2, offline.PatternInfo.PatternCode);
        }

        [Fact]
        public async Task OfflineUnknownMarkerShowsNothingAndCloudEventsSwitchToLocalScan()
        {
            // Nothing is seeded and both sources report offline, so an empty _requests shows that
            // no cloud call was even tried.
            var provider = NewProvider(connection: new WorkflowUi(false));
            var ui = new WorkflowUi(false);
            var workflow = new RecognitionWorkflow(provider, ui);
            workflow.Start(true);

            MarkerData data = await workflow.MarkerFound("crs-9", null, 0);
            workflow.InternetConnectionNeeded();
            workflow.CloudMarkerNotFound();

            Assert.Null(data);
            Assert.Empty(ui.Shown);
            Assert.Empty(_requests);
            // Each of the two cloud events switches recognition to local mode, which is recorded
            // as false.
            Assert.Equal(new[] { false, false }, ui.Modes);
        }

        /// <summary>
        /// Discards sync progress, which these tests do not check.
        /// </summary>
        class Progress : System.IProgress<double>
        {
            public void Report(double value) { }
        }

        /// <summary>Records what the workflow asks of the recognition screen.</summary>
        class WorkflowUi : IRecognitionWorkflowListener
        {
            /// <summary>
            /// Read on every availability check, so a test can change it mid-run.
            /// </summary>
            public bool Online;
            public List<string> Shown { get; } = new List<string>();
            public List<bool> Modes { get; } = new List<bool>();

            public WorkflowUi(bool online) { Online = online; }

            public bool IsInternetConnectionAvailable() { return Online; }
            public Task ShowModalView(Content contentToShow, Content docGroup, string markerId, int patternCode)
            {
                Shown.Add("show " + contentToShow.Title + " " + markerId);
                return Task.CompletedTask;
            }
            public void SaveMarkerContent(Content content) { Shown.Add("save " + content.Title); }
            public void ChangeRecognitionMode(bool online) { Modes.Add(online); }
            /// <summary>
            /// The remaining listener members do nothing or return fixed values, because these
            /// tests only observe shows, saves and modes.
            /// </summary>
            public void HideProgressBar() { }
            public void ShowProgressBar(string title, string message) { }
            public void HideModalView() { }
            public Task ChangeAppSkin(AppSkin skin) { return Task.CompletedTask; }
            public Task RestoreDefaultAppSkin() { return Task.CompletedTask; }
            public void StopRecognition(bool success) { }
            public bool IsModalViewVisible() { return false; }
            public void ShowUpgradeAlertDialog(string title, string message, string positiveButtonText, string negativeButtonText, string upgradeUrl) { }
            public void SetRecognitionMenuItemVisible(bool visible) { }
            public bool VideosPlaying() { return false; }
        }
    }
}
