// Stands in for the database behind the museum content server's profiling.php and rating.php:
// each posted JSON object is appended as one line to a file in the store folder.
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
        /// Appends the posted JSON (the app sends it on one line) to the file.
        /// </summary>
        public void Append(string fileName, string body)
        {
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(_dir, fileName), body + "\n");
            }
        }
    }
}
