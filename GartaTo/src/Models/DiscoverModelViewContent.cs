/*
 * Places a content item at a point in a model view, with a key point id and X and Y positions,
 * mapped to short JSON keys and stored in SQLite under a string key. The constructor builds that
 * key from the view and content ids, so a table holds at most one row per pair. The key point and
 * positions are not part of the key.
 */
namespace GartaTo.Models
{    
    public class DiscoverModelViewContent
    {
        #region Fields
        private string _id = null;
        /// <summary>
        /// Has no JsonProperty attribute, so Newtonsoft still writes it, under its own name Id.
        /// </summary>
        [SQLite.PrimaryKey]
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }
        private int _modelViewId = 0;
        [Newtonsoft.Json.JsonProperty(PropertyName = "viewId")]
        public int ModelViewId
        {
            get
            {
                return _modelViewId;
            }

            set
            {
                _modelViewId = value;
            }
        }
        private int _contentId = 0;
        [Newtonsoft.Json.JsonProperty(PropertyName = "cId")]
        public int ContentId
        {
            get
            {
                return _contentId;
            }

            set
            {
                _contentId = value;
            }
        }
        private int _keyPointId = 0;
        [Newtonsoft.Json.JsonProperty(PropertyName = "kId")]
        public int KeyPointId
        {
            get
            {
                return _keyPointId;
            }

            set
            {
                _keyPointId = value;
            }
        }
        private double _posX;
        [Newtonsoft.Json.JsonProperty(PropertyName = "posX")]
        public double PosX
        {
            get { return _posX; }
            set
            {
                _posX = value;
            }
        }
        private double _posY;
        [Newtonsoft.Json.JsonProperty(PropertyName = "posY")]
        public double PosY
        {
            get { return _posY; }
            set
            {
                _posY = value;
            }
        }
        #endregion
        
        #region Constructors & Destructor & ToString
        public DiscoverModelViewContent(){ }        
        public DiscoverModelViewContent(int modelViewId, int contentId, int keyPointId, double posX, double posY)
            :this()
        {            
            _modelViewId = modelViewId;
            _contentId = contentId;
            _posX = posX;
            _posY = posY;
            // Built only after both ids are assigned, because it reads those fields. For example,
            // view 12 and content 40 give "12_40". Changing ModelViewId or ContentId later does
            // not rebuild it, and the parameterless constructor leaves it null.
            _id = _modelViewId + "_" + _contentId;
            _keyPointId = keyPointId;
        }
        #endregion
    }
}
