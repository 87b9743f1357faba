/*
 * Platform contract for saving and reading files of a given FileTypeEnum, with a default folder
 * per type.
 */
using CalleRel.Models;

namespace CalleRel.DependencyServices
{
    public interface IFileProvider
    {
        /// <summary>
        /// One overload saves raw bytes and the next saves string data; both return a SaveResult.
        /// </summary>
        SaveResult SaveFile(FileTypeEnum type, byte[] bytes, string fileName, string folderPath = null);
        SaveResult SaveFile(FileTypeEnum type, string data, string fileName, string folderPath = null);
        string GetFileAsString(string fileName, string path = null);
        byte[] GetFileAsBytes(string fileName, string path = null);
        string GetFileDefaultPath(FileTypeEnum type);
    }
}
