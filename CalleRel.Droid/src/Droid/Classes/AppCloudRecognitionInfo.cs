/*
 * Subclass that passes a request URL and a list of database names unchanged to the base
 * recognition-info constructor.
 */
using Com.Teltador.AR.Recognition.Data;

namespace CalleRel.Droid.Classes
{
    public class AppCloudRecognitionInfo : CloudRecognitionInfo
    {
        public AppCloudRecognitionInfo(string requestUrl, string[] databases) : base(requestUrl, databases)
        {
        }
    }
}
