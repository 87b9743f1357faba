// Stands in for the museum content server (www.museum-content.example): the itinerary and info
// JSON per language and the media they point to (files under data/wp-content), and the forms
// profiling.php and rating.php, whose posts are kept in the store folder.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.FileProviders;

namespace ContentServer
{
    internal static partial class MuseumContent
    {
        public static void Map(WebApplication app, string dataDir, PostStore store)
        {
            // GET /wp-content/uploads/json/itinerario_{lang}.json, info_{lang}.json and the media
            // files; read from disk on every request, so edits to the data show at once.
            app.UseStaticFiles(new StaticFileOptions
            {
                RequestPath = "/wp-content",
                FileProvider = new PhysicalFileProvider(Path.Combine(dataDir, "wp-content"))
            });

            // The app stores the profile only when the answer is "1".
            app.MapPost("/profiling.php", (HttpRequest request) =>
                Keep(request, store, PostStore.ProfilesFile));

            // The app looks only at the status code.
            app.MapPost("/rating.php", (HttpRequest request) =>
                Keep(request, store, PostStore.RatingsFile));
        }

        private static async Task<IResult> Keep(HttpRequest request, PostStore store, string fileName)
        {
            string body;
            using (var reader = new StreamReader(request.Body))
                body = await reader.ReadToEndAsync();

            store.Append(fileName, body);
            return Results.Text("1", "text/html");
        }
    }
}
