/*
 * Carries a marker to be saved: the BaseMarker fields plus the name of an uploaded image stream,
 * which is serialized with them.
 */
using System;
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{

    public class SaveMarker : BaseMarker
    {
        #region Private Properties

        private string _imageStreamName;

        #endregion

        #region Getters and Setters

        /// <summary>
        /// Serialized under the key imageStreamName. It is marked Ignore, so SQLite does not map it
        /// to a column.
        /// </summary>
        [JsonProperty(PropertyName = "imageStreamName")]
        [Ignore]
        public string ImageStreamName
        {
            get { return _imageStreamName; }
            // The internal setter means only code in this assembly can change the stream name
            // after construction.
            internal set { _imageStreamName = value; }
        }

        #endregion
        
        #region Constructor(s)

        /// <summary>
        /// markerBrandId is passed to the base twice, filling both its owner and brand parameters.
        /// imageStreamName comes before updateDate here, unlike the base order.
        /// </summary>
        public SaveMarker(string name,
                          bool patternEnabled,
                          int markerBrandId,
                          int linkedContentId,
                          double width, 
                          DateTime publishedFrom, 
                          DateTime publishedTo, 
                          string imageStreamName,
                          DateTime updateDate) : base(name, patternEnabled, markerBrandId, 
                                                           markerBrandId, linkedContentId, width, 
                                                           publishedFrom, publishedTo, updateDate)
		{
			_imageStreamName = imageStreamName;
        }
        
        #endregion
    }
}
