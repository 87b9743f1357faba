// Stands in for FFImageLoading.Forms.CachedImageEvents of the FFImageLoading package: the
// arguments of CachedImage.Success.
using System;
using FFImageLoading.Work;

namespace FFImageLoading.Forms
{
    public static partial class CachedImageEvents
    {
        public partial class SuccessEventArgs : EventArgs
        {
            public SuccessEventArgs(ImageInformation imageInformation)
            {
                ImageInformation = imageInformation;
            }

            public ImageInformation ImageInformation { get; private set; }
        }
    }
}
