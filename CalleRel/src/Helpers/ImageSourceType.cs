/*
 * Three kinds of image source: a URI, a file or a resource.
 */
namespace CalleRel.Helpers
{
    public enum ImageSourceType
    {
        Uri,
        File,
        Resource
    }
}
