/*
 * Models an itinerary for data-bound views and handles its offline storage. The constructor maps a
 * JSON itinerary into bindable properties and works out motivation, suggestion state, preview
 * image, type and order. CreateFromFile rebuilds itineraries from the locally saved JSON and
 * points their image and audio properties at local storage paths. FinalizeListForView then moves
 * suggested itineraries to the front and flags the first item of each group.
 * DownloadAllFilesInItineraries saves each itinerary's remote media into a per-itinerary folder
 * and reports progress. FindModifiedAndNewItineraries picks out the itineraries whose ids the REST
 * manager reported as changed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CalleRel.DependencyServices;
using CalleRel.Helpers;
using CalleRel.Models.Json;
using Newtonsoft.Json;
using Xamarin.Forms;
using CalleRel.Models;

namespace CalleRel.Models
{
    /// <summary>
    /// Bindable itinerary: each property setter stores the value and raises OnPropertyChanged so
    /// bound views refresh.
    /// </summary>
    public class Itinerary : BaseViewModel
    {
        int _id;
		/// <summary>
		/// Property-change notifications use hard-coded name strings, so a renamed property must
		/// also have its string updated or bindings stop refreshing.
		/// </summary>
		public int Id
		{
		    get { return _id; }
		    set 
		    {
		        _id = value; 
		        OnPropertyChanged("Id");
		    }
		}

		string _title;
		public string Title
		{
		    get { return _title; }
		    set 
		    {
		        _title = value; 
		        OnPropertyChanged("Title");
		    }
		}

		string _subtitle;
		public string Subtitle
		{
		    get { return _subtitle; }
		    set 
		    {
		        _subtitle = value; 
		        OnPropertyChanged("Subtitle");
		    }
		}

		string _parTitle;
		public string ParagraphTitle
		{
		    get { return _parTitle; }
		    set 
		    {
		        _parTitle = value; 
		        OnPropertyChanged("ParagraphTitle");
		    }
		}

        string _wayTxt;
        public string WayfindText
        {
            get { return _wayTxt; }
            set
            {
                _wayTxt = value;
                OnPropertyChanged("WayfindText");
            }
        }

        DateTime _dt;
		public DateTime Date
		{
		    get { return _dt; }
		    set 
		    {
		        _dt = value; 
		        OnPropertyChanged("Date");
		    }
		}

		DateTime _dtGmt;
		public DateTime DateGmt
		{
		    get { return _dtGmt; }
		    set 
		    {
		        _dtGmt = value; 
		        OnPropertyChanged("DateGmt");
		    }
		}

		DateTime _modGmt;
		public DateTime ModifiedGmt
		{
		    get { return _modGmt; }
		    set 
		    {
		        _modGmt = value; 
		        OnPropertyChanged("ModifiedGmt");
		    }
		}

		string _slug;
		public string Slug
		{
		    get { return _slug; }
		    set 
		    {
		        _slug = value; 
		        OnPropertyChanged("Slug");
		    }
		}

		string _status;
		public string Status
		{
		    get { return _status; }
		    set 
		    {
		        _status = value; 
		        OnPropertyChanged("Status");
		    }
		}

		string _type;
		public string Type
		{
		    get { return _type; }
		    set 
		    {
		        _type = value; 
		        OnPropertyChanged("Type");
		    }
		}

		string _cont;
		public string Content
		{
		    get { return _cont; }
		    set 
		    {
		        _cont = value; 
		        OnPropertyChanged("Content");
		    }
		}

		ObservableCollection<object> _cats;
		public ObservableCollection<object> Categories
		{
		    get { return _cats; }
		    set 
		    {
		        _cats = value; 
		        OnPropertyChanged("Categories");
		    }
		}

		ObservableCollection<Image> _imgs;
		public ObservableCollection<Image> Images
		{
		    get { return _imgs; }
		    set 
		    {
		        _imgs = value; 
		        OnPropertyChanged("Images");
		    }
		}

		ObservableCollection<POI> _pois;
		public ObservableCollection<POI> Pois
		{
		    get { return _pois; }
		    set 
		    {
		        _pois = value; 
		        OnPropertyChanged("Pois");
		    }
		}
        
		string _splash;
        public string Splash
        {
            get { return _splash; }
            set 
            {
                _splash = value; 
                OnPropertyChanged("Splash");
            }
        }
        
        /// <summary>
        /// -1 means no usable motivation; it is also the value used when the JSON motivation is
        /// missing or not numeric.
        /// </summary>
        int _mot = -1;
        public int Motivation
        {
            get { return _mot; }
            set 
            {
                _mot = value; 
                OnPropertyChanged("Motivation");
            }
        }
        
		/// <summary>
		/// True when Motivation equals the user's chosen motivation; set in the constructor and
		/// again by FinalizeListForView.
		/// </summary>
		bool _isSuggested = false;
		public bool IsSuggested
        {
            get { return _isSuggested;}
            set
            {
                _isSuggested = value;
                OnPropertyChanged("IsSuggested");
            }
        }
        
        string _prevImg;
        public string PreviewImgUrl
        {
            get { return _prevImg;}
            set 
            {
                _prevImg = value;
                OnPropertyChanged("PreviewImgUrl");
            }
        }
        
        /// <summary>
        /// Set on only the first suggested item after FinalizeListForView sorts the list.
        /// </summary>
        bool _isFirstSuggested = false;
        public bool IsFirstSuggested
        {
            get { return _isFirstSuggested; }
            set
            {
                _isFirstSuggested = value;
                OnPropertyChanged("IsFirstSuggested");
            }
        }
        
        /// <summary>
        /// Set on only the first non-suggested item after sorting.
        /// </summary>
        bool _isFirstUnsuggested = false;
        public bool IsFirstUnsuggested
        {
            get { return _isFirstUnsuggested; }
            set
            {
                _isFirstUnsuggested = value;
                OnPropertyChanged("IsFirstUnsuggested");
            }
        }

        /// <summary>
        /// Stays Collection unless the constructor finds at least one Game POI.
        /// </summary>
        TypeEnum _itType = TypeEnum.Collection;
        public TypeEnum ItineraryType
        {
            get { return _itType; }
            set
            {
                _itType = value;
                OnPropertyChanged("ItineraryType");
            }
        }
        
		/// <summary>
		/// Sort key for CreateFromFile; it comes from a string in the JSON, and 0 is used when that
		/// string does not parse.
		/// </summary>
		int _order;
        public int Order
        {
            get { return _order; }
            set
            {
                _order = value;
                OnPropertyChanged("Order");
            }
        }
        
		public Itinerary() 
		{
		}
		
		/// <summary>
		/// Copies the JSON fields, wraps the categories, images and POIs in observable collections,
		/// and then derives the computed properties in order: Motivation must be set before
		/// IsSuggested compares against it.
		/// </summary>
		public Itinerary(Json.Itinerary itinerary)
		{
			Id = itinerary.Id;
			Title = itinerary.Title;
			Subtitle = itinerary.Subtitle;
			ParagraphTitle = itinerary.ParagraphTitle;
			WayfindText = itinerary.WayfindText;
			Date = itinerary.Date;
			DateGmt = itinerary.DateGmt;
			ModifiedGmt = itinerary.ModifiedGmt;
			Slug = itinerary.Slug;
			Status = itinerary.Status;
			Type = itinerary.Type;
			Content = itinerary.Content;
			Categories = new ObservableCollection<object>(itinerary.Categories);
			// Image.ComplexImgsFromRaw and POI.ComplexPoiFromRaw turn the raw JSON parts into
			// model objects.
			Images = new ObservableCollection<Image>(Image.ComplexImgsFromRaw(itinerary.Images));
			Pois = new ObservableCollection<POI>(POI.ComplexPoiFromRaw(itinerary.PoiRelation));
			Splash = itinerary.Splash;
            // Traces: "3" gives 3; "abc" fails to parse and becomes -1; null or "" also gives -1.
            if (!string.IsNullOrEmpty(itinerary.Motivation))
            {
                // TryParse writes straight into the backing field, so a successful parse raises no
                // property-change event; on failure it leaves 0, which the next line replaces with
                // -1.
                if (!int.TryParse(itinerary.Motivation, out _mot))
                {
                    Motivation = -1;
                }
            }
            else
            {
                Motivation = -1;
            }

            IsSuggested = false;
            // Only compares when the user has a motivation, so an itinerary with -1 is not
            // suggested to a user without one; a user value of -1 would still match.
            if (AppData.UserMotivation != null)
            {
                if (Motivation == AppData.UserMotivation.GetValueOrDefault())
                {
                    IsSuggested = true;
                }
            }
			// The preview uses the medium size of the first image; with no images PreviewImgUrl
			// stays null.
			if (Images.Count > 0)
			{
				PreviewImgUrl = Images[0].Sizes.Medium;
			}
            // A single Game POI is enough to mark the whole itinerary as Game.
            foreach (var poi in Pois)
            {
                if (poi.PoiType == TypeEnum.Game)
                {
                    ItineraryType = TypeEnum.Game;
                }
            }

            // The return value is ignored: an unparsable or missing Order leaves _order at 0, and
            // no change event is raised.
            int.TryParse(itinerary.Order, out _order);
		}

        /// <summary>
        /// Marks matching itineraries as suggested, then sorts suggested ones to the front.
        /// OrderByDescending is a stable sort, so each group keeps its incoming order; for example,
        /// [A, B*, C, D*] becomes [B*, D*, A, C]. The list is returned as a new object, but the
        /// Itinerary objects are the same ones, changed in place.
        /// </summary>
        public static List<Itinerary> FinalizeListForView(List<Itinerary> itineraries)
        {
            foreach (Itinerary itn in itineraries)
            {
                // Unlike the constructor, this skips a user motivation of -1, and it only ever
                // sets IsSuggested to true, never back to false.
                if (AppData.UserMotivation != null && AppData.UserMotivation > -1)
                {
                    if (itn.Motivation == AppData.UserMotivation.GetValueOrDefault())
                    {
                        itn.IsSuggested = true;
                    }
                }
            }

            List<Itinerary> correctOrderList = itineraries.OrderByDescending(arg => arg.IsSuggested).ToList();
            // setting IsFirstSuggested
            try
            {
                // When no item is suggested, FirstOrDefault returns null and the resulting
                // exception is caught, so no flag is set; the same holds below when every item is
                // suggested.
                correctOrderList.FirstOrDefault(itn => itn.IsSuggested).IsFirstSuggested = true;
            }
            catch (Exception e) { }
            // setting IsFirstUnsuggested
            try
            {
                correctOrderList.FirstOrDefault(itn => !itn.IsSuggested).IsFirstUnsuggested = true;
            }
            catch (Exception e) { }
            
            return correctOrderList;
        }

        /// <summary>
        ///     Returns a list of Itineraries from .txt file contained in local storage.
        /// </summary>
        public static List<Itinerary> CreateFromFile()
        {
            var itineraries = new List<Itinerary>();

            string fileContent = DependencyService.Get<IFileProvider>().GetFileAsString("itineraries_" + AppData.LangIsoCode + ".txt");
            if (!string.IsNullOrEmpty(fileContent))
            {
                var jsonList = JsonConvert.DeserializeObject<List<Json.Itinerary>>(fileContent);

                foreach (Json.Itinerary jitn in jsonList)
                {
                    Itinerary itn = new Itinerary(jitn);
                    // Replaces the remote URLs copied by the constructor with local storage paths,
                    // so the views show the downloaded copies.
                    itn = AddFilePathsToItinerary(itn);
                    itineraries.Add(itn);
                }
            }
            itineraries = itineraries.OrderBy(x => x.Order).ToList();
            // The suggestion reordering is applied only to profiled users with a real motivation;
            // everyone else gets the plain Order sort.
            if (AppData.IsProfiled)
            {
                if (AppData.UserMotivation != null && AppData.UserMotivation > -1)
                {
                    itineraries = FinalizeListForView(itineraries);
                }
            }

            return itineraries;
        }

        /// <summary>
        /// Builds local paths under per-itinerary folders: for itinerary 5 and POI 12, the floor
        /// map becomes &lt;imageRoot&gt;/5/12/FloorMap.jpg and the audio
        /// &lt;audioRoot&gt;/5/12/Audio.wav. The file names come from the same ImageTypeEnum values
        /// and ids that DownloadAllFilesInItineraries passes to FileSaveHelper.
        /// </summary>
        static Itinerary AddFilePathsToItinerary(Itinerary itinerary)
        {
            var imagesDefaultPath =
                System.IO.Path.Combine(
                    DependencyService.Get<IFileProvider>().GetFileDefaultPath(FileTypeEnum.Image),
                    itinerary.Id.ToString());
            var audioDefaultPath =
                System.IO.Path.Combine(
                    DependencyService.Get<IFileProvider>().GetFileDefaultPath(FileTypeEnum.Audio),
                    itinerary.Id.ToString());
            
            // The itinerary's own images sit directly in its folder, not in a POI subfolder.
            itinerary.Splash = System.IO.Path.Combine(imagesDefaultPath,
                ImageTypeEnum.ItinerarySplash.ToString() + ".jpg");
            itinerary.PreviewImgUrl =
                System.IO.Path.Combine(imagesDefaultPath, ImageTypeEnum.ItineraryPreview.ToString() + ".jpg");
            
            foreach (POI poi in itinerary.Pois)
            {
                // Collection POIs get an audio background, floor map, audio file and gallery
                // images; every other POI type is treated as a game and gets its three game images
                // instead.
                if (poi.PoiType == TypeEnum.Collection)
                {
                    poi.SfondoTracciaAudio = System.IO.Path.Combine(
                        imagesDefaultPath,
                        poi.Id.ToString(),
                        ImageTypeEnum.PoiAudioBackground.ToString() + ".jpg");
                    poi.FloorImg = System.IO.Path.Combine(
                        imagesDefaultPath,
                        poi.Id.ToString(),
                        ImageTypeEnum.FloorMap.ToString() + ".jpg");
                    poi.AudioURI =
                        System.IO.Path.Combine(
                            audioDefaultPath,
                            poi.Id.ToString(),
                            "Audio.wav");

                    // Gallery images get one more folder level for the image id, for example
                    // <imageRoot>/5/12/40/GalleryImg.jpg.
                    if (poi.ImagesList != null)
                    {
                        foreach (BaseImage img in poi.ImagesList)
                        {
                            img.Url = System.IO.Path.Combine(
                                imagesDefaultPath,
                                poi.Id.ToString(),
                                img.Id.ToString(),
                                ImageTypeEnum.GalleryImg.ToString() + ".jpg");
                        }
                    }
                }
                else
                {
                    poi.QuestionImageUrl = System.IO.Path.Combine(
                        imagesDefaultPath,
                        poi.Id.ToString(),
                        ImageTypeEnum.GameSuccessBackground.ToString() + ".jpg");
                    poi.QuestionCleanSuccessImg = System.IO.Path.Combine(
                        imagesDefaultPath,
                        poi.Id.ToString(),
                        ImageTypeEnum.GameSuccessCleanBackground.ToString() + ".jpg");
                    poi.MarkerSuccessImg = System.IO.Path.Combine(
                        imagesDefaultPath,
                        poi.Id.ToString(),
                        ImageTypeEnum.MarkerFound.ToString() + ".jpg");
                }
                // Links each POI back to its parent itinerary id, which is set here for POIs of
                // both kinds.
                poi.ItineraryId = itinerary.Id;
            }

            itinerary.Pois.OrderByDescending(poi => poi.Id);

            return itinerary;
        }
        
        /// <summary>
        /// Saves every remote image and audio file named by the given itineraries into local
        /// storage and returns false if any save reported failure. onProgressChanged receives the
        /// same indicatorProgress value each time, so the caller decides how far to move the
        /// indicator.
        /// </summary>
        public static async Task<bool> DownloadAllFilesInItineraries(List<Itinerary> itns, double indicatorProgress, Action<double> onProgressChanged = null)
        {
            var results = new List<bool>();
            var saveHelper = new FileSaveHelper();
            var imagesDefaultPath =
                DependencyService.Get<IFileProvider>().GetFileDefaultPath(FileTypeEnum.Image);
            var audioDefaultPath =
                DependencyService.Get<IFileProvider>().GetFileDefaultPath(FileTypeEnum.Audio);
                                    
            // calculating how many files we'll save locally
            float filesToSwapImage = 0;
            int filesInDownloadCounter = 0;
            // The first pass only counts files, with the same per-kind counts used in the download
            // loop, so the progress step size is known before downloading starts.
            foreach (Itinerary itn in itns)
            {
                filesInDownloadCounter += 2; // itn splash + preview img
                foreach (POI poi in itn.Pois)
                {
                    if (poi.PoiType == TypeEnum.Collection)
                    {
                        filesInDownloadCounter += 3; // map + audio background + audio file
                        foreach (BaseImage img in poi.ImagesList)
                        {
                            filesInDownloadCounter += 1; // gallery images
                        }
                    }
                    else
                    {
                        filesInDownloadCounter += 3; // marker + success + clean success image
                    }
                }
            }
            /* the progress indicator is updated each time about an eighth of all files has been downloaded */
            if (filesInDownloadCounter > 0)
            {
                // Integer division happens before the float conversion: 20 files give 20 / 8 = 2,
                // and fewer than 8 files give 0, so then every POI triggers a progress update.
                filesToSwapImage = filesInDownloadCounter / 8;
            }
            
            var downloadedFiles = 0;
            foreach (Itinerary itn in itns)
            {
                // Clears the itinerary's old image and audio folders first, so files for POIs or
                // images that no longer exist do not remain.
                await saveHelper.DeleteFolder(imagesDefaultPath, itn.Id);
                await saveHelper.DeleteFolder(audioDefaultPath, itn.Id);
                // The itinerary's current Splash and PreviewImgUrl values are passed as the
                // download sources.
                var splashSaveRes =
                    await saveHelper.SaveImageInStorage(itn.Splash, itn.Id, ImageTypeEnum.ItinerarySplash);
                var previewSaveRes = 
                    await saveHelper.SaveImageInStorage(itn.PreviewImgUrl, itn.Id, ImageTypeEnum.ItineraryPreview);
                downloadedFiles += 2;
                results.Add(splashSaveRes);
                results.Add(previewSaveRes);
                
                foreach (POI poi in itn.Pois)
                {
                    var poiBkgSaveRes = false;
                    if (poi.PoiType == TypeEnum.Collection)
                    {
                        poiBkgSaveRes = await saveHelper.SaveImageInStorage(
                            poi.SfondoTracciaAudio,
                            itn.Id,
                            ImageTypeEnum.PoiAudioBackground,
                            poi.Id);
                        var mapSaveRes = await saveHelper.SaveImageInStorage(
                            poi.FloorImg,
                            itn.Id, 
                            ImageTypeEnum.FloorMap,
                            poi.Id);
                        var audioSaveRes = await saveHelper.SaveAudioInStorage(
                            poi.AudioURI,
                            itn.Id,
                            poi.Id);
                        downloadedFiles += 3;
                        results.Add(mapSaveRes);
                        results.Add(audioSaveRes);
                        // although these images are shown as thumbs, they are saved as full images and we downloaded them in the ImagesList
                        // for being visualized to ALL user only in the gallery
                        foreach (BaseImage img in poi.ImagesList)
                        {
                            var imgSaveRes = await saveHelper.SaveImageInStorage(
                                img.Sizes.Medium, 
                                itn.Id, 
                                ImageTypeEnum.GalleryImg,
                                poi.Id,
                                img.Id);
                            downloadedFiles += 1;
                            results.Add(imgSaveRes);
                        }
                    }
                    else
                    {
                        poiBkgSaveRes = await saveHelper.SaveImageInStorage(
                            poi.QuestionImageUrl,
                            itn.Id,
                            ImageTypeEnum.GameSuccessBackground,
                            poi.Id);
                        // The three game images share one result via &=, so the whole POI counts
                        // as failed if any of them fails; a collection POI adds its map, audio and
                        // each gallery image as separate results.
                        poiBkgSaveRes &= await saveHelper.SaveImageInStorage(
                            poi.QuestionCleanSuccessImg,
                            itn.Id,
                            ImageTypeEnum.GameSuccessCleanBackground,
                            poi.Id);
                        poiBkgSaveRes &= await saveHelper.SaveImageInStorage(
                            poi.MarkerSuccessImg,
                            itn.Id,
                            ImageTypeEnum.MarkerFound,
                            poi.Id);
                        downloadedFiles += 3;
                    }
                    // For collection POIs this adds the audio background result; for game POIs it
                    // adds the combined result of the three images.
                    results.Add(poiBkgSaveRes);

                    // Progress is checked once per POI, not per file, and the counter resets after
                    // each report, so a POI with many gallery images can go well past the step in
                    // one go.
                    if (downloadedFiles >= filesToSwapImage)
                    {
                        onProgressChanged?.Invoke(indicatorProgress);
                        downloadedFiles = 0;
                    }
                }
            }
            // One last report after the loop, even if the final step was not reached.
            onProgressChanged?.Invoke(indicatorProgress);
            // A single failed save makes the whole call return false, though the other files stay
            // saved.
            if (results.Contains(false)) return false;
            return true;
        }

        /// <summary>
        /// Returns the itineraries whose ids appear in the list, in the list's order; ids with no
        /// matching itinerary are skipped, a repeated id adds the same itinerary twice, and a null
        /// argument gives an empty list.
        /// </summary>
        public static List<Itinerary> FindModifiedAndNewItineraries(List<Itinerary> itineraries, List<int> modAndNewItnsId)
        {
            var ret = new List<Itinerary>();
            if (itineraries == null || modAndNewItnsId == null)
            {
                return ret;
            }
            foreach (var modNewItnId in modAndNewItnsId)
            {
                try
                {
                    // First throws InvalidOperationException when nothing matches, and the catch
                    // turns that into a skip.
                    Itinerary modAndNew = itineraries.First(arg => arg.Id == modNewItnId);
                    ret.Add(modAndNew);
                }
                catch (InvalidOperationException e)
                {
                    // no itinerary with such an id("modNewItnId" variable)
                }
            }

            return ret;
        }
    }
}
