using TeltadorCrs.Logic;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// Base of the cloud service: keeps the listener that gives the base URI and signs requests,
    /// and the request sender built on it.
    /// </summary>
    public abstract class ICloudService
    {
        protected ICloudServiceListener CloudServiceListener { get; private set; }

        protected Request Request { get; private set; }

        protected ICloudService(ICloudServiceListener listener)
        {
            CloudServiceListener = listener;
            Request = new Request(listener);
        }
    }
}
