/*
 * Wraps one content item for display in a media list, passing its title and date straight through
 * and choosing which image to show. The image falls back in steps: first the item's own image
 * address, then a placeholder for audio or video, then the first slideshow image, then a generic
 * placeholder. On iOS the placeholder names get a ".jpg" suffix. The height is derived from the
 * width and the item's size ratio.
 */
using System;
using GartaTo.Models;
using System.Linq;
using Xamarin.Forms;

namespace CalleRel.Views
{
    class MediaElement
    {
        private const string PLACEHOLDER_VIDEO_NAME = "media_default";
        private const string PLACEHOLDER_AUDIO_NAME = "media_default";
        private const string PLACEHOLDER_IMAGE_NAME = "media_default";

        /// <summary>
        /// Content must be set before any other property is read, because each of them dereferences
        /// it.
        /// </summary>
        public InfoContent Content { get; set;  } 
        public int MediaType { get; set; }

        public string Title
        {
            get
            {
                return Content.Title;
            }
        }

        public DateTime? Date
        {
            get
            {
                return Content.Date;
            }
        }

        public string Image
        {
            get
            {

                string extension = "";

                if(Device.RuntimePlatform == Device.iOS)
                {
                    extension = ".jpg";
                }
                if (!string.IsNullOrEmpty(Content.ImageUrl))
                {
                    return Content.ImageUrl;
                }
                else if (this.MediaType == DataSubCategory.MediaAudio)
                {
                    return PLACEHOLDER_AUDIO_NAME + extension;
                }
                else if (this.MediaType == DataSubCategory.MediaVideo)
                {
                    return PLACEHOLDER_VIDEO_NAME + extension;
                }
                else
                {
                    // This branch serves every media type other than audio and video. The first
                    // slideshow image is used only when the list has at least one entry.
                    if (Content.SlideShowImages != null && Content.SlideShowImages.Count() > 0)
                    {

                        return Content.SlideShowImages[0];
                    }
                    else
                    {
                        return PLACEHOLDER_IMAGE_NAME + extension;
                    }

                }
            }
        }

        public double ImageWidth
        {
            get
            {               
                return 0;
            }

        }

        public double ImageHeight
        {
            get
            {
                // A ratio of zero or below falls back to 1.5, so the width is then divided by 1.5
                // instead of by the item's own ratio.
                if (Content.ImageSizeRatio > 0)
                {
                    return ImageWidth / Content.ImageSizeRatio;
                }
                else
                {
                    return ImageWidth / 1.5;
                }
            }
        }
    }
}
