/*
 * Pairs a file path with a boolean result flag.
 */
namespace CalleRel.Models
{
    public class SaveResult
    {
        public string FilePath { get; set; }
        public bool Result { get; set; }
    }
}
