/*
 * Loads an RSS feed in the app's language and publishes its items as a bindable collection.
 * Loading runs both from the constructor and from RefreshCommand. When there is internet access,
 * an asynchronous web request fetches and parses the feed; when there is none, the view model
 * flags itself as empty and invokes the offline callback, if one is set. Both paths end with
 * IsRefreshing set to false.
 */
using CalleRel.Models;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Input;
using System.Xml.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CalleRel.ViewModels
{
    public class RssViewModel : BaseViewModel
    {
        private const string RSS_FEED_URL_IT = @"http://feeds.example/feed/";
        private const string RSS_FEED_URL_EN = @"http://feeds.example/en/feed/";

        /// <summary>
        /// Starts as an empty collection so bindings never see null before the first load finishes.
        /// </summary>
        private ObservableCollection<RssItem> _shows = new ObservableCollection<RssItem>();
        private bool _isRefreshing;
        private bool _isEmpty;

        private Action _onInternetMissing;

        public ObservableCollection<RssItem> Shows
        {
            get => _shows;
            set
            {
                _shows = value;
                OnPropertyChanged(nameof(Shows));
            }
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                _isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        public bool IsEmpty
        {
            get => _isEmpty;
            set
            {
                _isEmpty = value;
                OnPropertyChanged(nameof(IsEmpty));
            }
        }

        public ICommand RefreshCommand { get; private set; }

        /// <summary>
        /// Only the language code "it" selects the Italian feed; any other code, including null,
        /// gets the English one.
        /// </summary>
        private string RssFeedUrl
        {
            get
            {
                if (AppData.LangIsoCode == "it") return RSS_FEED_URL_IT; else return RSS_FEED_URL_EN;
            }
        }

        public RssViewModel(Action onInternetMissing)
        {
            // The refresh command re-reads RssFeedUrl on each run, so a language change applies at
            // the next refresh.
            RefreshCommand = new Command(() => LoadRssFeed(RssFeedUrl),
                                         () => !IsRefreshing);
            // The first load starts from the constructor; when offline, the page warns once it
            // appears, so the callback is only set for later refreshes.
            LoadRssFeed(RssFeedUrl);
            _onInternetMissing = onInternetMissing;
        }

        public void LoadRssFeed(string url)
        {
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                // The network check only gates the request; a connection that drops afterwards
                // surfaces as an exception inside the callback.
                WebRequest request = HttpWebRequest.Create(url);
                request.BeginGetResponse(
                    args =>
                    {
                        // This callback runs on a background thread, so Shows and IsRefreshing are
                        // set off the UI thread; a failed load is dropped and IsRefreshing is
                        // reset to false.
                        try
                        {
                            var response = request.EndGetResponse(args);
                            // The whole response body is read into a string before parsing.
                            var doc = XDocument.Parse(new StreamReader(response.GetResponseStream()).ReadToEnd());

                            // Only item elements under rss and then channel are read. A document
                            // without an rss or channel element throws here, is caught below, and
                            // leaves Shows unchanged.
                            var shows = from element in doc.Element("rss").Element("channel").Elements("item")
                                        select new RssItem(element);

                            // The collection is replaced in a single assignment, so observers get
                            // one property change rather than one notification per item.
                            Shows = new ObservableCollection<RssItem>(shows.ToList());
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            IsRefreshing = false;
                        }
                    }, null);
            }
            else
            {
                // Offline, the current Shows collection is kept, and IsEmpty marks that no fresh
                // data could be loaded.
                IsEmpty = true;
                IsRefreshing = false;
                _onInternetMissing?.Invoke();
            }
        }
    }
}
