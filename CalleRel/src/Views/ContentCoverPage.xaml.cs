/*
 * Cover screen whose two tap handlers each build a ContentDetail from localized resource strings
 * and a list of image names, then push a ContentDetailPage onto MainNavigation. Each handler
 * disables the tapped view during the push and re-enables it once the awaited push finishes. The
 * constructor sets the page chrome so that only the home button is shown, over the app background
 * image.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.Views
{
    public partial class ContentCoverPage : ContentPageExt
    {
        public ContentCoverPage() : base(false)
        {
            InitializeComponent();

            ShowMenuButton = false;
            ShowHomeButton = true;
			ShowImageAppBackground = true;
            ShowBackButton = false;
            ShowCloseButton = false;
            ShowInfoButton = false;
            AutoNavButtons = false;
            BackgroundImageVerticalOption = LayoutOptions.FillAndExpand;
        }

        /// <summary>
        /// Disabling the sender first stops a second tap from pushing a duplicate detail page while
        /// this push is still in progress.
        /// </summary>
        private async void imgPalazzoFamigliaGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            var images = new List<string>();
            images.Add("storia_Famiglia_palazzo_img1");
            images.Add("storia_Famiglia_palazzo_img2");
            images.Add("storia_Famiglia_palazzo_img3");

            // The paragraph title joins the subtitle and its extension with a single space, and
            // Floor is the string "0", as in the other handler.
            var detail = new CalleRel.Models.ContentDetail
            {
                Title = CalleRel.Resources.AppResources.FAMILY_TITLE,
                ParagraphTitle = CalleRel.Resources.AppResources.FAMILY_SUBTITLE + " " + CalleRel.Resources.AppResources.FAMILY_SUBTITLE_EXT,
                Description = CalleRel.Resources.AppResources.FAMILY_DESCRIPTION,
                ImagesNames = images,
                Floor = "0"
            };
            // The view is re-enabled only after this await, so it stays disabled until PushAsync
            // completes.
            await MainNavigation.PushAsync(new ContentDetailPage(detail));

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Same flow as the handler above, with two image names instead of three.
        /// </summary>
        private async void imgTeglioGR_Tapped(object sender, EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            var images = new List<string>();
            images.Add("storia_teglio_valtellina_img1");
            images.Add("storia_teglio_valtellina_img2");

            var detail = new CalleRel.Models.ContentDetail
            {
                Title = CalleRel.Resources.AppResources.TEGLIO_TITLE,
                ParagraphTitle = CalleRel.Resources.AppResources.TEGLIO_SUBTITLE + " " + CalleRel.Resources.AppResources.TEGLIO_SUBTITLE_EXT,
                Description = CalleRel.Resources.AppResources.TEGLIO_DESCRIPTION,
                ImagesNames = images,
                Floor = "0"
            };
            await MainNavigation.PushAsync(new ContentDetailPage(detail));

            ((View)sender).IsEnabled = true;
        }
    }
}
