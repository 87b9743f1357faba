// Stands in for the servers that the app calls: the museum content server, the news feed and the
// AR cloud (CRS). Starts them in this process on one address, serving the data folder and writing
// what is posted into the store folder.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace ContentServer
{
    public static partial class Server
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";

        /// <summary>The data folder copied beside the binary.</summary>
        public static string DefaultDataDir => Path.Combine(AppContext.BaseDirectory, "data");

        /// <summary>Where posted profiles and ratings go unless a store folder is given.</summary>
        public static string DefaultStoreDir => Path.Combine(Path.GetTempPath(), "ContentServer-store");

        /// <summary>
        /// Starts the servers and returns once they listen. A url with port 0 takes a free port;
        /// RunningServer.Url tells which. Null folders take the defaults above.
        /// </summary>
        public static RunningServer Start(string url, string dataDir, string storeDir)
        {
            dataDir = Path.GetFullPath(string.IsNullOrEmpty(dataDir) ? DefaultDataDir : dataDir);
            storeDir = Path.GetFullPath(string.IsNullOrEmpty(storeDir) ? DefaultStoreDir : storeDir);
            Directory.CreateDirectory(storeDir);

            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions
            {
                ContentRootPath = AppContext.BaseDirectory,
                ApplicationName = typeof(Server).Assembly.GetName().Name
            });
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls(url);

            var app = builder.Build();
            var store = new PostStore(storeDir);

            MuseumContent.Map(app, dataDir, store);
            NewsFeed.Map(app, dataDir);
            CloudEndpoints.Map(app, dataDir);

            app.StartAsync().GetAwaiter().GetResult();

            var address = app.Services.GetRequiredService<IServer>().Features
                .Get<IServerAddressesFeature>().Addresses.First();
            return new RunningServer(app, address, dataDir, storeDir);
        }
    }

    /// <summary>A started server; disposing it stops it.</summary>
    public sealed partial class RunningServer : IAsyncDisposable, IDisposable
    {
        private readonly WebApplication _app;

        internal RunningServer(WebApplication app, string url, string dataDir, string storeDir)
        {
            _app = app;
            Url = url;
            DataDir = dataDir;
            StoreDir = storeDir;
        }

        /// <summary>The address it listens on, e.g. http://127.0.0.1:5080.</summary>
        public string Url { get; }
        public string DataDir { get; }
        public string StoreDir { get; }

        /// <summary>Completes when the process is asked to stop (Ctrl+C, SIGTERM).</summary>
        public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

        public async ValueTask DisposeAsync()
        {
            await _app.StopAsync();
            await _app.DisposeAsync();
        }

        public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}
