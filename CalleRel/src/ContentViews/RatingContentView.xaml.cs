using CalleRel.Models;
using CalleRel.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalleRel.ContentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RatingContentView : ContentView
    {
        #region constants
        /// <summary>
        /// These names must match the image file names used as Source in the XAML. The stars start
        /// as this empty image before any tap.
        /// </summary>
        private const string EMPTY_STAR_ICON = "star_empty";
        /// <summary>
        /// Image resource shown for each star up to and including the tapped one.
        /// </summary>
        private const string FULL_STAR_ICON = "star_full";
        #endregion constants

        #region properties
        /// <summary>
        /// Gets the path rating.
        /// </summary>
        public int PathRating { get; private set; }
        /// <summary>
        /// Gets the experience rating.
        /// </summary>
        public int ExperienceRating { get; private set; }
        /// <summary>
        /// Gets the hospitality rating.
        /// </summary>
        public int HospitalityRating { get; private set; }
        /// <summary>
        /// Gets the clarity rating.
        /// </summary>
        public int ClarityRating { get; private set; }
        /// <summary>
        /// Gets the app rating.
        /// </summary>
        public int AppRating { get; private set; }
        /// <summary>
        /// Gets or sets the father page.
        /// </summary>
        public Page FatherPage { get; set; }
        #endregion properties

        #region events
        /// <summary>
        /// Called when [on thank you pressed].
        /// </summary>
        public System.Action OnThankYouPressed;
        #endregion events

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RatingContentView"/> class.
        /// </summary>
        public RatingContentView()
        {
            // Creates the named star images and the confirm frame that every tap handler below
            // writes to. Those fields are not usable before this call.
            InitializeComponent();
        }
        #endregion constructor

        #region path
        /// <summary>
        /// Handles the Tap event of the ImgPathStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgPathStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Every handler sets all five images in its row, not just the one tapped, so the row
            // always shows exactly as many full stars as the rating. Example: tapping the first
            // star after a five-star choice empties stars two to five. A rating can move between 1
            // and 5 but never back to 0.
            imgPathStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathTwoStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgPathThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgPathFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgPathFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            // The rating equals the position of the tapped star: 1 here, up to 5 for the last
            // star.
            PathRating = 1;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgPathTwoStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgPathTwoStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Two full, three empty, so any earlier higher choice is cleared.
            imgPathStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgPathFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgPathFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            PathRating = 2;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgPathThreeStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgPathThreeStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Three full, two empty. Example: a row that showed 5 drops to 3 full stars.
            imgPathStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgPathFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            PathRating = 3;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgPathFourStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgPathFourStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Four full and the last one empty.
            imgPathStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            PathRating = 4;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgPathFiveStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgPathFiveStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // All five full, the highest rating the row allows.
            imgPathStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgPathFiveStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            PathRating = 5;

            ((View)sender).IsEnabled = true;
        }
        #endregion path

        #region clarity
        /// <summary>
        /// Handles the Tap event of the ImgClarityStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgClarityStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Same pattern as the path row: all five images are rewritten so the row matches
            // ClarityRating after any earlier choice.
            imgClarityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityTwoStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgClarityThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgClarityFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgClarityFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            ClarityRating = 1;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgClarityTwoStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgClarityTwoStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Two full, three empty, giving ClarityRating 2.
            imgClarityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgClarityFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgClarityFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            ClarityRating = 2;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgClarityThreeStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgClarityThreeStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            imgClarityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgClarityFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            ClarityRating = 3;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgClarityFourStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgClarityFourStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            imgClarityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            ClarityRating = 4;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgClarityFiveStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgClarityFiveStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // All five full, giving ClarityRating 5.
            imgClarityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgClarityFiveStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            ClarityRating = 5;

            ((View)sender).IsEnabled = true;
        }
        #endregion clarity

        #region experience
        /// <summary>
        /// Handles the Tap event of the ImgExpStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgExpStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Same pattern for the experience row. Each tap rewrites all five images and sets
            // ExperienceRating to the tapped position.
            imgExpStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpTwoStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgExpThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgExpFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgExpFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            ExperienceRating = 1;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgExpTwoStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgExpTwoStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            imgExpStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgExpFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgExpFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            ExperienceRating = 2;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgExpThreeStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgExpThreeStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Three full, two empty, giving ExperienceRating 3.
            imgExpStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgExpFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            ExperienceRating = 3;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgExpFourStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgExpFourStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            imgExpStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            ExperienceRating = 4;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgExpFiveStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgExpFiveStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // All five full, giving ExperienceRating 5.
            imgExpStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgExpFiveStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            ExperienceRating = 5;

            ((View)sender).IsEnabled = true;
        }
        #endregion experience

        #region hospitality
        /// <summary>
        /// Handles the Tap event of the ImgHospitalityStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgHospitalityStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Same pattern for the hospitality row. All five images are reset so the display
            // matches HospitalityRating.
            imgHospitalityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityTwoStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgHospitalityThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgHospitalityFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgHospitalityFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            HospitalityRating = 1;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgHospitalityTwoStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgHospitalityTwoStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            imgHospitalityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgHospitalityFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgHospitalityFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            HospitalityRating = 2;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgHospitalityThreeStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgHospitalityThreeStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Three full, two empty, giving HospitalityRating 3.
            imgHospitalityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgHospitalityFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            HospitalityRating = 3;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgHospitalityFourStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgHospitalityFourStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            imgHospitalityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            HospitalityRating = 4;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgHospitalityFiveStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgHospitalityFiveStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // All five full, giving HospitalityRating 5.
            imgHospitalityStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgHospitalityFiveStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            HospitalityRating = 5;

            ((View)sender).IsEnabled = true;
        }
        #endregion hospitality

        #region app
        /// <summary>
        /// Handles the Tap event of the ImgAppStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgAppStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Same pattern for the app row. All five images are rewritten and AppRating is set to
            // the tapped position.
            imgAppStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppTwoStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgAppThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgAppFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgAppFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            AppRating = 1;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgAppTwoStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgAppTwoStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            imgAppStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppThreeStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgAppFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgAppFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            AppRating = 2;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgAppThreeStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgAppThreeStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Three full, two empty, giving AppRating 3.
            imgAppStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppFourStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            imgAppFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            AppRating = 3;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgAppFourStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgAppFourStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            imgAppStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppFiveStar.Source = ImageSource.FromFile(EMPTY_STAR_ICON);
            AppRating = 4;

            ((View)sender).IsEnabled = true;
        }

        /// <summary>
        /// Handles the Tap event of the ImgAppFiveStar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void imgAppFiveStar_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // All five full, giving AppRating 5.
            imgAppStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppTwoStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppThreeStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppFourStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            imgAppFiveStar.Source = ImageSource.FromFile(FULL_STAR_ICON);
            AppRating = 5;

            ((View)sender).IsEnabled = true;
        }
        #endregion app

        #region internet
        /// <summary>
        /// Shows the popup no connection.
        /// </summary>
        private async void ShowPopupNoConnection()
        {
            // The alert is awaited before the pop below. The page is therefore removed only after
            // the user has dismissed the message.
            await (FatherPage as ContentPageExt)?.DisplayAlert(AppResources.ERROR, AppResources.WARN_INTERNET, "OK");

            // Pops the page on top of MainNavigation, taking the user away from the rating screen
            // after a failed send.
            await (FatherPage as ContentPageExt)?.MainNavigation.PopAsync();
        }
        #endregion internet

        #region confirm button
        /// <summary>
        /// Handles the Tap event of the BtnConfirm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private async void btnConfirm_Tapped(object sender, System.EventArgs e)
        {
            ((View)sender).IsEnabled = false;

            // Check internet connection
            NetworkAccess networkAccess = Connectivity.NetworkAccess;

            // Unknown is handled like None, so an undetermined network state blocks sending. Any
            // other state, such as local or constrained access, goes on to the request.
            if (networkAccess == NetworkAccess.Unknown || networkAccess == NetworkAccess.None)
            {
                // FatherPage must be assigned before the user can tap confirm, because it is used
                // directly here. The alert is awaited, so the button stays disabled until the user
                // closes it.
                await FatherPage.DisplayAlert(AppResources.ERROR, AppResources.WARN_INTERNET, "OK");

                ((View)sender).IsEnabled = true;

                // Returning here sends nothing and keeps all five ratings and star images. The
                // user can tap confirm again once a connection is back.
                return;
            }

            // The e-mail is read when confirm is tapped, not when the view is built. So it
            // reflects the user data current at that moment.
            string email = AppData.UserEmail;

            // The five scores go in the order experience, hospitality, app, path, clarity, which
            // is not the order the rows appear on screen. Keep this argument order as it is when
            // editing either side. A category the user never tapped is still 0, the int default,
            // and is sent as 0 because nothing here checks for it. The e-mail is passed through as
            // read above.
            if (await EvvelorRestManager.Instance.SetRating(email, ExperienceRating, HospitalityRating, AppRating, PathRating, ClarityRating))
            {
                // On success this view does nothing else itself: it neither pops the page nor
                // resets the stars. Whatever follows is up to the subscriber. With no subscriber
                // the ?. makes this a no-op.
                OnThankYouPressed?.Invoke();
            }
            else
            {
                // ShowPopupNoConnection is async void and is not awaited. The line below
                // re-enables the confirm button straight away, while the alert may still be open.
                // The page is popped from the navigation stack only after the user dismisses that
                // alert.
                ShowPopupNoConnection();
            }

            ((View)sender).IsEnabled = true;
        }
        #endregion
    }
}
