/*
 * Two Content subclasses that each add a ToUpdate flag and a ToDelete flag, and FavoriteContent
 * also carries a price. The flags and price have no JsonProperty attribute, so Newtonsoft writes
 * them under their property names. They start as false and 0.
 */
namespace GartaTo.Models
{
    public class LikedContent : Content
    {
        public LikedContent() { }
        public LikedContent(int id, string title, int contentType, int contentView, string description, string image, int brandId, int ownerId, int adminId, int skinId)
            : base(id, title, contentType, contentView, description, image, brandId, ownerId, adminId, skinId)
        {
        }

        #region Fields
        private bool _toUpdate;
        public bool ToUpdate
        {
            get { return _toUpdate; }
            set { _toUpdate = value; }
        }
        private bool _toDelete;
        public bool ToDelete
        {
            get { return _toDelete; }
            set { _toDelete = value; }
        }
        #endregion
    }

    public class FavoriteContent : Content
    {
        public FavoriteContent() { }
        /// <summary>
        /// Takes the same ten values as Content, in the same order, with price last.
        /// </summary>
        public FavoriteContent(int id, string title, int contentType, int contentView, string description, string image, int brandId, int ownerId, int adminId, int skinId, double price)
            : base(id, title, contentType, contentView, description, image, brandId, ownerId, adminId, skinId)
        {
            _price = price;
        }

        #region Fields
        private bool _toUpdate;
        public bool ToUpdate
        {
            get { return _toUpdate; }
            set { _toUpdate = value; }
        }
        private bool _toDelete;
        public bool ToDelete
        {
            get { return _toDelete; }
            set { _toDelete = value; }
        }
        private double _price;
        public double Price
        {
            get { return _price; }
            set { _price = value; }
        }
        #endregion
    }
}
