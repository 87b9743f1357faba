// Stands in for the museum's news feed (feeds.example): RSS 2.0 at /feed/ (Italian) and
// /en/feed/ (English, which the app reads for every other language), from data/feed.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace ContentServer
{
    internal static partial class NewsFeed
    {
        public static void Map(WebApplication app, string dataDir)
        {
            app.MapGet("/feed/", () => Feed(dataDir, "it"));
            app.MapGet("/en/feed/", () => Feed(dataDir, "en"));
        }

        private static IResult Feed(string dataDir, string lang)
        {
            var path = Path.Combine(dataDir, "feed", lang + ".xml");
            return Results.Text(File.ReadAllText(path), "application/rss+xml; charset=UTF-8");
        }
    }
}
