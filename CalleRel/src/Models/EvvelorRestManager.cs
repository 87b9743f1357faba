/*
 * Fetches museum content over HTTP as JSON, turns it into model objects, and keeps a raw copy of
 * each JSON file in local storage through the platform IFileProvider. GET requests use one shared
 * HttpClient rooted at BASE_URL. Profile and rating posts each build their own client rooted at
 * POST_URL. While loading itineraries, it compares them with the previously saved copy and
 * remembers which ids are new or modified; GetUpdatedAndNewItineraries returns that list, so it is
 * only filled after GetItineraries has run. Every network method catches all exceptions and
 * returns an empty list, a default object, Stream.Null or false instead of throwing.
 */
using System.Collections.Generic;
using System.IO;
using CalleRel.Models.Json;
using System;
using System.Linq;
using Xamarin.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using CalleRel.DependencyServices;
using Device = Xamarin.Forms.Device;

namespace CalleRel.Models
{
    public class EvvelorRestManager
    {
        /// <summary>
        /// Relative names such as "itinerario_it.json" or "poi/7" in the GET calls below are
        /// resolved against this base address.
        /// </summary>
        public const string BASE_URL = "http://www.museum-content.example/wp-content/uploads/json/";
        public const string POST_URL = "http://www.museum-content.example/";
        /// <summary>
        /// Ids of itineraries that are new or have a newer ModifiedGmt than the saved copy, with
        /// modified ids first and new ids after; null until GetItineraries reaches its comparison
        /// step.
        /// </summary>
        List<int> _modAndNewItineraries;
		/// <summary>
		/// Static, so every instance shares one client; it is replaced each time the constructor
		/// runs.
		/// </summary>
		protected static HttpClient _httpClient;

        public EvvelorRestManager()
        {
            _httpClient = CreateHttpClient();
        }

		private static object _syncRoot = new object();
		private static volatile EvvelorRestManager _instance;
		/// <summary>
		/// Lazily created singleton using double-checked locking: the unlocked null test skips the
		/// lock once the instance exists, and the second test inside the lock stops two threads
		/// that both saw null from each building one; volatile keeps a half-published reference
		/// from being read.
		/// </summary>
		public static EvvelorRestManager Instance 
		{ 
			get 
			{
				if(_instance == null)
    			{
					lock (_syncRoot)
    				{
    					if (_instance == null)
						{
							_instance = new EvvelorRestManager();
						}
    				}
				}
				return _instance;
			}
		}

		/// <summary>
		/// Downloads the itinerary list for the given culture and maps each JSON item to a
		/// view-model Itinerary; a failed status or any exception yields an empty list, or the
		/// items built so far if the failure comes mid-loop.
		/// </summary>
		public async Task<List<Itinerary>> GetItineraries(string culture)
		{
            var itns = new List<Itinerary>();
            try
            {
                var response = await _httpClient.GetAsync("itinerario_" + culture + ".json");
                if (response.IsSuccessStatusCode)
                {
                    String jsonContent = await response.Content.ReadAsStringAsync();
                    var itineraries = JsonConvert.DeserializeObject<List<Json.Itinerary>>(jsonContent);

                    // Must run before SaveFile below, because it reads the saved file to find
                    // changes; saving first would make it compare the new data with itself and
                    // report nothing as modified.
                    _modAndNewItineraries = UpdatedItinerariesIds(itineraries);

                    // The raw JSON, not the mapped objects, is stored so Itinerary.CreateFromFile
                    // can rebuild the list offline.
                    DependencyService.Get<IFileProvider>().SaveFile(FileTypeEnum.File, jsonContent, "itineraries_" + culture + ".txt");

                    foreach (Json.Itinerary jsonItn in itineraries)
                    {
                        var itinerary = new Itinerary(jsonItn);
                        itns.Add(itinerary);
                    }
                }
            }
            catch (Exception e) {}
            return itns;
		}

		/// <summary>
		/// Fetches one point of interest by id; a failed request or exception returns a freshly
		/// constructed, empty POI rather than null.
		/// </summary>
		public async Task<POI> GetPoi(int id)
		{
            var poi = new POI();
            try {
                var response = await _httpClient.GetAsync(string.Format("poi/{0}", id));
			    if (response.IsSuccessStatusCode)
                {
				    var jsonPoi = JsonConvert.DeserializeObject<Json.Poi>(await response.Content.ReadAsStringAsync());
				    poi = new POI(jsonPoi);
			    }        
            }
            catch (Exception e) {}
            return poi;
		}

		/// <summary>
		/// Downloads info-page entries for the culture, deserializing straight into InfoPageContent
		/// and caching the raw JSON as "info_&lt;culture&gt;.txt"; returns an empty list on
		/// failure.
		/// </summary>
		public async Task<List<InfoPageContent>> GetInfoPageContent(string culture)
		{
            var infoCont = new List<InfoPageContent>();
            try {
                var response = await _httpClient.GetAsync("info_" + culture + ".json");
                if (response.IsSuccessStatusCode)
                {
                    var jsonContent = await response.Content.ReadAsStringAsync();
                    infoCont = JsonConvert.DeserializeObject<List<InfoPageContent>>(jsonContent);

                    DependencyService.Get<IFileProvider>().SaveFile(FileTypeEnum.File, jsonContent, "info_" + culture + ".txt");
                }
            }
            catch (Exception e) {}
            return infoCont;
        }

        /// <summary>
        /// Downloads the whole resource synchronously with WebClient and wraps the bytes in a
        /// MemoryStream, so the caller gets a seekable stream; any error returns Stream.Null, which
        /// reads as empty.
        /// </summary>
        public async Task<Stream> DownloadFile(string url)
        {
            var stream = System.IO.Stream.Null;
            try
            {
                using (var myWebClient = new System.Net.WebClient())
                {
                    stream = new MemoryStream(myWebClient.DownloadData(new Uri(url)));
                    return stream;
                }
            }
            catch (Exception e) { }
            return stream;
        }

		/// <summary>
		/// Posts the user profile as JSON to profiling.php; the enums are sent by their names.
		/// Returns true only when the call succeeds and the server body is exactly "1".
		/// </summary>
		public async Task<bool> SetProfile(string email, AgeEnum age, string country, string region, string province, MotivationEnum motivation)
		{
            var httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(POST_URL);
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var profReq = new Json.ProfilationRequest {
                Email = email,
                Age = age.ToString(),
                Origin = country,
                Region = region,
                Province = province,
                Motivation = motivation.ToString()
            };

            try
            {
                var jsonProfReq = JsonConvert.SerializeObject(profReq);
                var response = await httpClient.PostAsync("profiling.php", new StringContent(jsonProfReq, Encoding.UTF8, "application/json"));
                if (response.IsSuccessStatusCode)
                {
                    var res = await response.Content.ReadAsStringAsync();
                    // A success status with any other body, for example "0" or "1\n", still counts
                    // as a failure.
                    if (res == "1")
                    {
                        return true;
                    }
                }
            }
            catch (Exception e) { }
            return false;
		}

        /// <summary>
        /// Posts the five ratings as JSON to rating.php; unlike SetProfile, the outcome depends
        /// only on the HTTP status and the body is not read.
        /// </summary>
        public async Task<bool> SetRating(string email, int experience, int hospitality, int application,
            int path, int clarity)
        {
            var httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(POST_URL);
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var ratingReq = new Json.RatingRequest {
                Experience = experience,
                Clarity = clarity,
                Application = application,
                Path = path,
                Hospitality = hospitality,
            };

            try
            {
                var jsonRatingReq = JsonConvert.SerializeObject(ratingReq);
                var response = await httpClient.PostAsync("rating.php",
                    new StringContent(jsonRatingReq, Encoding.UTF8, "application/json"));
                if (response.IsSuccessStatusCode)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
            }

            return false;
        }

        /*
         *  PRIVATE METHODS
         */

		private HttpClient CreateHttpClient()
        {
			// Base client for all GET calls; it asks for JSON responses through the Accept header.
			var httpClient = new HttpClient { BaseAddress = new Uri(BASE_URL) };
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return httpClient;
		}

        /// <summary>
        /// Copies a stream into a byte array. It reads in chunks the size of stream.Length, so the
        /// stream must support Length; a zero-length stream gives a zero-size buffer, the first
        /// Read returns 0, and an empty array comes back.
        /// </summary>
        public static byte[] StreamToByteArray(Stream stream)
        {
            byte[] data = new byte[stream.Length];
            using (var memStream = new MemoryStream())
            {
                int bytesRead;
                // Read may return fewer bytes than asked for, so the loop runs until it returns 0
                // and writes only bytesRead each time.
                while ((bytesRead = stream.Read(data, 0, data.Length)) > 0)
                {
                    memStream.Write(data, 0, bytesRead);
                }

                return memStream.ToArray();
            }
        }

        /// <summary>
        /// Compares fresh itineraries with the copy saved for AppData.LangIsoCode. For example,
        /// saved {1 at 10:00, 2} and fresh {1 at 11:00, 2 unchanged, 3} gives [1, 3]: 1 as
        /// modified, 3 as new.
        /// </summary>
        private List<int> UpdatedItinerariesIds(List<Json.Itinerary> itineraries)
        {
            var modIdsList = new List<int>();
            var newIdsList = new List<int>();
            
            // Read before GetItineraries overwrites the file, so this is the previous download's
            // content.
            string fileContent = DependencyService.Get<IFileProvider>().GetFileAsString("itineraries_" + AppData.LangIsoCode + ".txt");
            if (!string.IsNullOrEmpty(fileContent))
            {
                var oldItinerariesList = JsonConvert.DeserializeObject<List<Json.Itinerary>>(fileContent);
                foreach (var it in itineraries)
                {
                    try
                    {
                        // First throws InvalidOperationException when no saved itinerary has this
                        // id, and the catch treats that as a new itinerary; an equal or older
                        // timestamp adds nothing.
                        if (oldItinerariesList.First(arg => arg.Id == it.Id).ModifiedGmt < it.ModifiedGmt)
                        {
                            modIdsList.Add(it.Id);
                        }
                    }
                    catch (InvalidOperationException e)
                    {
                        newIdsList.Add(it.Id);
                    }
                }
                // Modified ids come before new ids, whatever their order in the fresh list.
                return modIdsList.Concat(newIdsList).ToList();
            }
            else
            {
                // With no saved file, every fetched itinerary counts as new.
                foreach (var it in itineraries)
                {
                    newIdsList.Add(it.Id);
                }
                return newIdsList;
            }
        }

        /// <summary>
        /// Returns the list built by the last GetItineraries call, or null if none has reached the
        /// comparison yet.
        /// </summary>
        public List<int> GetUpdatedAndNewItineraries()
        {
            return _modAndNewItineraries;
        }
	}
}
