/*
 * Callbacks to ask for permissions and to receive whether they were granted.
 */
namespace CalleRel.EmbeddedContent
{
    public interface IFormsPermissionsListener
    {
        void RequestPermissions();

        void OnRequestPermissionsResult(bool permissionsGranted);
    }
}
