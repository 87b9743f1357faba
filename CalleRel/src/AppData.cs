/*
 * Keeps app-wide state in one lazily created singleton, plus static properties that persist user
 * settings in Application.Current.Properties. Each setter writes or removes its key and then
 * starts SavePropertiesAsync. Favourites are kept as one JSON string, so each read gives a new
 * list, and a change is stored only when that list is assigned back. The instance also holds the
 * header skin that pages copy and lazily builds the data provider used by both sync methods. The
 * first sync fetches itineraries, downloads changed ones, checks the files of the rest, then syncs
 * markers and swaps the main page once progress reaches 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using GartaTo.Commons.Data;
using GartaTo.Commons.Logic;
using CalleRel.Models;
using CalleRel.Models.Json;
using CalleRel.ViewModels;
using Itinerary = CalleRel.Models.Itinerary;
using Xamarin.Forms;

namespace CalleRel
{
    public sealed class AppData
    {
        /// <summary>
        /// Handed to the itinerary download routine together with a callback that adds each
        /// reported amount to the splash progress.
        /// </summary>
        private const double INDICATOR_PROGRESS = 12.5;
        /// <summary>
        /// Keys under which the settings below are stored in Application.Current.Properties;
        /// changing one leaves values already saved under the old key unread.
        /// </summary>
        private const string EMAIL_KEY = "email";
        private const string MOTIVATION_KEY = "mot";
        private const string FAVORITES_KEY = "favs";
        private const string PROFILED_KEY = "isProf";
        private const string VISITED_MUSEUM_KEY = "visMus";
        private const string LANG_CODE = "lang";
        private const string SEEN_GAME_TUT = "gameTut";
        public const string ITINERARIES_FILE_NAME = "itineraries";
        public const string INFO_FILE_NAME = "info";

        public static bool IsInterestPointFound { get; set; } = false;

        /// <summary>
        /// Reference to the app, defined in rendering page and geo page.
        /// </summary>
        public Application AppContextOld { get; internal set; }

        /// <summary>
        /// When IsTablet is true the getter returns true whatever is stored; IsTablet is fixed at
        /// false here, so the stored flag decides, a missing key reads as false and a stored value
        /// is cast straight to bool.
        /// </summary>
        public static bool VisitedMuseum
        {
            get
            {
                if (!Instance.IsTablet &&
                    Application.Current.Properties.ContainsKey(VISITED_MUSEUM_KEY))
                {
                    return (bool) Application.Current.Properties[VISITED_MUSEUM_KEY];
                }

                if (Instance.IsTablet)
                {
                    return true;
                }

                return false;
            }
            set
            {
                Application.Current.Properties[VISITED_MUSEUM_KEY] = value;
                // The save is started but not awaited, so the setter returns before the properties
                // reach storage, while the in-memory dictionary already holds the new value; the
                // other setters save the same way.
                Application.Current.SavePropertiesAsync();
            }
        }

        /// <summary>
        /// Force the user to see the game tutorial only the first time he enters in the game section
        /// </summary>
        public static bool SeenGameTutorial
        {
            get => Application.Current.Properties.ContainsKey(SEEN_GAME_TUT);
            set
            {
                Application.Current.Properties[SEEN_GAME_TUT] = value;
                Application.Current.SavePropertiesAsync();
            }
        }

        public static string UserEmail
        {
            get
            {
                // A missing key reads as an empty string; a stored value that is not a string
                // reads as null because of the as cast.
                return
                    Application.Current.Properties.ContainsKey(EMAIL_KEY)
                        ? Application.Current.Properties[EMAIL_KEY] as string
                        : string.Empty;
            }
            set
            {
                // Assigning null deletes the key, so the next read yields an empty string rather
                // than null.
                if (value == null)
                {
                    Application.Current.Properties.Remove(EMAIL_KEY);
                }
                else
                {
                    Application.Current.Properties[EMAIL_KEY] = value;
                }

                Application.Current.SavePropertiesAsync();
            }
        }

        public static int? UserMotivation
        {
            get
            {
                // The stored value goes through ToString and int.Parse, so it reads back whether
                // it was kept as an int or as digit text; a missing key yields -2, not null.
                // Example: after setting 3 it reads 3, after setting null it reads -2.
                return
                    Application.Current.Properties.ContainsKey(MOTIVATION_KEY) ? int.Parse(Application.Current.Properties[MOTIVATION_KEY].ToString()) : -2;
            }
            set
            {
                if (value == null)
                {
                    Application.Current.Properties.Remove(MOTIVATION_KEY);
                }
                else
                {
                    Application.Current.Properties[MOTIVATION_KEY] = value;
                }

                Application.Current.SavePropertiesAsync();
            }
        }

        public static bool IsProfiled
        {
            get
            {
                // The && short-circuit keeps the cast from running when the key is missing, which
                // reads as false.
                return Application.Current.Properties.ContainsKey(PROFILED_KEY) &&
                       (bool) Application.Current.Properties[PROFILED_KEY];
            }
            set
            {
                Application.Current.Properties[PROFILED_KEY] = value;
                Application.Current.SavePropertiesAsync();
            }
        }

        public static List<POI> Favorites
        {
            get
            {
                // The JSON is deserialized on every read, so callers get a fresh list whose
                // changes are lost unless it is assigned back; a missing key yields null, not an
                // empty list.
                return
                    Application.Current.Properties.ContainsKey(FAVORITES_KEY)
                        ? JsonConvert.DeserializeObject<List<POI>>(Application.Current.Properties[FAVORITES_KEY] as string)
                        : null;
            }
            set
            {
                if (value == null)
                {
                    Application.Current.Properties.Remove(FAVORITES_KEY);
                }
                else
                {
                    Application.Current.Properties[FAVORITES_KEY] = JsonConvert.SerializeObject(value);
                }

                Application.Current.SavePropertiesAsync();
            }
        }

        public static string LangIsoCode
        {
            get
            {
                // Double-quote characters are stripped, so a value stored as "en" with its quotes
                // reads as en; a missing key yields null, and the sync method passes that value on
                // as the language.
                return Application.Current.Properties.ContainsKey(LANG_CODE)
                    ? (Application.Current.Properties[LANG_CODE] as string).Replace("\"", "")
                    : null;
            }
            set
            {
                if (value == null)
                {
                    Application.Current.Properties.Remove(LANG_CODE);
                }
                else
                {
                    Application.Current.Properties[LANG_CODE] = value;
                }

                Application.Current.SavePropertiesAsync();
            }
        }

        public bool IsTablet => false;

        /// <summary>
        /// The default logo name is set before SetDefaultSkin because that method copies it into
        /// NavBarLogoImageSource; in the other order the logo would be null. SetDefaultSkin reads
        /// Application.Current.Resources, so the application must exist before Instance is first
        /// read.
        /// </summary>
        public AppData()
        {
            NavBarLogoImageSourceDefault = "header_logo.png";
            SetDefaultSkin();
        }

        public int OwnerId { get; set; }
        public string NavBarLogoImageSourceDefault { get; set; }
        public Color NavBarColor { get; set; }
        public Color NavBarTitleColor { get; set; }
        public string NavBarLogoImageSource { get; set; }
        
        private int _itineraryImageWidth;
        public int ItineraryImageWidth
        {
            get => _itineraryImageWidth;
            set => _itineraryImageWidth = value;
        }
        
        private int _itineraryImageHeight;
        public int ItineraryImageHeight
        {
            get => _itineraryImageHeight;
            set => _itineraryImageHeight = value;
        }
        
        private List<OfflineContentModel> _offlineContent;

        /// <summary>
        /// Built on first read with a single entry and cached, so later reads return the same list
        /// and changes made to it last for the process.
        /// </summary>
        public List<OfflineContentModel> OfflineContent
        {
            get
            {
                if (_offlineContent != null)
                {
                    return _offlineContent;
                }

                _offlineContent = new List<OfflineContentModel>
                {
                    new OfflineContentModel
                    {
                        Url = "https://ar.example/app/credits.aspx?l=",
                        LocalFolderName = "credits_webview",
                        FileName = "index.html",
                        FirstOffline = false,
                        OfflineOnly = false
                    }
                };

                return _offlineContent;
            }
        }

        private SplashViewModel _splashViewModel;
        /// <summary>
        /// Created once on first use; the sync progress callbacks below write to this same view
        /// model.
        /// </summary>
        public SplashViewModel SplashViewModel => _splashViewModel ?? (_splashViewModel = new SplashViewModel());

        private DataProvider _dataProvider;
        /// <summary>
        /// Created on first use from the SQLite, cloud and connection services registered with
        /// DependencyService; later reads reuse the same provider.
        /// </summary>
        public DataProvider DataProvider
        {
            get
            {
                if (_dataProvider is null)
                {
                    var sqLite = DependencyService.Get<ISQLite>();
                    var cloud = DependencyService.Get<ICloudServiceListener>();
                    var con = DependencyService.Get<IConnectionListener>();
                    _dataProvider = new DataProvider(sqLite, cloud, con);
                }
                
                return _dataProvider;
            }
        }

        private static object _syncRoot = new Object();
        private static volatile AppData _instance;
        /// <summary>
        /// Double-checked locking: the volatile field lets readers skip the lock once it is set,
        /// and the second null test inside the lock stops two threads that both saw null from each
        /// building an instance.
        /// </summary>
        public static AppData Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new AppData();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Set by ContentPageExt.HasNotch when the device model appears in NotchDevicesModels.
        /// </summary>
        public bool HasNotch { get; set; }

        /// <summary>
        /// A new list is built on each read; ContentPageExt compares DeviceInfo.Model against it by
        /// exact string match.
        /// </summary>
        public static List<string> NotchDevicesModels => new List<string>
        {
            "iPhone10,3",
            "iPhone10,6",
            "iPhone11,8",
            "iPhone11,2",
            "iPhone11,6"
        };

        /// <summary>
        /// A stop is stored once, matched by Id as the pages read favourites.
        /// </summary>
        public static void AddToFavorites(POI favorite)
        {
            // With nothing stored, a one-item list is created. Reassigning Favorites is what
            // writes the change, because the list read here is a deserialized copy. Example:
            // stored ids 1 and 2, adding Id 2 changes nothing, adding Id 3 appends it.
            List<POI> favs = Favorites;
            if (favs == null)
                favs = new List<POI>{ favorite };
            else if (!favs.Exists(fav => fav.Id == favorite.Id))
                favs.Add(favorite);

            Favorites = favs;
        }

        /// <summary>
        /// Removes every entry with the same Id. With nothing stored it writes an empty list, so
        /// Favorites then reads an empty list instead of null.
        /// </summary>
        public static void RemoveFromFavorites(POI favorite)
        {
            List<POI> favs = Favorites;
            if (favs == null)
                favs = new List<POI>();
            else
                favs.RemoveAll(fav => fav.Id == favorite.Id);

            Favorites = favs;
        }

        /// <summary>
        /// Matches by Title instead of Id and removes only the first match; an unknown title leaves
        /// the list as it was, but it is still written back.
        /// </summary>
        public static void RemoveFromFavorites(string poiTitle)
        {
            List<POI> favs = Favorites;
            if (favs == null)
                favs = new List<POI>();
            else
            {
                var favToRemove = favs.Find(obj => obj.Title == poiTitle);
                if (favToRemove != null)
                {
                    favs.Remove(favToRemove);
                }
            }

            Favorites = favs;
        }
        
        /// <summary>
        /// Declared async void, so callers cannot await it and its exceptions do not reach them.
        /// Steps run in order: the info page content and the itineraries for the current language
        /// are fetched, the changed or new itineraries are found and downloaded, the rest have
        /// their files checked, and then markers are synced.
        /// </summary>
        public async void SyncCloudMarkers(bool onlyLoggedUserMarkers, Page destinationPage = null)
        {
            if (destinationPage == null)
            {
                // Without a target page, a new MainPage becomes the destination once marker sync
                // reports completion.
                destinationPage = new MainPage();
            }
            
            var markerSyncManager = DependencyService.Get<IMarkerSyncManager>();
            await EvvelorRestManager.Instance.GetInfoPageContent(LangIsoCode);
            var currentItineraries = await EvvelorRestManager.Instance.GetItineraries(LangIsoCode);
            var updatedAndNewItineraries = EvvelorRestManager.Instance.GetUpdatedAndNewItineraries();
            var updatedAndNewItineraryList =
                Itinerary.FindModifiedAndNewItineraries(currentItineraries, updatedAndNewItineraries);
            // Except drops the changed and new itineraries, leaving those whose files are only
            // checked, not downloaded.
            var unmodifiedItineraries = currentItineraries.Except(updatedAndNewItineraryList).ToList();

            if (updatedAndNewItineraryList.Count > 0)
            {
                await Itinerary.DownloadAllFilesInItineraries(updatedAndNewItineraryList, INDICATOR_PROGRESS, progress =>
                {
                    Instance.SplashViewModel.Progress += progress;
                });
            }

            if (unmodifiedItineraries.Count > 0)
            {
                // Not awaited, because the method is async void, so its checks can still be
                // running while marker sync proceeds.
                CheckFilesOfUnmodifiedItineraries(unmodifiedItineraries);
            }

            // A report below 1 only sets the splash percentage. A report of 1 or more also sets
            // Application.Current.MainPage to destinationPage on the main thread, unless the
            // current main page already has that type. Example: 0.4 shows 40; 1.0 shows 100 and
            // navigates.
            await DataProvider.SyncCloudMarkers(markerSyncManager, new Progress<double>(progress =>
            {
                if (progress < 1)
                {
                    Instance.SplashViewModel.Progress = progress * 100;
                    return;
                }

                Instance.SplashViewModel.Progress = progress * 100;
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (Application.Current.MainPage.GetType() != destinationPage.GetType())
                        Application.Current.MainPage = destinationPage;
                });
            }), onlyLoggedUserMarkers);
        }

        /// <summary>
        /// Each check is awaited in turn, so files are handled one at a time. Every itinerary gets
        /// its splash and preview images checked. Collection POIs add the audio background, floor
        /// map, audio track and medium size of each gallery image; every other POI type adds the
        /// three game images, with POI and gallery ids tying each file to its item.
        /// </summary>
        private async void CheckFilesOfUnmodifiedItineraries(List<Itinerary> unmodifiedItineraries)
        {
            var fileHelper = new Helpers.FileSaveHelper();
            // Both base folders are resolved once before the loop and reused for every file.
            string imagesDefaultPath = DependencyService.Get<DependencyServices.IFileProvider>().GetFileDefaultPath(FileTypeEnum.Image);
            string audioDefaultPath = DependencyService.Get<DependencyServices.IFileProvider>().GetFileDefaultPath(FileTypeEnum.Audio);
            foreach (Itinerary unmodItn in unmodifiedItineraries)
            {
                // check splash image
                await fileHelper.CheckImage(ImageTypeEnum.ItinerarySplash, imagesDefaultPath,
                    unmodItn.Id,
                    unmodItn.Splash);

                // check preview image
                await fileHelper.CheckImage(ImageTypeEnum.ItineraryPreview, imagesDefaultPath,
                    unmodItn.Id,
                    unmodItn.PreviewImgUrl);

                foreach (POI poi in unmodItn.Pois)
                {
                    if (poi.PoiType == TypeEnum.Collection)
                    {
                        // check audio background of pois
                        await fileHelper.CheckImage(ImageTypeEnum.PoiAudioBackground, imagesDefaultPath,
                            unmodItn.Id,
                            poi.SfondoTracciaAudio, poi.Id);
                        
                        // check floor map image
                        await fileHelper.CheckImage(ImageTypeEnum.FloorMap, imagesDefaultPath,
                            unmodItn.Id,
                            poi.FloorImg, poi.Id);
                        
                        // check audio track
                        await fileHelper.CheckAudio(audioDefaultPath, unmodItn.Id, poi.AudioURI, poi.Id);

                        // check gallery images
                        foreach (BaseImage galleryImg in poi.ImagesList)
                        {
                            await fileHelper.CheckImage(ImageTypeEnum.GalleryImg, imagesDefaultPath,
                                unmodItn.Id,
                                galleryImg.Sizes.Medium, poi.Id, galleryImg.Id);
                        }
                    }
                    else
                    {
                        //check game success image
                        await fileHelper.CheckImage(ImageTypeEnum.GameSuccessBackground, imagesDefaultPath,
                            unmodItn.Id,
                            poi.QuestionImageUrl, poi.Id);

                        //check game clean background image
                        await fileHelper.CheckImage(ImageTypeEnum.GameSuccessCleanBackground, imagesDefaultPath,
                            unmodItn.Id,
                            poi.QuestionCleanSuccessImg, poi.Id);

                        //check marker success image
                        await fileHelper.CheckImage(ImageTypeEnum.MarkerFound, imagesDefaultPath,
                            unmodItn.Id,
                            poi.MarkerSuccessImg, poi.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Awaitable overload that skips the itinerary steps and only syncs markers for the given
        /// owner id, with the same progress and navigation handling.
        /// </summary>
        public async Task SyncCloudMarkers(int ownerId, Page destinationPage = null)
        {
            if (destinationPage == null)
            {
                destinationPage = new MainPage();
            }

            var markerSyncManager = DependencyService.Get<IMarkerSyncManager>();
            await DataProvider.SyncCloudMarkers(markerSyncManager, new Progress<double>(progress =>
            {
                if (progress < 1)
                {
                    Instance.SplashViewModel.Progress = progress * 100;
                    return;
                }

                Instance.SplashViewModel.Progress = progress * 100;
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (Application.Current.MainPage.GetType() != destinationPage.GetType())
                        Application.Current.MainPage = destinationPage;
                });
            }), ownerId);
        }
        
        public void ChangeSkin(GartaTo.Models.AppSkin appSkin)
        {
            // Color.FromHex parses the skin's header colors. The logo becomes the skin's URL,
            // which ApplySkin loads as a URI because it no longer equals the default file name;
            // pages show the change only after they call ApplySkin.
            NavBarColor = Color.FromHex(appSkin.HeaderBackgroundColor);
            NavBarTitleColor = Color.FromHex(appSkin.HeaderFontColor);
            NavBarLogoImageSource = appSkin.HeaderLogoUrl;
        }
        
        public void SetDefaultSkin()
        {
            // Keys missing from the app resources leave the current colors unchanged, while the
            // logo is always reset to the default file name; ContentPageExt calls this when
            // returning to the root from a rendering or geo page.
            ResourceDictionary myResDictionary = Application.Current.Resources;

            if (myResDictionary.ContainsKey("NavBarColor"))
            {
                NavBarColor = (Color) myResDictionary["NavBarColor"];
            }

            if (myResDictionary.ContainsKey("NavBarTitleColor"))
            {
                NavBarTitleColor = (Color) myResDictionary["NavBarTitleColor"];
            }

            NavBarLogoImageSource = NavBarLogoImageSourceDefault;
        }
    }
}
