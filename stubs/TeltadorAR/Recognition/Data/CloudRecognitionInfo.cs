// Stand-in for the AR SDK's Java class com.teltador.ar.recognition.data.CloudRecognitionInfo: where
// cloud recognition sends its requests (the marker databases it is given are not searched here).
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data
{
	[Register ("com/teltador/ar/recognition/data/CloudRecognitionInfo", DoNotGenerateAcw = true)]
	public partial class CloudRecognitionInfo : global::Java.Lang.Object
	{
		public CloudRecognitionInfo (string requestUrl, string [] databases)
		{
			RequestUrl = requestUrl;
		}

		public string RequestUrl { get; private set; }
	}
}
