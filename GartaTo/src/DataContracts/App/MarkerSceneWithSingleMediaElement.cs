/*
 * Pairs a user id with one marker and the single media element for it, as JSON keyed "userId",
 * "marker" and "media".
 */
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class MarkerSceneWithSingleMediaElement
    {
        #region member variables

        private int _userId;
        private Marker _marker;
        private MediaElement _media;

        #endregion // member variables

        #region public properties

        /// <summary>
        /// Unlike Marker and Media, this has a public setter, so code outside the assembly can
        /// change it after construction.
        /// </summary>
        [JsonProperty(PropertyName = "userId")]
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        [JsonProperty(PropertyName = "marker")]
        public Marker Marker
        {
            get { return _marker; }
            internal set { _marker = value; }
        }

        [JsonProperty(PropertyName = "media")]
        public MediaElement Media
        {
            get { return _media; }
            internal set { _media = value; }
        }

        #endregion // public properties

        /// <summary>
        /// Lets code in the same assembly start from an empty instance and fill it through the
        /// internal setters.
        /// </summary>
        internal MarkerSceneWithSingleMediaElement() { }
        public MarkerSceneWithSingleMediaElement(int userId, Marker marker, MediaElement media)
        {
            _marker = marker;
            _media = media;
            _userId = userId;
        }
    }
}
