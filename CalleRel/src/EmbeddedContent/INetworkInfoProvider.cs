/*
 * Contract for asking whether a network connection is currently available.
 */
namespace CalleRel.EmbeddedContent
{
    public interface INetworkInfoProvider
    {
        bool isConnectionAvailable();
    }
}
