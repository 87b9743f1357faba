// Stands in for FFImageLoading.Work.ImageInformation of the FFImageLoading package: the original
// size of a loaded picture, read here from the PNG or JPEG header of a file on disk.
using System.IO;
using Xamarin.Forms;

namespace FFImageLoading.Work
{
    public partial class ImageInformation
    {
        public int OriginalWidth { get; private set; }
        public int OriginalHeight { get; private set; }

        /// <summary>
        /// Null when the source is not a readable PNG or JPEG file.
        /// </summary>
        public static ImageInformation FromSource(ImageSource source)
        {
            var path = (source as FileImageSource)?.File;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    int width, height;
                    if (!TryReadSize(stream, out width, out height))
                        return null;
                    return new ImageInformation { OriginalWidth = width, OriginalHeight = height };
                }
            }
            catch (IOException)
            {
                return null;
            }
        }

        static bool TryReadSize(Stream stream, out int width, out int height)
        {
            width = height = 0;
            var reader = new BinaryReader(stream);
            var head = reader.ReadBytes(2);
            if (head.Length < 2)
                return false;
            if (head[0] == 0x89 && head[1] == 0x50)
            {
                // PNG: signature (8), IHDR length and type (8), then width and height big-endian.
                stream.Position = 16;
                width = ReadBigEndian(reader, 4);
                height = ReadBigEndian(reader, 4);
                return width > 0 && height > 0;
            }
            if (head[0] == 0xFF && head[1] == 0xD8)
            {
                // JPEG: walk the segments up to a start-of-frame marker.
                while (stream.Position < stream.Length)
                {
                    if (reader.ReadByte() != 0xFF)
                        continue;
                    int marker = reader.ReadByte();
                    if (marker == 0xD8 || marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7) || marker == 0xFF)
                        continue;
                    int length = ReadBigEndian(reader, 2);
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        reader.ReadByte();
                        height = ReadBigEndian(reader, 2);
                        width = ReadBigEndian(reader, 2);
                        return width > 0 && height > 0;
                    }
                    stream.Position += length - 2;
                }
            }
            return false;
        }

        static int ReadBigEndian(BinaryReader reader, int count)
        {
            int value = 0;
            for (int i = 0; i < count; i++)
                value = (value << 8) | reader.ReadByte();
            return value;
        }
    }
}
