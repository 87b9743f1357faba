// Stand-in for the AR SDK's Java types in com.teltador.ar.recognition.data that the bindings name:
// IRecognitionDataProviderListener (the callbacks of the recognition data provider),
// IMarkerProgressListener.Ref and SQLiteRecognitionStorageOpenHelper (the SDK's local marker store).
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data
{
	[Register ("com/teltador/ar/recognition/data/IRecognitionDataProviderListener", "", "")]
	public partial interface IRecognitionDataProviderListener : global::Com.Teltador.AR.Recognition.INetworkInfoProvider
	{
		void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0);

		void FindSimilarMarkerCallback (string [] p0);

		void GetCameraParamCallback (double [] p0);

		void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0);
	}

	[Register ("com/teltador/ar/recognition/data/IMarkerProgressListener$Ref", DoNotGenerateAcw = true)]
	public partial class MarkerProgressListenerRef : global::Java.Lang.Object
	{
	}

	[Register ("com/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper", DoNotGenerateAcw = true)]
	public partial class SQLiteRecognitionStorageOpenHelper : global::Java.Lang.Object
	{
	}
}
