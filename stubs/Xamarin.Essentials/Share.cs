// Stands in for Xamarin.Essentials.Share and its file request types. The stand-in device has no
// apps to share with: a request is written to the console and handed back as done.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static partial class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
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
            FullPath = fullPath;
            ContentType = contentType;
        }

        public string FullPath { get; }

        public string ContentType { get; }
    }
}
