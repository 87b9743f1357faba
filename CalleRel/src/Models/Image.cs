using System.Collections.Generic;
using CalleRel.Models.Json;

namespace CalleRel.Models
{
    /// <summary>
    /// An image of an itinerary, built from its JSON record; only the scaled URLs are kept.
    /// </summary>
    public class Image : BaseViewModel
    {
        Sizes _sizes;
        public Sizes Sizes
        {
            get { return _sizes; }
            set
            {
                _sizes = value;
                OnPropertyChanged("Sizes");
            }
        }

        public Image(BaseImage rawImage)
        {
            Sizes = rawImage.Sizes;
        }

        /// <summary>
        /// Returns an empty list for null input and never returns null.
        /// </summary>
        public static List<Image> ComplexImgsFromRaw(List<BaseImage> rawImages)
        {
            var images = new List<Image>();

            if (rawImages == null)
                return images;

            foreach (BaseImage _raw in rawImages)
                images.Add(new Image(_raw));

            return images;
        }
    }
}
