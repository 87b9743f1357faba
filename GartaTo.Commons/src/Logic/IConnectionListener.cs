/*
 * Lets logic code ask the platform whether an internet connection is available.
 */
namespace GartaTo.Commons.Logic
{
    public interface IConnectionListener
    {
        bool IsInternetConnectionAvailable();
    }
}
