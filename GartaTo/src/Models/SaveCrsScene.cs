/*
 * A scene to save, holding a list of elements. Each element gives a position, a scale and an
 * orientation along X, Y and Z, plus the id of a media element, all mapped to JSON keys. The list
 * is created with the scene, so Elements starts empty rather than null and callers can add to it
 * directly.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GartaTo.Models
{
    public class SaveCrsScene
    {
        /// <summary>
        /// Elements contained within the scene
        /// </summary>
        public class SceneElement
        {
            #region Fields
            private double _positionX;
            [JsonProperty(PropertyName = "posX")]
            public double PositionX
            {
                get { return _positionX; }
                set { _positionX = value; }
            }

            private double _positionY;
            [JsonProperty(PropertyName = "posY")]
            public double PositionY
            {
                get { return _positionY; }
                set { _positionY = value; }
            }

            private double _positionZ;
            [JsonProperty(PropertyName = "posZ")]
            public double PositionZ
            {
                get { return _positionZ; }
                set { _positionZ = value; }
            }

            /// <summary>
            /// Scale values are stored as given. Nothing here checks their range or sign, so 0 or
            /// negative values pass through unchanged.
            /// </summary>
            private double _scaleX;
            [JsonProperty(PropertyName = "scaleX")]
            public double ScaleX
            {
                get { return _scaleX; }
                set { _scaleX = value; }
            }

            private double _scaleY;
            [JsonProperty(PropertyName = "scaleY")]
            public double ScaleY
            {
                get { return _scaleY; }
                set { _scaleY = value; }
            }

            private double _scaleZ;
            [JsonProperty(PropertyName = "scaleZ")]
            public double ScaleZ
            {
                get { return _scaleZ; }
                set { _scaleZ = value; }
            }

            /// <summary>
            /// Orientation is three plain doubles, and this class fixes no unit or rotation order
            /// for them.
            /// </summary>
            private double _orientationX;
            [JsonProperty(PropertyName = "orientationX")]
            public double OrientationX
            {
                get { return _orientationX; }
                set { _orientationX = value; }
            }

            private double _orientationY;
            [JsonProperty(PropertyName = "orientationY")]
            public double OrientationY
            {
                get { return _orientationY; }
                set { _orientationY = value; }
            }

            private double _orientationZ;
            [JsonProperty(PropertyName = "orientationZ")]
            public double OrientationZ
            {
                get { return _orientationZ; }
                set { _orientationZ = value; }
            }

            /// <summary>
            /// The setter is internal, so outside the assembly this id can only be set through the
            /// constructor.
            /// </summary>
            private int _mediaElementId;
            [JsonProperty(PropertyName = "mediaElementId")]
            public int MediaElementId
            {
                get { return _mediaElementId; }
                internal set { _mediaElementId = value; }
            }
            #endregion

            /// <summary>
            /// Private, so other code must use the full constructor and supply all ten values.
            /// </summary>
            private SceneElement()
            {
            }

            /// <summary>
            /// The argument order is three positions, then three scales, then three orientations,
            /// then the media element id.
            /// </summary>
            public SceneElement(double positionX, double positionY, double positionZ, double scaleX, double scaleY, double scaleZ, double orientationX, double orientationY, double orientationZ, int mediaElementId)
            {
                // Writes the field directly while the rest go through setters. Each setter only
                // assigns, so the result is the same either way.
                this._positionX = positionX;
                PositionY = positionY;
                PositionZ = positionZ;
                ScaleX = scaleX;
                ScaleY = scaleY;
                ScaleZ = scaleZ;
                OrientationX = orientationX;
                OrientationY = orientationY;
                OrientationZ = orientationZ;
                MediaElementId = mediaElementId;
            }
        }

        #region Fields
        /// <summary>
        /// Starts as an empty list. Assigning null through the setter would leave Elements null.
        /// </summary>
        private List<SceneElement> elements = new List<SceneElement>();
        [JsonProperty(PropertyName = "elements")]
        public List<SceneElement> Elements
        {
            get { return elements; }
            set { elements = value; }
        }
        #endregion
    }
}
