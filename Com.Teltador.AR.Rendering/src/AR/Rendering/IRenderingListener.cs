using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='IRenderingListener']"
	[Register ("com/teltador/ar/rendering/IRenderingListener", "", "Com.Teltador.AR.Rendering.IRenderingListenerInvoker")]
	public interface IRenderingListener : global::Com.Teltador.AR.Recognition.IRecognitionListener, global::Com.Teltador.AR.Recognition.INetworkInfoProvider {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='IRenderingListener']/method[@name='arEventHandler' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.rendering.RenderingManager.ArEventType'] and parameter[3][@type='java.lang.String']]"
		[Register ("arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V", "GetArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_Handler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void ArEventHandler (string p0, global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='IRenderingListener']/method[@name='sceneEngineToUpdate' and count(parameter)=0]"
		[Register ("sceneEngineToUpdate", "()V", "GetSceneEngineToUpdateHandler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void SceneEngineToUpdate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='IRenderingListener']/method[@name='sceneInfoLoaded' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.data.SceneInfo']]"
		[Register ("sceneInfoLoaded", "(Lcom/teltador/ar/rendering/data/SceneInfo;)V", "GetSceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_Handler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void SceneInfoLoaded (global::Com.Teltador.AR.Rendering.Data.SceneInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='IRenderingListener']/method[@name='sceneRenderReady' and count(parameter)=0]"
		[Register ("sceneRenderReady", "()V", "GetSceneRenderReadyHandler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void SceneRenderReady ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='IRenderingListener']/method[@name='tooMuchRAM' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("tooMuchRAM", "(Ljava/lang/String;)V", "GetTooMuchRAM_Ljava_lang_String_Handler:Com.Teltador.AR.Rendering.IRenderingListenerInvoker, Com.Teltador.AR.Rendering")]
		void TooMuchRAM (string p0);

	}
}
