/*
 * Shows a content item's title, optional subtitle, description and a grid of image thumbnails, and
 * opens a slideshow when a thumbnail is tapped. The constructor builds one Image per URI or per
 * file name and records which kind was used in _imgSourceType. It then lays the images out with
 * SetUpImagesGrid, which also attaches one shared tap recognizer to each. On a tap,
 * OnGalleryImageTapped turns the stored sources back into strings using that same recorded kind,
 * swaps the tapped image's thumbnail marker for the full-resolution one, and pushes a
 * SlideShowPage. The casts in the tap handler depend on _imgSourceType matching the sources in
 * _contentImages.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalleRel.Models;
using Image = Xamarin.Forms.Image;
using CalleRel.DependencyServices;
using CalleRel.Helpers;
using FFImageLoading.Transformations;


namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentDetailPage : ContentPageExt
    {
        private const int MAX_IMAGES = 100;
        private const int GRID_ELEMENT_HEIGHT = 80;
        private const int GRID_ELEMENT_WIDTH = 80;
        private const int GRID_ELEMENT_SPACING = 5;
        private const int GRID_LEFT_PADDING = 20;
        private const int GRID_RIGHT_PADDING = 20;
        private const int ELEMENTS_PER_ROW = 4;
        private const int SPACE_THRESOLD = 5;

        /// <summary>
        /// Marker substrings: a source containing the first is treated as a thumbnail and rewritten
        /// with the second before the slideshow opens.
        /// </summary>
        private string THUMBNAIL_ID = "22417";
        private string FULLRES_ID = "22367";

        private TapGestureRecognizer _imageThumbTap;
        private bool _userIsLogged;
        /// <summary>
        /// Set only in the constructor; GetImageSource and the tap handler choose their casts and
        /// properties from it.
        /// </summary>
        private ImageSourceType _imgSourceType = ImageSourceType.File;
        private IDeviceUtils _deviceUtils;
        /// <summary>
        /// Kept after construction so the tap handler can rebuild the list of sources for the
        /// slideshow.
        /// </summary>
        private List<Image> _contentImages;

        public ContentDetailPage(ContentDetail content) : base(false)
        {
            InitializeComponent();
            ShowMenuButton = false;
            ShowHomeButton = false;
            ShowImageAppBackground = false;
            ShowCloseButton = true;
            ShowBackButton = false;
            ShowInfoButton = false;
            AutoNavButtons = false;
            _deviceUtils = DependencyService.Get<IDeviceUtils>();
            lblTitle.Text = content.Title;
            lblSubtitle.IsVisible = false;
            if (!String.IsNullOrEmpty(content.Subtitle))
            {
                lblSubtitle.Text = content.Subtitle;
                lblSubtitle.IsVisible = true;
            }
            lblDescription.Text = content.Description;
            _contentImages = new List<Image>();
            // URIs take precedence, and file names are used only when the URI list is null or
            // empty.
            if (content.ImagesUris != null && content.ImagesUris.Count > 0)
            {
                _imgSourceType = ImageSourceType.Uri;
                foreach (string imageUri in content.ImagesUris)
                {
                    Image content_image = new Image();
                    content_image.Source = (ImageSource.FromUri(new Uri(imageUri)));
                    _contentImages.Add(content_image);
                }
            }
            else if (content.ImagesNames != null && content.ImagesNames.Count > 0)
            {
                _imgSourceType = ImageSourceType.File;
                foreach (string imageName in content.ImagesNames)
                {
                    Image content_image = new Image();
                    content_image.Source = (ImageSource.FromFile(imageName));
                    _contentImages.Add(content_image);
                }
            }
            // With no images in either list, the grid declared in XAML is left as it is.
            if (((content.ImagesUris != null && content.ImagesUris.Count > 0) || (content.ImagesNames != null && content.ImagesNames.Count > 0)))
            {
                imagesGalleryGrid = SetUpImagesGrid(imagesGalleryGrid, _deviceUtils.GetDeviceWidth(), _contentImages);
            }
        }

        private Grid SetUpImagesGrid(Grid grid, double width, List<Image> elementsList)
        {
            _imageThumbTap = new TapGestureRecognizer();
            _imageThumbTap.Tapped += OnGalleryImageTapped;
            // Columns are as many whole 80-unit cells as fit, and the leftover width is split into
            // elementsPerRow + 1 gaps. Example with width 360: 4 columns, pad 360 - 320 = 40,
            // spacing 40 / 5 = 8.
            int elementsPerRow = ((int)width) / GRID_ELEMENT_WIDTH;
            float horizontalPad = (((int)width) - elementsPerRow * GRID_ELEMENT_WIDTH);
            float spacing = horizontalPad / (elementsPerRow + 1);
            // If the gaps would be narrower than SPACE_THRESOLD, one column is dropped and its
            // width is shared out. Example with width 330: 4 columns, pad 10, spacing 10 / 5 = 2,
            // which is below 5, so the grid gets 3 columns, pad 90 and spacing 2 + 80 / 4 = 22
            // (integer division).
            if (spacing < SPACE_THRESOLD)
            {
                elementsPerRow--;
                horizontalPad = horizontalPad + GRID_ELEMENT_WIDTH;
                spacing = spacing + GRID_ELEMENT_WIDTH / (elementsPerRow + 1);
            }
            // Rows are rounded up so a partial last row is kept. For example, 10 images at 3 per
            // row give 4 rows, and n = 3 * r + c fills them row by row, skipping cells past the
            // last image.
            int rows = (int)Math.Ceiling((double)elementsList.Count / (double)elementsPerRow);
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < elementsPerRow; c++)
                {
                    int n = ((elementsPerRow * r) + c);
                    if (n < elementsList.Count)
                    {
                        elementsList[n].Aspect = Aspect.AspectFill;
                        // One recognizer instance is shared by all thumbnails, and the handler
                        // tells them apart through sender.
                        elementsList[n].GestureRecognizers.Add(_imageThumbTap);
                        grid.Children.Add(elementsList[n], c, r);
                    }
                }
            }

            RowDefinitionCollection rd = new RowDefinitionCollection();
            for (int j = 0; j < rows; j++)
            {
                rd.Add(new RowDefinition() { Height = GRID_ELEMENT_HEIGHT });
            }
            // Row and column sizes are fixed, so each cell is 80 by 80. The computed spacing sets
            // the gaps and the padding on all four sides.
            grid.RowDefinitions = rd;
            ColumnDefinitionCollection cd = new ColumnDefinitionCollection();
            for (int j = 0; j < elementsPerRow; j++)
            {
                cd.Add(new ColumnDefinition() { Width = GRID_ELEMENT_WIDTH });
            }
            grid.ColumnDefinitions = cd;
            grid.WidthRequest = width;
            grid.RowSpacing = spacing;
            grid.ColumnSpacing = spacing;
            grid.Padding = new Thickness() { Left = spacing, Top = spacing, Bottom = spacing, Right = spacing };
            
            return grid;
        }

        void OnGalleryImageTapped(object sender, EventArgs e)
        {
            List<string> gallery_images = new List<string>();
            if (_contentImages != null)
            {
                int image_count = 0;
                foreach (Image im in _contentImages)
                {
                    // At most MAX_IMAGES sources go to the slideshow, and any later images are
                    // left out of its list.
                    if (image_count >= MAX_IMAGES)
                    {
                        break;
                    }
                    if (_imgSourceType == ImageSourceType.Uri)
                    {
                        gallery_images.Add(((UriImageSource)im.Source).Uri.ToString());
                    } else if (_imgSourceType == ImageSourceType.File)
                    {
                        gallery_images.Add(((FileImageSource)im.Source).File);
                    }
                    image_count++;
                }
            }
            // sender is the Image the tap landed on, so its own source string becomes the selected
            // image.
            string image_source = GetImageSource((Image)sender);
            if(IsAThumbnail(image_source))
            {
                image_source = ThumbToFullRes(image_source);
            }
            SlideShowContent ssc = new SlideShowContent() { SelectedImage = image_source, SlideShowImages = gallery_images };
            if(MainNavigation != null)
            {
                // The push is not awaited, and nothing happens when MainNavigation is null.
                MainNavigation.PushAsync(new SlideShowPage(ssc));
            }

        }

        /// <summary>
        /// Reads the source's bindable property for the recorded kind and converts it to a string.
        /// For URIs this gives the full URI text that the marker checks work on.
        /// </summary>
        private string GetImageSource(Image image)
        {
            if (_imgSourceType == ImageSourceType.Uri)
            {
                return image.Source.GetValue(UriImageSource.UriProperty).ToString();
            } else if (_imgSourceType == ImageSourceType.File)
            {
                return image.Source.GetValue(FileImageSource.FileProperty).ToString();
            } else
            {
                return image.Source.GetValue(StreamImageSource.StreamProperty).ToString();
            }
        }

        /// <summary>
        /// Inverse of ThumbToFullRes; each replaces every occurrence of one marker with the other.
        /// </summary>
        private string FullResToThumb(string fullResImageString)
        {
            return fullResImageString.Replace(FULLRES_ID, THUMBNAIL_ID);
        }
        private string ThumbToFullRes(string thumbImageString)
        {
            return thumbImageString.Replace(THUMBNAIL_ID, FULLRES_ID);
        }
        /// <summary>
        /// Plain substring test, so the marker counts wherever it appears in the string.
        /// </summary>
        private bool IsAThumbnail(string imageString)
        {
            return imageString.Contains(THUMBNAIL_ID);
        }
    }
}
