/*
 * Tests DataProvider against a SQLite file in a temporary folder and a local HttpListener that
 * answers canned JSON for exact paths. NewProvider builds each provider and records its
 * connection, so Dispose can close them before deleting the folder. Serve runs on a background
 * task and logs every request's method and path, so tests can check which cloud calls were made.
 * Marker downloads go through a fake sync manager that returns one fixed marker JSON, and fake
 * listeners decide whether a provider sees itself as online.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using GartaTo.Commons.Data;
using GartaTo.Commons.Logic;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using SQLite;
using static GartaTo.Commons.Logic.DataProvider;

namespace CalleRel.Tests
{
    public partial class DataLayerTests : IDisposable
    {
        /// <summary>
        /// The fixed marker that SyncManager returns for any id. Its content title, group title and
        /// genres are what the offline read checks. Its crsId and updateDate match the cloud list
        /// entry used in that test.
        /// </summary>
        const string MarkerJson = "{\"info\":{\"id\":7,\"crsId\":\"crs-7\",\"cntId\":11,\"updateDate\":\"2026-01-01T00:00:00\"}," +
            "\"content\":{\"id\":11,\"title\":\"Stop 1\",\"groupId\":5,\"genres\":[\"Art\",\"History\"]},\"group\":{\"id\":5,\"title\":\"Room A\"}}";

        /// <summary>
        /// A new folder for each test instance, so database files are never shared between tests.
        /// Dispose removes it with all its contents.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "datalayer-" + Guid.NewGuid().ToString("N"));
        readonly List<SQLiteConnection> _connections = new List<SQLiteConnection>();
        readonly HttpListener _server = new HttpListener();
        /// <summary>
        /// Written by Serve on another thread, hence the lock there. Tests read it after their
        /// awaited calls finish.
        /// </summary>
        readonly List<(string Method, string PathAndQuery)> _requests = new List<(string, string)>();
        /// <summary>
        /// Keyed by the exact path and query string, query included. Tests fill it before the
        /// provider makes the call.
        /// </summary>
        readonly Dictionary<string, string> _answers = new Dictionary<string, string>();
        readonly TestListener _listener;

        public DataLayerTests()
        {
            Directory.CreateDirectory(_dir);
            // Binding to port 0 lets the OS choose a free port. The probe is stopped so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _listener = new TestListener("http://127.0.0.1:" + port);
            // HttpListener prefixes must end with a slash.
            _server.Prefixes.Add(_listener.GetBaseRequestUri() + "/");
            _server.Start();
            // Not awaited. The loop ends when the listener closes.
            Task.Run(Serve);
        }

        public void Dispose()
        {
            // Closing the listener makes the pending GetContextAsync throw, which ends Serve
            // through its catch.
            _server.Close();
            foreach (var connection in _connections)
                connection.Close();
            Directory.Delete(_dir, true);
        }

        async Task Serve()
        {
            while (_server.IsListening)
            {
                HttpListenerContext context;
                try { context = await _server.GetContextAsync(); }
                catch (Exception) { return; }
                string pathAndQuery = context.Request.Url.PathAndQuery;
                lock (_requests)
                    _requests.Add((context.Request.HttpMethod, pathAndQuery));
                // A known path gets 200 with its body; any other gets 404. json is then null, so
                // the body is empty.
                context.Response.StatusCode = _answers.TryGetValue(pathAndQuery, out string json) ? 200 : 404;
                byte[] body = Encoding.UTF8.GetBytes(json ?? "");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Each call opens the file _dir/dbName. Reusing a name reopens the same file, which is how
        /// the version tests simulate an app restart. Without an explicit listener the provider
        /// sees itself as online.
        /// </summary>
        DataProvider NewProvider(string dbName = "app", IConnectionListener connection = null)
        {
            var sqlite = new TestSQLite(Path.Combine(_dir, dbName));
            var provider = new DataProvider(sqlite, _listener, connection ?? new Online());
            // The list index matches the order of NewProvider calls; tests use _connections[i] for
            // the i-th provider.
            _connections.Add(sqlite.Connection);
            return provider;
        }

        [Fact]
        public void FreshDatabaseIsCreatedAtCurrentVersionAndReopens()
        {
            NewProvider();
            // Reopening must find the current version; replaying OnUpdate would add existing columns again.
            NewProvider();

            var connection = _connections[1];
            // 18 is the version a fresh or updated database is expected to carry.
            Assert.Equal(18, connection.Table<ILocalStorage.DbInfo>().Single().Version);
            Assert.Contains(connection.GetTableInfo("Marker"), c => c.Name == "CrsId");
        }

        [Fact]
        public void OlderDatabaseIsMarkedWithTheNewVersionAfterUpdate()
        {
            NewProvider();
            // Sets the stored version back to 16 so the next provider on the same file has to run
            // the update.
            _connections[0].Execute("UPDATE DbInfo SET Version = 16");

            NewProvider();
            // A database file with no version yet, as a bundled one may be, is updated from 0.
            File.WriteAllBytes(Path.Combine(_dir, "unversioned"), new byte[0]);
            NewProvider("unversioned");

            // Index 1 is the reopened app database, index 2 the file that started empty.
            Assert.Equal(18, _connections[1].Table<ILocalStorage.DbInfo>().Single().Version);
            Assert.Equal(18, _connections[2].Table<ILocalStorage.DbInfo>().Single().Version);
        }

        [Fact]
        public async Task SyncedMarkerIsReadOfflineWithContentAndGroup()
        {
            // The cloud lists one marker, crs-7, whose update date equals the one in MarkerJson.
            _answers["/api/markers"] = "[{\"id\":7,\"crsId\":\"crs-7\",\"updateDate\":\"2026-01-01T00:00:00\"}]";
            var provider = NewProvider();
            var manager = new SyncManager();

            await provider.SyncCloudMarkers(manager, new Progress<double>(), false);
            // The stored update date matches the cloud one, so the second sync downloads nothing.
            await provider.SyncCloudMarkers(manager, new Progress<double>(), false);
            MarkerData data = await provider.GetMarkerData("crs-7", 0, new SearchDataOptions(DataSearchMode.Offline));

            // A single entry shows that only the first sync downloaded the marker.
            Assert.Equal(new[] { "crs-7" }, manager.Downloaded);
            Assert.Equal("Stop 1", data.MarkerContent.Title);
            Assert.Equal("Room A", data.MarkerContentGroup.Title);
            Assert.Equal(new[] { "Art", "History" }, ((InfoContent)data.MarkerContent).Genres);
        }

        [Fact]
        public async Task UserDataSyncDeletesTheFavouritesAndLikesRemovedOnTheServer()
        {
            // An empty body with status 200 is enough for the DELETE that the sync is expected to
            // send.
            _answers["/api/users?contents"] = "";
            var provider = NewProvider();
            // The favourite and like are flagged ToDelete locally; after the sync neither should
            // remain.
            _connections[0].Insert(new User(1));
            _connections[0].Insert(new FavoriteContent { Id = 3, ToDelete = true });
            _connections[0].Insert(new LikedContent { Id = 4, ToDelete = true });

            await provider.SyncUserData();

            Assert.Contains(("DELETE", "/api/users?contents"), _requests);
            Assert.Empty(provider.GetFavoriteContents());
            Assert.False(provider.IsLikedContent(4));
        }

        [Fact]
        public async Task EachLoggedAccountIsStoredAndAnUpdateIsReadBack()
        {
            // Both logins get user 1 back. /api/users/1 answers the later update with an empty
            // 200.
            _answers["/api/users?auth"] = "{\"id\":1,\"email\":\"old@example.org\"}";
            _answers["/api/users/1"] = "";
            var provider = NewProvider();

            await provider.AuthenticateUser(new User.Account("a", "t1", AccountProviderType.Cms));
            await provider.AuthenticateUser(new User.Account("b", "t2", AccountProviderType.Cms));
            Assert.Equal("old@example.org", provider.GetLoggedUser().Email);
            var result = await provider.UpdateUser(new User(1) { Email = "new@example.org" });

            // Both accounts are kept, not just the latest; sorted so the comparison does not
            // depend on row order.
            Assert.Equal(new[] { "a", "b" }, _connections[0].Table<User.Account>().ToList().Select(a => a.Id).OrderBy(id => id));
            Assert.Equal(UserUpdateResult.Success, result);
            Assert.Equal("new@example.org", provider.GetLoggedUser().Email);
        }

        [Fact]
        public async Task DiscoverModelViewsAreReadOfflineAndModelsAskTheCloudWhenNoneAreStored()
        {
            // The exact query the online provider should request for filters 0, 0 and false; an
            // empty array still counts as success.
            _answers["/api/discover/models?a=0&ow=0&c1=0&c2=0"] = "[]";
            var offline = NewProvider("offline", new Offline());
            // _connections[0] belongs to the offline provider. The view's last argument, 2,
            // matches the one passed to GetDiscoverModelViews below.
            _connections[0].Insert(new DiscoverModelView(9, "v9", 2));
            var online = NewProvider("online");

            var views = await offline.GetDiscoverModelViews(2);
            // FirstOffline with no stored models falls through to the cloud request answered
            // above.
            var models = await online.GetDiscoverModelsData(new InfoContentsDataFilters(0, 0, false, DataSearchMode.FirstOffline));

            Assert.Equal(new[] { 9 }, views.Data.Select(v => v.Id));
            Assert.Equal(ActionResult.Success, models.Result);
        }

        class TestListener : ICloudServiceListener
        {
            readonly string _baseUri;

            public TestListener(string baseUri) { _baseUri = baseUri; }

            public string GetBaseRequestUri() { return _baseUri; }

            public string CreateSignature(string method, string body, string date, string pathAndQuery)
            {
                // The test server never checks this value, so a hash of the joined parts is
                // enough.
                return string.Join("|", method, body, date, pathAndQuery).GetHashCode().ToString("x");
            }
        }

        class Online : IConnectionListener
        {
            public bool IsInternetConnectionAvailable() { return true; }
        }

        class Offline : IConnectionListener
        {
            public bool IsInternetConnectionAvailable() { return false; }
        }

        /// <summary>Gives what the AR SDK hands over for a downloaded marker: its data as JSON.</summary>
        class SyncManager : IMarkerSyncManager
        {
            /// <summary>
            /// Records the requested ids in call order, so tests can count downloads.
            /// </summary>
            public List<string> Downloaded { get; } = new List<string>();

            public Task<MarkerData> DownloadMarker(string crsMarkerId)
            {
                Downloaded.Add(crsMarkerId);
                return Task.FromResult(MarkerData.LoadFromJson(MarkerJson));
            }

            /// <summary>
            /// Nothing is stored outside the database, so there is nothing to remove.
            /// </summary>
            public void DeleteMarker(string crsMarkerId) { }
        }

        class TestSQLite : ISQLite
        {
            readonly string _path;

            public SQLiteConnection Connection { get; private set; }

            public TestSQLite(string path) { _path = path; }

            public SQLiteConnection GetConnection(string dbName)
            {
                // Opens one connection on first use and caches it; every dbName maps to the same
                // file. The true argument is sqlite-net's storeDateTimeAsTicks.
                return Connection ?? (Connection = new SQLiteConnection(_path, true));
            }

            public string GetDatabasePath(string dbName) { return _path; }

            /// <summary>
            /// True for the empty "unversioned" file, so the provider opens it and updates it from
            /// version 0.
            /// </summary>
            public bool DatabaseExists(string dbName) { return File.Exists(_path); }

            /// <summary>
            /// Reports that no bundled database was copied.
            /// </summary>
            public bool CopyPrecompiledDatabase(string dbName) { return false; }
        }
    }
}
