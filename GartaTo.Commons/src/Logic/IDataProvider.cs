using GartaTo.Models;

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Base of the data provider: keeps the connection listener and declares how marker contents
    /// are saved.
    /// </summary>
    public abstract class IDataProvider
    {
        protected IConnectionListener ConnectionListener { get; private set; }

        protected IDataProvider(IConnectionListener connectionListener)
        {
            ConnectionListener = connectionListener;
        }

        public abstract void SaveMarkerContent(Content content);

        public abstract void SaveMarkerContentGroup(ContentGroup contentGroup);
    }
}
