// Stand-in for the AR SDK's com.teltador.ar.rendering.data.RenderingDataProvider (used by the
// Android head 006): marker sync asks the CRS server at the CloudRecognitionInfo's URL for the
// marker, GET {url}/api/markers/{crsId}, and answers through the callback: a marker whose
// CustomData is the JSON answer, or the error.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Com.Teltador.AR.Recognition.Data;

namespace Com.Teltador.AR.Rendering.Data
{
	[Register ("com/teltador/ar/rendering/data/RenderingDataProvider", DoNotGenerateAcw = true)]
	public partial class RenderingDataProvider : RecognitionDataProvider
	{
		static readonly HttpClient client = new HttpClient ();

		readonly CloudRecognitionInfo cloudInfo;

		public RenderingDataProvider (Context context, CloudRecognitionInfo cloudInfo, IRenderingDataProviderListener listener, string deviceId)
			: base (context, cloudInfo, listener, deviceId)
		{
			this.cloudInfo = cloudInfo;
		}

		public override void ExecuteSyncMarker (string crsId, ISyncMarkerCallback callback)
		{
			Task.Run (() => SyncMarkerAsync (crsId, callback));
		}

		async Task SyncMarkerAsync (string crsId, ISyncMarkerCallback callback)
		{
			string json;
			try {
				var url = cloudInfo.RequestUrl.TrimEnd ('/') + "/api/markers/" + Uri.EscapeDataString (crsId);
				using (var answer = await client.GetAsync (url).ConfigureAwait (false)) {
					json = await answer.Content.ReadAsStringAsync ().ConfigureAwait (false);
					if (!answer.IsSuccessStatusCode) {
						callback.OnSyncMarkerError ("marker " + crsId + ": HTTP " + (int) answer.StatusCode);
						return;
					}
				}
			} catch (Exception e) {
				callback.OnSyncMarkerError ("marker " + crsId + ": " + e.Message);
				return;
			}
			callback.OnSyncMarkerSuccess (new Com.Teltador.AR.Recognition.Data.Models.Marker { CustomData = json });
		}
	}
}
