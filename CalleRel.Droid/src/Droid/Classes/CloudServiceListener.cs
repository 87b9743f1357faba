/*
 * Supplies the cloud recognition service with its base request address and request signatures, and
 * is registered as a Xamarin.Forms dependency. The address comes from an environment variable, or
 * from a built-in default when that variable is unset. Signing is handed to the native recognition
 * wrapper.
 */
using Android.App;
using Android.Content;
using Com.Teltador.AR.Recognition;
using GartaTo.Commons.Data;
using TeltadorCrs.WebService;

[assembly: Xamarin.Forms.Dependency(typeof(CalleRel.Droid.Classes.CloudServiceListener))]
namespace CalleRel.Droid.Classes
{
	public class CloudServiceListener : ICloudServiceListener, IRequestListener
	{
		public CloudServiceListener()
		{

		}

		/// <summary>
		/// The setting CALLEREL_CRS_BASE_URI points a run at another server.
		/// </summary>
		public string GetBaseRequestUri()
		{
			return System.Environment.GetEnvironmentVariable("CALLEREL_CRS_BASE_URI") ?? "https://ws.ar-5.pikkart.com";
		}

		public string CreateSignature(string method, string body, string date, string pathAndQuery)
		{
			// The method, body, date and path-and-query are passed through unchanged, and the
			// native side builds the signature.
			return ARNativeWrapper.CreateServerSignature(method, body, date, pathAndQuery);
		}
	}
}
