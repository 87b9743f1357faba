/*
 * Holds the marker file and media file entries of a sync request as two string lists, serialized
 * as "markerFiles" and "mediaFiles".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace GartaTo.DataContracts.App
{
    public class SyncRequestData
    {
        private List<string> _markerFiles;
        private List<string> _mediaFiles;

        [JsonProperty(PropertyName = "markerFiles")]
        public List<string> MarkerFiles { get => _markerFiles; internal set => _markerFiles = value; }
        [JsonProperty(PropertyName = "mediaFiles")]
        public List<string> MediaFiles { get => _mediaFiles; internal set => _mediaFiles = value; }

        /// <summary>
        /// Keeps the caller's list instances rather than copying them, so later changes to those
        /// lists show up here.
        /// </summary>
        public SyncRequestData(List<string> markerFiles, List<string> mediaFiles)
        {
            _markerFiles = markerFiles;
            _mediaFiles = mediaFiles;
        }
    }
}
