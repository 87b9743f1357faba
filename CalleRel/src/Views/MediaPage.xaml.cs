/*
 * Shows one media tab as a paged, pull-to-refresh list and sends a tapped item to an audio player
 * page, an external video link or a detail page. The host container must be passed in through
 * SetEmbeddedContentContainer before SetTab runs, because SetTab uses it to build the
 * MediaElementTask that loads elements. After each refresh or next-page load, the task's element
 * collection is bound to the list again. CheckData then decides whether the list, the no-data
 * label or the no-connection label is shown.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

using Plugin.SimpleAudioPlayer;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Image = Xamarin.Forms.Image;
using CalleRel.EmbeddedContent;
using System.ComponentModel;
using GartaTo.Models;

namespace CalleRel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MediaPage : ContentPage, IEmbeddedContentPage
    {
        private const string PLACEHOLDER_VIDEO_NAME = "video_default";
        private const string PLACEHOLDER_AUDIO_NAME = "audio_default";

        private bool _playIsVisible;        
        private bool _isRefreshing;

        private int _currentPage;
        private string _elementId;

        private MediaElementTask task;

        private IEmbeddedContentContainer _listener;
        private double progressValue;
        private ICommand _refreshCommand;

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        /// <summary>
        /// Call this before SetTab. SetTab, CheckData and the selection handler all call into this
        /// container.
        /// </summary>
        public void SetEmbeddedContentContainer(IEmbeddedContentContainer listener)
        {
            this._listener = listener;
        }

        /// <summary>
        /// The setter raises PropertyChanged so bindings update. RefreshList sets this to true for
        /// the length of a reload.
        /// </summary>
        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set
            {
                _isRefreshing = value;
                OnPropertyChanged("IsRefreshing");
            }
        }


        public bool PlayIsVisible
        {
            get { return _playIsVisible; }
            set
            {
                _playIsVisible = value;
                OnPropertyChanged("PlayIsVisible");
            }
        }

        public MediaPage()
        {
            InitializeComponent();
            _isRefreshing = false;
            _playIsVisible = false;
        }

        /// <summary>
        /// Stays null until SetTab creates it. SetTab also assigns it to the list's RefreshCommand,
        /// so pull-to-refresh runs RefreshList.
        /// </summary>
        public ICommand RefreshCmd
        {
            get { return _refreshCommand; }
        }


        public void SetTab(int pageParameter)
        {
            // Each call builds a new task from the container's data provider and the tab
            // parameter.
            this.task = new MediaElementTask(_listener.GetDataProvider(), pageParameter);
            MediaListView.IsVisible = true;
            this.task.SetListener(_listener);
            _refreshCommand = new Command(RefreshList);
            // RefreshList is async void and is not awaited here. The next line binds the
            // collection as it is at this moment, and RefreshList binds it again once its update
            // finishes.
            RefreshList();
            MediaListView.ItemsSource = task.getElements();
            // The play overlay is hidden only on the MediaImmagini tab.
            PlayIsVisible = (pageParameter != PagesParameters.MediaImmagini);
            _currentPage = pageParameter;
            MediaListView.RefreshCommand = _refreshCommand;
            MediaListView.ItemAppearing += OnItemAppearing;
        }

        /// <summary>
        /// Loads the next page when the last element of the task's collection scrolls into view,
        /// but only while task.Page equals task.PageOld. The wait view is shown while the page
        /// loads, and the refreshed collection is then bound to the list again.
        /// </summary>
        private async void OnItemAppearing(object Sender, ItemVisibilityEventArgs e)
        { 
            //aggiunti controlli per avere il caricamento dei dati solo quando sono in una schermata attiva
            if (this.task.getElements().ElementAt(this.task.getElements().Count - 1) == e.Item && this.task.Page == this.task.PageOld)
            {
                waitView.IsVisible = true;
                await this.task.newPage();
                MediaListView.ItemsSource = task.getElements();
                waitView.IsVisible = false;
            }

        }

        /// <summary>
        /// Turns on both the spinner and the refresh state, then awaits the task's reload and binds
        /// the list again. It ends the pull-to-refresh animation before calling CheckData, so what
        /// is shown matches the new item count and connectivity.
        /// </summary>
        private async void RefreshList()
        {
            waitView.IsVisible =waitView.IsRunning = true;
            IsRefreshing = true;
            await task.updateElements();
            MediaListView.ItemsSource = task.getElements();
            IsRefreshing = false;
            MediaListView.EndRefresh();
            CheckData();
            waitView.IsVisible = waitView.IsRunning = false;
        }

        private void Label_SizeChanged(object sender, EventArgs e)
        {
            // Assumes the label sits two levels below its ViewCell in the item template.
            ViewCell cell = (ViewCell)((Label)sender).Parent.Parent;

            Label label = (Label)sender;
            if (label.IsVisible)
            {
                // Hides a visible label whose text is empty and re-measures its cell, so the row
                // shrinks instead of keeping blank space.
                if (label.Text == string.Empty)
                {
                    label.IsVisible = false;

                    cell.ForceUpdateSize();
                }
            }
        }

        /// <summary>
        /// Examples: with no connection, only the no-connection label shows, whatever the data is.
        /// When connected with 0 items, only the no-data label shows. When connected with 5 items,
        /// only the list shows. When connected while ItemsSource is null, visibility is left
        /// unchanged.
        /// </summary>
        private void CheckData()
        {
            if (_listener.isConnectionAvailable())
            {
                if (MediaListView.ItemsSource != null)
                {
                    if (((ObservableCollection<MediaElement>)MediaListView.ItemsSource).Count == 0)
                    {
                        MediaListView.IsVisible = false;
                        lblNoConnection.IsVisible = false;
                        lblNoData.IsVisible = true;
                    }
                    else
                    {
                        MediaListView.IsVisible = true;
                        lblNoConnection.IsVisible = false;
                        lblNoData.IsVisible = false;
                    }
                }
            }
            else
            {
                MediaListView.IsVisible = false;
                lblNoData.IsVisible = false;
                lblNoConnection.IsVisible = true;
            }
        }

        /// <summary>
        /// Selection is cleared at the end so the same item can be tapped again. The null event
        /// this raises is ignored by the first check.
        /// </summary>
        private void MediaListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
            {
                GartaTo.Models.InfoContent content = ((MediaElement)e.SelectedItem).Content;

                String audioUrl = content.AudioUrl;

                if (!string.IsNullOrEmpty(audioUrl))
                {
                    // Replaces one host name in the audio URL with another before the URL is used.
                    audioUrl = audioUrl.Replace("ar.media-origin.example", "cloud.media-mirror.example");
                }

                // On the MediaCori tab, an item with an audio URL opens the audio player page. On
                // iOS the tap does nothing except clear the selection.
                if(_currentPage == PagesParameters.MediaCori && !string.IsNullOrEmpty(audioUrl))
                {
                    if (Device.RuntimePlatform != "iOS")
                    {
                        _listener.ChangePage(Pages.PageAudioPlayer, audioUrl);
                    }
                }
                else if(_currentPage == PagesParameters.MediaVideo)
                {
                    // VideoUrl takes precedence. YoutubeVideoUrl is used only when VideoUrl is
                    // null or empty, and with neither set nothing opens.
                    if(!string.IsNullOrEmpty(content.VideoUrl))
                    {
                        Device.OpenUri(new Uri(content.VideoUrl));
                    }
                    else if(!string.IsNullOrEmpty(content.YoutubeVideoUrl))
                    {
                        Device.OpenUri(new Uri(content.YoutubeVideoUrl));
                    }
                }
                else 
                {
                    // This branch handles every other tab and MediaCori items without an audio
                    // URL. The category and subcategory are written onto the content before it is
                    // handed to the detail page.
                    content.CategoryId = Pages.PageMedia;
                    content.SubCategoryId = DataSubCategory.MediaImmagini;
                    _listener.ChangePage(Pages.PageDetail, content);
                }

                ((ListView)sender).SelectedItem = null;
            }
        }

        private void Image_SizeChanged(object sender, EventArgs e)
        {
            Image image = (Image)sender;
        }

        private void Label_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps the text of whichever label most recently changed its Text.
            if (e.PropertyName == "Text")
            {
                _elementId = ((Label)sender).Text;
            }
        }

        private void MediaListView_SizeChanged(object sender, EventArgs e)
        {
        }

        private void ViewCell_Appearing(object sender, EventArgs e)
        {

        }
    }
}
