/*
 * Shows a searchable, pull-to-refresh list of users from a UsersElementTask. The constructor
 * starts a load, and the refresh command, search icon and search entry each reload using the
 * search text. When the last row scrolls into view, a further page is loaded with the same text.
 * CheckData then picks one of the list, the no-data label or the no-connection label to show.
 * Selecting a user stores its Id as the owner and syncs that user's cloud markers, with sync
 * controls visible until the sync ends.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GartaTo.Models;
using System.Linq;
using GartaTo.Commons.Logic;

namespace CalleRel.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UserSelectionPage : ContentPageExt

    {
        IConnectionListener _connectionListener;
        bool _isRefreshing;
        /// <summary>
        /// Holds the user list and paging state for every load on this page.
        /// </summary>
        private UsersElementTask task = new UsersElementTask();
        public bool IsRefreshing
        {
            // Raises change notification so a binding to IsRefreshing sees the new value.
            set { _isRefreshing = value; OnPropertyChanged("IsRefreshing"); }
            get { return _isRefreshing; }
        }
        double progressValue;

        public UserSelectionPage() : base(false)
        {
            
            InitializeComponent();
            _connectionListener = DependencyService.Get<IConnectionListener>();
            usersView.IsVisible = true;
            _refreshCommand = new Command(RefreshList);
            RefreshList();
            usersView.ItemsSource = task.getElements();
          
            usersView.RefreshCommand = _refreshCommand;
            usersView.ItemAppearing += OnItemAppearing;
            lblSplashInfo.BindingContext = AppData.Instance.SplashViewModel;

        }

        ICommand _refreshCommand;
        public ICommand RefreshCmd => _refreshCommand;
        
        private async void OnItemAppearing(object Sender, ItemVisibilityEventArgs e)
        {
            // Loads a page only when the appearing item is the last element and Page equals
            // PageOld.
            if (task.getElements().ElementAt(task.getElements().Count - 1) == e.Item && task.Page == task.PageOld)
            {
                waitView.IsVisible = true;
                await task.newPage(entrySearch.Text);
                usersView.ItemsSource = task.getElements();
                waitView.IsVisible = false;

            }
               
        }

        async void RefreshList()
        {
            // The chained assignment shows the busy indicator and starts it in one step.
            waitView.IsVisible=waitView.IsRunning = true;
            usersView.IsVisible = false;
            IsRefreshing = true;
            await task.updateElements(entrySearch.Text);
            usersView.ItemsSource = task.getElements();
            IsRefreshing = false;
            // Stops the list's pull-to-refresh spinner once the reload has finished.
            usersView.EndRefresh();
            CheckData();
            waitView.IsVisible=waitView.IsRunning = false;
        }

        void CheckData()
        {
            if (_connectionListener.IsInternetConnectionAvailable())
            {
                if (usersView.ItemsSource != null)
                {
                    // The cast assumes ItemsSource holds an ObservableCollection of User; if
                    // ItemsSource is null while online, no visibility is changed.
                    if (((ObservableCollection<User>)usersView.ItemsSource).Count == 0)
                    {
                        usersView.IsVisible = false;
                        lblNoConnection.IsVisible = false;
                        lblNoData.IsVisible = true;
                    }
                    else
                    {
                        usersView.IsVisible = true;
                        lblNoConnection.IsVisible = false;
                        lblNoData.IsVisible = false;
                    }

                }
            }
            else
            {
                usersView.IsVisible = false;
                lblNoData.IsVisible = false;
                lblNoConnection.IsVisible = true;
            }
        }

        private async void UsersView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
            {
                User selectedUser = (User)e.SelectedItem;
                // OwnerId is set before the sync starts.
                AppData.Instance.OwnerId = selectedUser.Id;
                slSyncControls.IsVisible = true;
                await AppData.Instance.SyncCloudMarkers(selectedUser.Id, new HomePage());
                slSyncControls.IsVisible = false;

            }

        }

        void Label_SizeChanged(object sender, EventArgs e)
        {
            // Assumes the label sits two levels below its ViewCell.
            var currentCell = (Xamarin.Forms.ViewCell)((Label)sender).Parent.Parent;
            Xamarin.Forms.Label txtL = (Label)sender;
            if (txtL.IsVisible && txtL.Text == string.Empty)
            {
                txtL.IsVisible = false;

                // On platforms other than iOS the cell is resized after hiding an empty label, so
                // the row shrinks.
                if (Xamarin.Forms.Device.RuntimePlatform != Device.iOS)
                    currentCell.ForceUpdateSize();
            }
        }

        void NewsView_SizeChanged(object sender, EventArgs e)
        {

        }

        void ViewCell_Appearing(object sender, EventArgs e)
        {

        }

        void imgSearchGR_Tapped(object sender, EventArgs e)
        {
            RefreshList();
        }

        void entrySearch_Completed(object sender, EventArgs e)
        {
            RefreshList();
        }
    }
}
