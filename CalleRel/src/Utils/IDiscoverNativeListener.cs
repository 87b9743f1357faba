/*
 * Callback that receives the model name of a discover view once it is found.
 */
namespace CalleRel.Utils
{
    public interface IDiscoverNativeListener
    {
        void OnDiscoverViewFound(string modelName);
    }
}
