/*
 * File kinds File, Image and Audio, which IFileProvider methods take.
 */
namespace CalleRel.Models
{
    public enum FileTypeEnum
    {
        File,
        Image,
        Audio
    }
}
