/*
 * Downloads images and audio through EvvelorRestManager and stores them through the IFileProvider
 * dependency service, in folders keyed by itinerary, optional POI and optional gallery number. The
 * Check methods first read the expected file through the provider and download and save it only
 * when that read returns no bytes. DeleteFolder removes an itinerary's whole folder from disk. The
 * extensions are instance properties that the constructor sets to .jpg and .wav, and a caller can
 * change them on each instance.
 */
using System;
using System.Net.Http;
using System.IO;
using CalleRel.DependencyServices;
using Xamarin.Forms;
using System.Threading.Tasks;
using Xamarin.Essentials;
using CalleRel.Models;

namespace CalleRel.Helpers
{
    public class FileSaveHelper
    {
        /// <summary>
        /// The constructor replaces this initial value with IMAGE_DEFAULT_EXTENSION before any
        /// method can use it.
        /// </summary>
        private string _imgDefExt = ".aaa"; // Dummy string to be checked to prevent wrong extensions
        private string _audioDefExt = ".bbb"; // Dummy string to be checked to prevent wrong extensions

        public const string IMAGE_DEFAULT_EXTENSION = ".jpg";
        public const string AUDIO_DEFAULT_EXTENSION = ".wav";
        public const string AUDIO_DEFAULT_NAME = "Audio";

        public string ImageDefaultExtension
        {
            get { return _imgDefExt; }
            set { _imgDefExt = value; }
        }
        public string AudioDefaultExtension
        {
            get { return _audioDefExt; }
            set { _audioDefExt = value; }
        }

        public FileSaveHelper()
        {
            ImageDefaultExtension = IMAGE_DEFAULT_EXTENSION;
            AudioDefaultExtension = AUDIO_DEFAULT_EXTENSION;
        }

        /// <summary>
        /// The relative path is itinerary/type.ext without poiId, itinerary/poi/type.ext with poiId
        /// only, and itinerary/poi/gallery/type.ext with both; for example, itinerary 7 and poi 3
        /// give 7/3/&lt;imgType&gt;.jpg. A galleryOrder passed without poiId is ignored by the
        /// first branch.
        /// </summary>
        public async Task<bool> SaveImageInStorage(string url, int itineraryId, ImageTypeEnum imgType, int? poiId = null, int? galleryOrder = null)
        {
            string path = string.Empty;

            if (poiId == null)
            {
                path = Path.Combine(itineraryId.ToString(), imgType.ToString() + ImageDefaultExtension);
            }
            else if (poiId != null && galleryOrder == null)
            {
                path = Path.Combine(itineraryId.ToString(), poiId.ToString(), imgType.ToString() + ImageDefaultExtension);
            }
            else if (poiId != null && galleryOrder != null)
            {
                path = Path.Combine(itineraryId.ToString(), poiId.ToString(), galleryOrder.ToString(), imgType.ToString() + ImageDefaultExtension);
            }

            var imageData = await GetBytes(url);
            return DependencyService.Get<IFileProvider>().SaveFile(FileTypeEnum.Image, imageData, path, null).Result;
        }

        public async Task<bool> SaveAudioInStorage(string url, int itineraryId, int poiId)
        {
            var audioData = await GetBytes(url);
            // Audio always goes to itinerary/poi/Audio plus the audio extension; for example,
            // itinerary 7 and poi 3 give 7/3/Audio.wav.
            var saveFilename = Path.Combine(itineraryId.ToString(), poiId.ToString(), AUDIO_DEFAULT_NAME + AudioDefaultExtension);
            return DependencyService.Get<IFileProvider>().SaveFile(FileTypeEnum.Audio, audioData, saveFilename, null).Result;
        }

        /// <summary>
        /// Downloads the URL as a stream and converts it to a byte array; images and audio both use
        /// this.
        /// </summary>
        private async Task<byte[]> GetBytes(string url)
        {
            var data = await EvvelorRestManager.Instance.DownloadFile(url);
            byte[] imageData = EvvelorRestManager.StreamToByteArray(data);
            return imageData;
        }

        public async Task<bool> CheckImage(ImageTypeEnum imgType, string path, int itineraryId, string imgDownloadUrl, int? poiId = null, int? galleryId = null)
        {
            // Builds the folder as path/itinerary and appends poi and gallery ids when they are
            // given; for example, path P, itinerary 7 and poi 3 give P/7/3.
            string filename = Path.Combine(path, itineraryId.ToString());
            if (poiId != null)
            {
                filename = Path.Combine(filename, poiId.ToString());
            }
            if (galleryId != null)
            {
                filename = Path.Combine(filename, galleryId.ToString());
            }

            // Because || short-circuits, the download and save run only when the stored file reads
            // back as zero bytes; the result is true if the file already existed or the save
            // reported success.
            return DependencyService.Get<IFileProvider>().GetFileAsBytes(imgType.ToString() + ImageDefaultExtension, filename).Length != 0 || await SaveImageInStorage(imgDownloadUrl, itineraryId, imgType, poiId, galleryId);
        }

        public async Task<bool> CheckAudio(string path, int itineraryId, string audioDownloadUrl, int poiId)
        {
            
            // Looks for Audio plus the extension in path/itinerary/poi, the same layout
            // SaveAudioInStorage writes.
            string filename = Path.Combine(path, itineraryId.ToString());
            filename = Path.Combine(filename, poiId.ToString());

            return DependencyService.Get<IFileProvider>()
                .GetFileAsBytes(AUDIO_DEFAULT_NAME + AudioDefaultExtension, filename).Length != 0 || await SaveAudioInStorage(audioDownloadUrl, itineraryId, poiId);
        }

        /// <summary>
        /// Returns true when the itinerary folder was deleted or did not exist, and false when the
        /// recursive delete throws.
        /// </summary>
        public async Task<bool> DeleteFolder(string path, int itineraryId)
        {
            string folderPath = Path.Combine(path, itineraryId.ToString());
            if (Directory.Exists(folderPath))
            {
                try
                {
                    Directory.Delete(folderPath, true);
                }
                catch (Exception)
                {
                    // Error
                    return false;
                }
                return true;
                
            }
            // This point is reached only when the folder was missing at the first check, so an
            // absent folder counts as success.
            if (Directory.Exists(folderPath) == false)
            {
                return true;
            }
            return false;
        }

    }
}
