/*
 * Shows a profile card built from an InfoContent and lets the user act on its contact details.
 * ShowContent stores the marker id and passes the content and its group to Init. Init copies the
 * values into private fields, fills the labels, loads the photo and shows only the rows and social
 * icons that have a value. The tap handlers later read those same fields to build URIs for
 * Device.OpenUri. ChangeSkin recolors the frame and the two header labels. Init resets those label
 * colors, so a skin applied before ShowContent loses its font color.
 */
using System;
using System.Threading.Tasks;
using CalleRel.EmbeddedContent;
using GartaTo.Commons.UI;
using GartaTo.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace CalleRel.Views
{	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProfileContentLayout : ContentPageExt, IEmbeddedContentPage, IContentLayout
    {

        #region Private Const

        private const string LINKEDIN_URI = "https://www.linkedin.com/in/";
        private const string FACEBOOK_URI = "https://www.facebook.com";
        private const string TWITTER_URI = "https://twitter.com/";
        private const string GOOGLEPLUS_URI = "https://plus.google.com/";
        private const string INSTAGRAM_URI = "https://www.instagram.com/";
        private const string PINTEREST_URI = "https://pinterest.com/";

        #endregion

        #region Private Members

        /// <summary>
        /// Values from the most recent Init; the tap handlers read them, so a tap always acts on
        /// the content shown last.
        /// </summary>
        private string _profileName;
        private string _profileRole;
        private string _emailAddress;
        private string _phoneNumber;
        private string _mobileNumber;
        private string _skype;
        private string _addressLine1;
        private string _addressLine2;
        private string _organisation;
        private string _jobTitle;
        private string _youtubeLink;
        private string _youtubeText;

        /// <summary>
        /// Social links are kept exactly as the content supplies them and passed straight to new
        /// Uri, so only absolute URLs can be opened.
        /// </summary>
        private string _linkedin;
        private string _twitter;
        private string _facebook;
        private string _googlePlus;
        private string _instagram;
        private string _pinterest;

        /// <summary>
        /// Set by ShowContent from its parameters before Init runs.
        /// </summary>
        private string _markerId;

        /// <summary>
        /// Set through SetEmbeddedContentContainer and used only to show alerts when a Skype or
        /// YouTube link fails to open.
        /// </summary>
        private IEmbeddedContentContainer _listener;

        #endregion

        #region Properties

        public string MarkerId { get => _markerId; set => _markerId = value; }

        #endregion

        #region Constructor

        /// <summary>
        /// Only builds the XAML tree; the labels stay empty until ShowContent calls Init.
        /// </summary>
        public ProfileContentLayout (object content)
        {
            InitializeComponent ();
        }

        #endregion

        #region Public Methods

        public void SetEmbeddedContentContainer(IEmbeddedContentContainer listener)
        {
            _listener = listener;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Does nothing unless content is exactly an InfoContent, because GetType is compared for
        /// equality. A subclass instance or null leaves the previous profile on screen.
        /// </summary>
        private void Init(object content, GartaTo.Models.Content contentGroup)
		{
            if(content != null)
            {
                if(content.GetType() == typeof(GartaTo.Models.InfoContent))
                {
                    InfoContent mContent = content as InfoContent;
                    if(mContent != null)
                    {
                        _profileName = mContent.Title;
                        _profileRole = mContent.Description;
                        _emailAddress = mContent.Email;
                        _phoneNumber = mContent.PhoneNumber;
                        _mobileNumber = string.Empty;
                        _skype = mContent.SkypeAccount;
                        _youtubeText = mContent.YoutubeVideoName;
                        _youtubeLink = mContent.YoutubeVideoUrl;

                        if(contentGroup != null)
                        {
                            _addressLine1 = contentGroup.Title;
                            _organisation = contentGroup.Title;
                        }                        

                        if (!string.IsNullOrEmpty(mContent.AddressName))
                        {
                            _addressLine2 = mContent.AddressName;
                        }
                        
                        _jobTitle = mContent.Description;
                        _linkedin = mContent.LinkedinUrl;
                        _twitter = mContent.TwitterUrl;
                        _facebook = mContent.FacebookUrl;
                        _googlePlus = mContent.GoogleUrl;
                        _instagram = mContent.InstagramUrl;
                        _pinterest = mContent.PinterestUrl;

                        lblProfileName.Text = _profileName;
                        lblProfileRole.Text = _profileRole;
                        lblEmailAddress.Text = _emailAddress;
                        lblPhone.Text = _phoneNumber;
                        lblSkype.Text = _skype;
                        lblYoutube.Text = _youtubeText;
                        lblAddressLine1.Text = _addressLine1;
                        lblAddressLine2.Text = _addressLine2;

                        // Every Init resets these colors, which overrides any font color an
                        // earlier ChangeSkin applied to the two header labels.
                        lblProfileName.TextColor = Color.White;
                        lblProfileRole.TextColor = Color.Black;
                        lblEmailAddress.TextColor = Color.Black;
                        lblPhone.TextColor = Color.Black;
                        lblSkype.TextColor = Color.Black;
                        lblYoutube.TextColor = Color.Black;
                        lblAddressLine1.TextColor = Color.Black;
                        lblAddressLine2.TextColor = Color.Black;

                        // new Uri throws on a malformed ImageUrl. The exception is swallowed and
                        // the photo keeps its previous source.
                        try
						{
							if(!string.IsNullOrEmpty(mContent.ImageUrl)) imgProfile.Source = new UriImageSource { Uri = new Uri(mContent.ImageUrl) };
						}
						catch(Exception e)
						{
						
						}

                        // Each icon is shown only when its link is non-empty, and a hidden icon
                        // cannot be tapped.
                        imgLinkedin.IsVisible = !string.IsNullOrEmpty(_linkedin);
                        imgTwitter.IsVisible = !string.IsNullOrEmpty(_twitter);
						imgFacebook.IsVisible = !string.IsNullOrEmpty(_facebook);
						imgGooglePlus.IsVisible = !string.IsNullOrEmpty(_googlePlus);
						imgInstagram.IsVisible = !string.IsNullOrEmpty(_instagram);
						imgPinterest.IsVisible = !string.IsNullOrEmpty(_pinterest);

                        // The social bar is hidden only when every social icon is, and shown
                        // again for the next content that has one. Grid.Row 1 keeps its "*"
                        // height, so only the icons disappear.
                        socialBarStackLayout.IsVisible = imgLinkedin.IsVisible || imgTwitter.IsVisible || imgFacebook.IsVisible || imgGooglePlus.IsVisible || imgInstagram.IsVisible || imgPinterest.IsVisible;

                        // Each row and its paired view share one visibility, and both are hidden
                        // when the backing value is null or empty.
                        slEmail.IsVisible = bvEmail.IsVisible = !string.IsNullOrEmpty(_emailAddress);
                        slPhone.IsVisible = bvPhone.IsVisible = !string.IsNullOrEmpty(_phoneNumber);
                        slSkype.IsVisible = bvSkype.IsVisible = !string.IsNullOrEmpty(_skype);
                        slYoutube.IsVisible = bvYoutube.IsVisible = !string.IsNullOrEmpty(_youtubeLink);
                        // Both address lines must be present. For example, a group title with no
                        // AddressName on the first content hides the address row.
                        slAddress.IsVisible = bvAddress.IsVisible = (!string.IsNullOrEmpty(_addressLine1) && !string.IsNullOrEmpty(_addressLine2));

                        // Re-measures the grid so that rows hidden or shown above release or take
                        // their space.
                        mainGrid.ForceLayout();
					}
                }
            }
		}

        #endregion

        #region Event Handlers

        void imgAddToContactsGestureRecognizer_Tapped(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// new Uri throws for a null or relative link. The catch ignores it, so the tap does
        /// nothing.
        /// </summary>
        void imgLinkedinGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			try
			{
				Device.OpenUri(new Uri(_linkedin));
			}
			catch (Exception exc)
			{
				//ignore
			}
        }

        void imgTwitterGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			try
			{
				Device.OpenUri(new Uri(_twitter));
			}
			catch (Exception exc)
			{
				//ignore
			}
        }

		void imgFacebookGestureRecognizer_Tapped(object sender, EventArgs e)
		{
			try
			{
				Device.OpenUri(new Uri(_facebook));
			}
			catch (Exception exc)
			{
				//ignore
			}
		}

        void imgGooglePlusGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			try
			{
				Device.OpenUri(new Uri(_googlePlus));
			}
			catch (Exception exc)
			{
				//ignore
			}
        }

        void imgInstagramGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			try
			{
				Device.OpenUri(new Uri(_instagram));
			}
			catch (Exception exc)
			{
				//ignore
			}
        }

		void imgPinterestGestureRecognizer_Tapped(object sender, EventArgs e)
		{
			try
			{
				Device.OpenUri(new Uri(_pinterest));
			}
			catch (Exception exc)
			{
				//ignore
			}
		}

        void emailGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			try
			{
				Device.OpenUri(new Uri(string.Format("mailto:{0}", _emailAddress)));
			}
			catch (Exception exc)
			{
				//ignore
			}
        }

        /// <summary>
        /// Prefixes the stored number with "tel:" and lets the platform handle the URI.
        /// </summary>
        void phoneGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			try
			{
				Device.OpenUri(new Uri(string.Format("tel:{0}", _phoneNumber)));
			}
			catch (Exception exc)
			{
				//ignore
			}
        }

        void mobileGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			try
			{
				Device.OpenUri(new Uri(string.Format("tel:{0}", _mobileNumber)));
			}
			catch (Exception exc)
			{
				//ignore
			}
        }

        /// <summary>
        /// Builds "skype:&lt;account&gt;?call". Any exception from building or opening it is
        /// reported as Skype not being installed.
        /// </summary>
        void skypeGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			try
			{
				Device.OpenUri(new Uri("skype:" + _skype + "?call"));
			}
			catch (Exception exc)
			{
				_listener.DisplayAlert("Errore", "L'app Skype non risulta installata nel dispositivo!", "OK");
			}
        }

        void addressGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			string uri = string.Empty;
			
			switch (Device.RuntimePlatform)
			{
				case Device.iOS:
					uri = "http://maps.apple.com/?q={0}";
					break;
				case Device.Android:
					uri = "geo:0,0?q={0}";
					break;
			}
			
			// Unlike the other handlers, this call has no try/catch, so exceptions from new Uri or
			// OpenUri propagate to the caller.
			Device.OpenUri(new Uri(string.Format(uri, _addressLine2)));
        }

        /// <summary>
        /// Opens the stored video URL. Any failure, including a malformed URL, is reported as
        /// YouTube not being installed.
        /// </summary>
        void youtubeGestureRecognizer_Tapped(object sender, EventArgs e)
        {
			try
			{
				Device.OpenUri(new Uri(_youtubeLink));
			}
			catch (Exception exc)
			{
				_listener.DisplayAlert("Errore", "L'app Youtube non risulta installata nel dispositivo!", "OK");
			}
        }

		#endregion

		#region IContentLayout Implementation

		/// <summary>
		/// Applies only the skin values that are non-empty hex strings, and nothing when the
		/// parameters or their skin are null. It runs synchronously despite returning a Task.
		/// </summary>
		public async Task ChangeSkin(ChangeSkinParameters parameters)
		{
			if(parameters != null && parameters.Skin != null)
			{
				if (! string.IsNullOrEmpty(parameters.Skin.ModalViewBackgroundColor)) frame.BackgroundColor = Color.FromHex(parameters.Skin.ModalViewBackgroundColor);
				if (!string.IsNullOrEmpty(parameters.Skin.ModalViewFontColor))
				{
					lblProfileName.TextColor = Color.FromHex(parameters.Skin.ModalViewFontColor);
					lblProfileRole.TextColor = Color.FromHex(parameters.Skin.ModalViewFontColor);
				}
			}
		}

        /// <summary>
        /// Reads MarkerId and the content from parameters, then rebuilds the whole view through
        /// Init.
        /// </summary>
        public async Task ShowContent(ShowContentParameters parameters)
        {
            MarkerId = parameters.MarkerId;
            Init(parameters.ContentToShow, parameters.ContentGroup);
        }

		#endregion
	}
}
