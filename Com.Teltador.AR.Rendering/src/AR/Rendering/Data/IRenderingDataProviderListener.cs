using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.rendering.data']/interface[@name='IRenderingDataProviderListener']"
	[Register ("com/teltador/ar/rendering/data/IRenderingDataProviderListener", "", "Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker")]
	public interface IRenderingDataProviderListener : global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/interface[@name='IRenderingDataProviderListener']/method[@name='downloadMediaElementFileError' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.models.MediaElement'] and parameter[2][@type='java.lang.String']]"
		[Register ("downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V", "GetDownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler:Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker, Com.Teltador.AR.Rendering")]
		void DownloadMediaElementFileError (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/interface[@name='IRenderingDataProviderListener']/method[@name='getMediaElementCallback' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.data.models.MediaElement']]"
		[Register ("getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V", "GetGetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_Handler:Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker, Com.Teltador.AR.Rendering")]
		void GetMediaElementCallback (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/interface[@name='IRenderingDataProviderListener']/method[@name='getSceneInfoCallback' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.models.MarkerScene'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("getSceneInfoCallback", "(Lcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V", "GetGetSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_Handler:Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker, Com.Teltador.AR.Rendering")]
		void GetSceneInfoCallback (global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p0, global::Org.Json.JSONObject p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/interface[@name='IRenderingDataProviderListener']/method[@name='mediaElementFileReady' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.models.MediaElement'] and parameter[2][@type='java.lang.String']]"
		[Register ("mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V", "GetMediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler:Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListenerInvoker, Com.Teltador.AR.Rendering")]
		void MediaElementFileReady (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1);

	}
}
