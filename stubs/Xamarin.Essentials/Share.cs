// Stands in for Xamarin.Essentials.Share and its file request types. The stand-in device has no
// apps to share with: a request is written to the console and handed back as done.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static partial class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            if (request.File == null)
                throw new ArgumentException("A file is required.", nameof(request));
            Console.WriteLine($"Share: \"{request.Title}\" {request.File.FullPath} ({request.File.ContentType})");
            return Task.CompletedTask;
        }
    }

    public partial class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }

    public partial class ShareFile
    {
        public ShareFile(string fullPath)
            : this(fullPath, null)
        {
        }

        public ShareFile(string fullPath, string contentType)
        {
            if (string.IsNullOrEmpty(fullPath))
                throw new ArgumentNullException(nameof(fullPath));
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
            ContentType = contentType;
        }

        public string FullPath { get; }

        public string FileName { get; }

        public string ContentType { get; }
    }
}
