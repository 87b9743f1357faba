/*
 * Answers a sync request with marker and media resources, each a URL plus its size in kilobytes,
 * and a kilobyte figure per group. The group figures are passed in by the caller; nothing here
 * sums the Kb values of the listed resources, so keeping them consistent falls to the code that
 * builds the response.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace GartaTo.DataContracts.App
{
    public class SyncResponseData
    {
        private List<WebResource> _markerFiles;
        private List<WebResource> _mediaFiles;
        private double _mediaFilesKb;
        private double _markerFilesKb;

        [JsonProperty(PropertyName = "markerFiles")]
        public List<WebResource> MarkerFiles { get => _markerFiles; internal set => _markerFiles = value; }
        [JsonProperty(PropertyName = "mediaFiles")]
        public List<WebResource> MediaFiles { get => _mediaFiles; internal set => _mediaFiles = value; }

        [JsonProperty(PropertyName = "mediaFilesKb")]
        public double MediaFilesKb { get => _mediaFilesKb; internal set => _mediaFilesKb = value; }
        [JsonProperty(PropertyName = "markerFilesKb")]
        public double MarkerFilesKb { get => _markerFilesKb; internal set => _markerFilesKb = value; }

        /// <summary>
        /// The two size arguments come first, then the two lists, each pair in marker-then-media
        /// order.
        /// </summary>
        public SyncResponseData(double markerFilesKb, double mediaFilesKb, List<WebResource> markerFiles, List<WebResource> mediaFiles)
        {
            _markerFiles = markerFiles;
            _mediaFiles = mediaFiles;

            _markerFilesKb = markerFilesKb;
            _mediaFilesKb = mediaFilesKb;
        }

        /// <summary>
        /// Has only the implicit parameterless constructor, so Json.NET creates it empty and then
        /// assigns Kb and Url through their internal setters.
        /// </summary>
        public class WebResource
        {
            private double _kb = 0.0;
            private string _url = null;

            [JsonProperty(PropertyName = "kb")]
            public double Kb { get => _kb; internal set => _kb = value; }
            [JsonProperty(PropertyName="url")]
            public string Url
            {
                get { return _url; }
                internal set
                {

                    // Null and empty strings skip the check and are stored; any other value must
                    // parse as an absolute URI, so a relative path such as "img/a.png" throws
                    // before _url changes.
                    if (!String.IsNullOrEmpty(value))
                    {
                        Uri uri = null;
                        if (!Uri.TryCreate(value, UriKind.Absolute, out uri))
                            throw new InvalidCastException("uri is not in correct format: " + value);
                    }
                    _url = value;
                }
            }

        }

    }

}
