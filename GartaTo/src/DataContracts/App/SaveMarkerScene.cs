/*
 * Groups a user id, a SaveMarker and a Scene into one JSON object keyed "userId", "marker" and
 * "scene".
 */
using Newtonsoft.Json;
using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    public class SaveMarkerScene
    {
        #region Member variables

        private int _userId;
        private SaveMarker _marker;
        private Models.Scene _scene;

        #endregion // Member variables

        /// <summary>
        /// Only UserId has a public setter; Marker and Scene can be replaced only from inside the
        /// assembly or through the constructor.
        /// </summary>
        [JsonProperty(PropertyName = "userId")]
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        [JsonProperty(PropertyName = "marker")]
        public SaveMarker Marker
        {
            get { return _marker; }
            internal set { _marker = value; }
        }

        [JsonProperty(PropertyName = "scene")]
        public Models.Scene Scene
        {
            get { return _scene; }
            internal set { _scene = value; }
        }

        /// <summary>
        /// Internal, so outside code must supply all three values through the public constructor.
        /// </summary>
        internal SaveMarkerScene() { }
        public SaveMarkerScene(int userId, SaveMarker marker, Models.Scene scene)
        {
            _marker = marker;
            _scene = scene;
            _userId = userId;
        }
    }
}
