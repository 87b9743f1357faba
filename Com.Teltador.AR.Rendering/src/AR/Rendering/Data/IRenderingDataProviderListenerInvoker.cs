/*
 * Lets managed code call a Java object that implements the rendering data listener interface, and
 * lets Java call back into a managed implementation of the same methods through JNI. The
 * constructor checks that the handle is an instance of the interface and keeps a global reference
 * to the object's runtime class, which every outgoing call uses to resolve its method ID. Each
 * outgoing method resolves its ID once per instance, packs its arguments into a stack-allocated
 * JValue array, calls through the wrapped handle, and frees any local references it created. Each
 * incoming path pairs a static cached delegate with a static n_ method that maps the raw JNI
 * handles to managed objects and forwards them to the interface method. Dispose releases the
 * shared class reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Teltador.AR.Recognition;

namespace Com.Teltador.AR.Rendering.Data
{
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw=true means no Android callable
	/// wrapper is produced for this managed type, so it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/IRenderingDataProviderListener", DoNotGenerateAcw=true)]
	internal class IRenderingDataProviderListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener, global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener, global::Com.Teltador.AR.Recognition.INetworkInfoProvider {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface. It is
		/// set in the constructor, read by every GetMethodID call below, and released and zeroed in
		/// Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle; transfer says whether the caller's
		/// reference is handed over or left with the caller.
		/// </summary>
		public static new global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper is built. The message names the
		/// object's actual Java class next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.rendering.data.IRenderingDataProviderListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held, and zeroes it so a second
		/// Dispose does not delete it again; the base class then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static reference to the interface class, looked up once for the type; Validate uses it
		/// for the instance-of check, while method IDs are resolved on the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/rendering/data/IRenderingDataProviderListener");

		/// <summary>
		/// Hands the base class this instance's class reference instead of one of its own.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports this invoker as the managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRenderingDataProviderListenerInvoker); }
		}

		/// <summary>
		/// Validate runs first, so the base constructor only ever receives a handle that passed the
		/// interface check.
		/// </summary>
		public IRenderingDataProviderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid across later calls; the local one is freed at once so it does not hold a
			// slot in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances of this type; it stays null until the handler accessor
		/// below first runs.
		/// </summary>
		static Delegate cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_DownloadMediaElementFileError so it can be
		/// entered from native code.
		/// </summary>
		static Delegate GetDownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == null)
				cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_);
			return cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed direction: finds the managed object behind native__this, then wraps each
		/// argument with DoNotTransfer because those references belong to the JNI caller. The Java
		/// string is converted to a .NET string before the interface method runs.
		/// </summary>
		static void n_DownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadMediaElementFileError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		/// <summary>
		/// Managed-to-Java direction. The JNI signature (MediaElement, String) returning V must
		/// match the Java method exactly, or GetMethodID fails. The MediaElement travels as its
		/// existing handle, so only the new Java string needs freeing.
		/// </summary>
		public unsafe void DownloadMediaElementFileError (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{
			if (id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			// Creates a Java string as a local reference; it must outlive CallVoidMethod, so it is
			// deleted only after the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the incoming getMediaElementCallback path, shared by all instances.
		/// </summary>
		static Delegate cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetMediaElementCallback on first use and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetGetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_Handler ()
		{
			if (cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ == null)
				cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_);
			return cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
		}

		/// <summary>
		/// Maps the JNI receiver and the MediaElement handle to managed objects without taking
		/// ownership, then forwards the call.
		/// </summary>
		static void n_GetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMediaElementCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
		/// <summary>
		/// One object argument passed by handle, so no local reference is created and nothing is
		/// released after the call.
		/// </summary>
		public unsafe void GetMediaElementCallback (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0)
		{
			if (id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ == IntPtr.Zero)
				id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ = JNIEnv.GetMethodID (class_ref, "getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_, __args);
		}

		/// <summary>
		/// Cached delegate for the incoming getSceneInfoCallback path, built on first request.
		/// </summary>
		static Delegate cb_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ == null)
				cb_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_);
			return cb_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Both the MarkerScene and the JSONObject are wrapped with DoNotTransfer, leaving
		/// ownership of their references with the Java caller.
		/// </summary>
		static void n_GetSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetSceneInfoCallback (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
		/// <summary>
		/// Both arguments are existing Java objects passed by handle; the signature (MarkerScene,
		/// JSONObject) returning V selects the Java overload.
		/// </summary>
		public unsafe void GetSceneInfoCallback (global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p0, global::Org.Json.JSONObject p1)
		{
			if (id_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSceneInfoCallback", "(Lcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached delegate for the incoming mediaElementFileReady path.
		/// </summary>
		static Delegate cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == null)
				cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_);
			return cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Same mapping as the download-error path: a MediaElement wrapper plus a .NET copy of the
		/// Java string.
		/// </summary>
		static void n_MediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MediaElementFileReady (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		/// <summary>
		/// Same shape as DownloadMediaElementFileError: the string becomes a Java local reference
		/// for the call and is deleted afterwards.
		/// </summary>
		public unsafe void MediaElementFileReady (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{
			if (id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the incoming findMarkerCallback path, whose argument is a Marker
		/// from the recognition package.
		/// </summary>
		static Delegate cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetFindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Maps the receiver and the Marker handle to managed objects and forwards them to
		/// FindMarkerCallback.
		/// </summary>
		static void n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FindMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		/// <summary>
		/// Passes the Marker by handle; nothing is allocated, so nothing is released.
		/// </summary>
		public unsafe void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		/// <summary>
		/// Cached delegate for the incoming findSimilarMarkerCallback path, which takes a String
		/// array.
		/// </summary>
		static Delegate cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindSimilarMarkerCallback_arrayLjava_lang_String_Handler ()
		{
			if (cb_findSimilarMarkerCallback_arrayLjava_lang_String_ == null)
				cb_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindSimilarMarkerCallback_arrayLjava_lang_String_);
			return cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
		}

		/// <summary>
		/// GetArray copies the Java String[] into a new managed array. After the handler returns,
		/// its contents are copied back, so element changes made by the managed handler are seen by
		/// the Java caller. If p0 is null the copy-back is skipped.
		/// </summary>
		static void n_FindSimilarMarkerCallback_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.FindSimilarMarkerCallback (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_findSimilarMarkerCallback_arrayLjava_lang_String_;
		/// <summary>
		/// NewArray copies p0 into a new Java array held as a local reference. After the call its
		/// contents are copied back into p0, so writes made on the Java side reach the managed
		/// caller. The copy-back and the deletion of the local reference happen only when p0 is
		/// non-null.
		/// </summary>
		public unsafe void FindSimilarMarkerCallback (string[] p0)
		{
			if (id_findSimilarMarkerCallback_arrayLjava_lang_String_ == IntPtr.Zero)
				id_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findSimilarMarkerCallback", "([Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_findSimilarMarkerCallback_arrayLjava_lang_String_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the incoming getCameraParamCallback path, which takes a double
		/// array.
		/// </summary>
		static Delegate cb_getCameraParamCallback_arrayD;
#pragma warning disable 0169
		static Delegate GetGetCameraParamCallback_arrayDHandler ()
		{
			if (cb_getCameraParamCallback_arrayD == null)
				cb_getCameraParamCallback_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCameraParamCallback_arrayD);
			return cb_getCameraParamCallback_arrayD;
		}

		/// <summary>
		/// Copies the Java double[] into a managed array for the handler and writes it back
		/// afterwards. For example, if the handler changes [1.0, 2.0] to [1.0, 5.0], the Java array
		/// holds 5.0 at index 1 when the call returns.
		/// </summary>
		static void n_GetCameraParamCallback_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.GetCameraParamCallback (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getCameraParamCallback_arrayD;
		/// <summary>
		/// Same round trip in the other direction: p0 is copied into a Java double array, and any
		/// values the Java method writes are copied back into p0 before the local reference is
		/// deleted.
		/// </summary>
		public unsafe void GetCameraParamCallback (double[] p0)
		{
			if (id_getCameraParamCallback_arrayD == IntPtr.Zero)
				id_getCameraParamCallback_arrayD = JNIEnv.GetMethodID (class_ref, "getCameraParamCallback", "([D)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_getCameraParamCallback_arrayD, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the incoming getMarkerCallback path.
		/// </summary>
		static Delegate cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetGetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Maps the receiver and the Marker handle without taking ownership, then forwards them to
		/// GetMarkerCallback.
		/// </summary>
		static void n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		/// <summary>
		/// The Marker is passed by its existing handle; the signature names the recognition-package
		/// Marker class.
		/// </summary>
		public unsafe void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		/// <summary>
		/// Cached delegate for the only incoming path here that returns a value, hence a Func
		/// ending in bool rather than an Action.
		/// </summary>
		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Android Context without taking ownership and returns the managed
		/// implementation's bool straight to the Java caller.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		/// <summary>
		/// The signature ends in Z, so the call goes through CallBooleanMethod and its result is
		/// returned as is; the Context is passed by handle, so there is nothing to release.
		/// </summary>
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}
}
