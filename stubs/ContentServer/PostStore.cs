// Stands in for the database behind the museum content server's profiling.php and rating.php:
// each posted JSON object is appended as one line to a file in the store folder.
using System.Text.Json.Nodes;

namespace ContentServer
{
    internal sealed partial class PostStore
    {
        public const string ProfilesFile = "profiles.jsonl";
        public const string RatingsFile = "ratings.jsonl";

        private readonly string _dir;
        private readonly object _lock = new object();

        public PostStore(string dir)
        {
            _dir = dir;
        }

        /// <summary>
        /// Appends the object, stamped with the time it arrived, to the file. Returns false when
        /// the body is not a JSON object.
        /// </summary>
        public bool Append(string fileName, string body)
        {
            JsonObject posted;
            try
            {
                posted = JsonNode.Parse(body) as JsonObject;
            }
            catch (System.Text.Json.JsonException)
            {
                return false;
            }
            if (posted == null)
                return false;

            posted["received"] = DateTime.UtcNow.ToString("o");
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(_dir, fileName), posted.ToJsonString() + "\n");
            }
            return true;
        }
    }
}
