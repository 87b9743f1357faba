// Stands in for the AR cloud (CRS) web service that the app's data layer and the AR SDK call:
// the marker list, the data of one marker (by CRS id), and the info contents near a location.
// Data from data/crs/markers.json (one MarkerData object per marker) and data/crs/infocontents.json
// (InfoContentData objects), read on every request.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace ContentServer
{
    internal static partial class CloudEndpoints
    {
        private const double EarthRadiusMeters = 6371000;

        public static void Map(WebApplication app, string dataDir)
        {
            var markersPath = Path.Combine(dataDir, "crs", "markers.json");
            var contentsPath = Path.Combine(dataDir, "crs", "infocontents.json");

            // List<MarkerUpdateInfo>: which markers exist and when each last changed.
            app.MapGet("/api/markers", () =>
            {
                var list = new JsonArray();
                foreach (var marker in ReadArray(markersPath))
                {
                    var info = marker["info"];
                    list.Add(new JsonObject
                    {
                        ["id"] = info["id"]?.DeepClone(),
                        ["crsId"] = info["crsId"]?.DeepClone(),
                        ["updateDate"] = info["updateDate"]?.DeepClone()
                    });
                }
                return Json(list);
            });

            // The MarkerData of one marker, as the AR SDK's marker download asks for it, and as the
            // data layer asks for it when it has none stored (the app asks with pCode 0: no pattern).
            Func<string, IResult> oneMarker = crsId =>
            {
                var marker = FindMarker(markersPath, crsId);
                return marker == null ? Results.NotFound() : Json(marker);
            };
            app.MapGet("/api/markers/{crsId}", oneMarker);
            app.MapGet("/api/arlogo", oneMarker);

            // POST /api/infocontents?near&a=&c1=&c2= with a NearRequest body
            // {"userId","radius","location":{"lat","lng","alt"},"contentsView"}: List<InfoContentData>
            // of that view within the radius (the app asks with no author, owner or category).
            app.MapPost("/api/infocontents", async (HttpRequest request) =>
            {
                JsonNode near;
                using (var reader = new StreamReader(request.Body))
                    near = JsonNode.Parse(await reader.ReadToEndAsync());

                int contentsView = Int(near["contentsView"]);
                double radius = Double(near["radius"]);
                var location = near["location"];

                var result = new JsonArray();
                foreach (var data in ReadArray(contentsPath))
                {
                    var content = data["content"];
                    if (Int(content["ctnView"]) != contentsView)
                        continue;
                    if (DistanceMeters(Double(location["lat"]), Double(location["lng"]),
                            Double(content["lat"]), Double(content["long"])) > radius)
                        continue;
                    result.Add(data.DeepClone());
                }
                return Json(result);
            });
        }

        private static JsonNode FindMarker(string markersPath, string crsId)
        {
            foreach (var marker in ReadArray(markersPath))
            {
                if ((string)marker["info"]?["crsId"] == crsId)
                    return marker;
            }
            return null;
        }

        private static JsonArray ReadArray(string path) =>
            JsonNode.Parse(File.ReadAllText(path)).AsArray();

        private static IResult Json(JsonNode node) =>
            Results.Text(node.ToJsonString(), "application/json; charset=utf-8");

        private static int Int(JsonNode node) =>
            node is JsonValue value && value.TryGetValue<int>(out var result) ? result : 0;

        private static double Double(JsonNode node) =>
            node is JsonValue value && value.TryGetValue<double>(out var result) ? result : 0;

        /// <summary>Great-circle distance (haversine).</summary>
        private static double DistanceMeters(double lat1, double lng1, double lat2, double lng2)
        {
            double dLat = (lat2 - lat1) * Math.PI / 180;
            double dLng = (lng2 - lng1) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                       Math.Cos(lat1 * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) *
                       Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * EarthRadiusMeters * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }
    }
}
