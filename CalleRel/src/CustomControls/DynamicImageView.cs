using FFImageLoading.Forms;

namespace CalleRel.CustomControls
{
    /// <summary>
    /// Cached image that resizes itself to keep the source aspect ratio once loading succeeds.
    /// </summary>
    public class DynamicImageView : CachedImage
    {
        public DynamicImageView()
            : base()
        {
            // Event handler for when the image loads.
            // We need it to resize the image to specifications
            Success += DynamicImageViewSuccess;
        }

        // Event has an EventArg 'e' with the image/s size/s
        private void DynamicImageViewSuccess(object sender, FFImageLoading.Forms.CachedImageEvents.SuccessEventArgs e)
        {
            // The check passes when either dimension is positive, so the other one may still be
            // zero.
            if (Width > 0 || Height > 0)
            {
                #region works if image loads before the element is created
                // get original height and width
                var h = e.ImageInformation.OriginalHeight;
                var w = e.ImageInformation.OriginalWidth;


                // Initialization
                int finalW, finalH;

                // Calculate final proportions knowing that it has to fit in the current height or width
                if (w > h)
                {
                    // Landscape images keep the current width, e.g. 400x300 in a 200-wide view
                    // gives 200x150.
                    finalW = (int)Width;
                    finalH = (int)((h * Width) / w);
                }
                else
                {
                    // Portrait or square images keep the current height and scale the width to
                    // match.
                    finalH = (int)Height;
                    finalW = (int)((w * Height) / h);
                }

                WidthRequest = finalW;
                HeightRequest = finalH;
                // The size is stored in shared app data so views without a laid-out size can reuse
                // it.
                AppData.Instance.ItineraryImageWidth = finalW;
                AppData.Instance.ItineraryImageHeight = finalH;

                #endregion
            }
            else
            {
                // To compensate the differences when there is no image element, we save the size of one of them
                WidthRequest = AppData.Instance.ItineraryImageWidth;
                // Before any image has set them, these are whatever AppData holds by default.
                HeightRequest = AppData.Instance.ItineraryImageHeight;
            }

        }
    }
}
