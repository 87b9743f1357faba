/*
 * Callback with no arguments, raised when app data progress ends.
 */
namespace CalleRel
{
    public interface IProgressEndedListener
    {
        void AppDataProgressEnded();
    }
}
