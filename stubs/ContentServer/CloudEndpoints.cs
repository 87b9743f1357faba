// Stands in for the AR cloud (CRS) web service that the app's data layer and the AR SDK call:
// the marker list, the data of one marker (by CRS id, or by CRS id and pattern code), one info
// content, and the info contents near a location. Data from data/crs/markers.json (one MarkerData
// object per marker) and data/crs/infocontents.json (InfoContentData objects), read on every request.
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

            // The MarkerData of one marker, as the AR SDK's marker download asks for it.
            app.MapGet("/api/markers/{crsId}", (string crsId) =>
            {
                var marker = FindMarker(markersPath, crsId);
                return marker == null ? Results.NotFound() : Json(marker);
            });

            // The MarkerData of a marker seen through one of its patterns (pCode 0: no pattern).
            app.MapGet("/api/arlogo", (string crsId, int pCode) =>
            {
                var marker = FindMarker(markersPath, crsId);
                if (marker == null)
                    return Results.NotFound();
                if (pCode > 0 && Int(marker["pattern"]?["pCode"]) != pCode)
                    return Results.NotFound();
                return Json(marker);
            });

            // InfoContentData {content, skin, group} of one content: a stored one, or the content of
            // a marker.
            app.MapGet("/api/infocontents/{id:int}", (int id) =>
            {
                foreach (var data in ReadArray(contentsPath))
                {
                    if (Int(data["content"]?["id"]) == id)
                        return Json(data);
                }
                foreach (var marker in ReadArray(markersPath))
                {
                    if (Int(marker["content"]?["id"]) == id)
                        return Json(new JsonObject
                        {
                            ["content"] = marker["content"].DeepClone(),
                            ["skin"] = marker["skin"]?.DeepClone(),
                            ["group"] = marker["group"]?.DeepClone()
                        });
                }
                return Results.NotFound();
            });

            // POST /api/infocontents?near&a=&c1=&c2= with a NearRequest body
            // {"userId","radius","location":{"lat","lng","alt"},"contentsView"}: List<InfoContentData>.
            app.MapPost("/api/infocontents", async (HttpRequest request) =>
            {
                if (!request.Query.ContainsKey("near"))
                    return Results.NotFound();

                JsonNode near;
                using (var reader = new StreamReader(request.Body))
                {
                    try
                    {
                        near = JsonNode.Parse(await reader.ReadToEndAsync());
                    }
                    catch (System.Text.Json.JsonException)
                    {
                        return Results.BadRequest();
                    }
                }
                if (near == null)
                    return Results.BadRequest();

                int authorId = QueryInt(request, "a");
                int categoryId = QueryInt(request, "c1");
                int subCategoryId = QueryInt(request, "c2");
                int ownerId = Int(near["userId"]);
                int contentsView = Int(near["contentsView"]);
                double radius = Double(near["radius"]);
                var location = near["location"];

                var result = new JsonArray();
                foreach (var data in ReadArray(contentsPath))
                {
                    var content = data["content"];
                    if (content == null)
                        continue;
                    if (contentsView > 0 && Int(content["ctnView"]) != contentsView)
                        continue;
                    if (ownerId > 0 && Int(content["ownerId"]) != ownerId)
                        continue;
                    if (authorId > 0 && Int(content["authorId"]) != authorId)
                        continue;
                    if (categoryId > 0 && Int(content["catId"]) != categoryId)
                        continue;
                    if (subCategoryId > 0 && Int(content["subCatId"]) != subCategoryId)
                        continue;
                    if (location != null && radius > 0 &&
                        DistanceMeters(Double(location["lat"]), Double(location["lng"]),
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

        private static List<JsonNode> ReadArray(string path)
        {
            if (!File.Exists(path))
                return new List<JsonNode>();
            var array = JsonNode.Parse(File.ReadAllText(path)) as JsonArray;
            return array == null ? new List<JsonNode>() : array.Where(n => n != null).ToList();
        }

        private static IResult Json(JsonNode node) =>
            Results.Text(node.ToJsonString(), "application/json; charset=utf-8");

        private static int QueryInt(HttpRequest request, string name) =>
            int.TryParse(request.Query[name], out var value) ? value : 0;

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
