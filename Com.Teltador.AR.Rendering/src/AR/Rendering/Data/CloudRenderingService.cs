/*
 * Exposes a Java cloud service class and its two inner download-callback classes to C#, so managed
 * code can construct them, call their methods and override their virtual methods. Each
 * managed-to-Java call turns strings into Java local references, packs the arguments into a
 * stack-allocated JValue array, invokes the Java method by a lazily cached method ID, and deletes
 * the temporary references in a finally block. Calls from Java into managed overrides enter
 * through static n_ methods, reached via the handler delegates named in the Register attributes,
 * which find the managed peer and forward to the virtual C# method. GetMarkerScenes and
 * GetMediaElement hand an IDownloadCallback to Java, and the nested callback classes implement
 * IDownloadManagerCallback while exposing that callback (and, for scenes, a marker ID) as Java
 * fields.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/CloudRenderingService", DoNotGenerateAcw=true)]
	public class CloudRenderingService : global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService {
		/// <summary>
		/// Cached JNI class reference. FindClass in class_ref fills it through the ref parameter on
		/// first access and returns the stored value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method and constructor IDs in this class are looked up on this Java class, not on the
		/// base recognition service's class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/CloudRenderingService", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used in the nonvirtual branch of each method wrapper, so a managed subclass calls this
		/// class's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper. A managed subclass fails the comparison and
		/// takes the nonvirtual path, so a C# override that calls base reaches the Java code
		/// instead of being dispatched back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CloudRenderingService); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base whether it takes
		/// ownership of the incoming reference.
		/// </summary>
		protected CloudRenderingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// ID of the three-argument Java constructor. It is looked up only on the exact-type path
		/// and then reused by later constructions.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/constructor[@name='CloudRenderingService' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe CloudRenderingService (global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p0, string p1, global::Android.Content.Context p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, creating another one would
			// give this managed object two Java instances, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java local reference. The finally block deletes it even
			// if construction throws, because local references are a limited per-frame resource.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slots follow the Java constructor's parameter order: recognition info, string,
				// context. The Java objects are passed by their handles.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A managed subclass must be instantiated from its own Java class, found from
				// GetType(). The signature string is passed instead of the cached ID because that
				// ID belongs to this class, not to the subclass.
				if (GetType () != typeof (CloudRenderingService)) {
					// StartCreateInstance allocates the Java object and returns a local reference.
					// TransferLocalRef lets SetHandle take ownership of it before the Java
					// constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object that was just attached, using the
					// same arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V", __args);
					// Stops here so that the exact-type path below does not create a second Java
					// object.
					return;
				}

				// Resolves "<init>" with the JNI signature on class_ref the first time this
				// constructor runs and keeps the ID in the static field.
				if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Second half of the two-step creation: the constructor runs only after the handle
				// is set on this managed object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_, __args);
			} finally {
				// Releases only the temporary string. The new object's reference is already owned
				// through SetHandle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Native-callable delegate for getMarkerScenes. The handler below creates it once and then
		/// returns the same instance.
		/// </summary>
		static Delegate cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		/// <summary>
		/// Method ID of getMarkerScenes on class_ref, filled on the first managed call.
		/// </summary>
		static IntPtr id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in GetMarkerScenes' Register attribute. The runtime uses it to
		/// bind the Java method to n_GetMarkerScenes when a managed subclass overrides
		/// GetMarkerScenes.
		/// </summary>
		static Delegate GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// Java-to-managed entry point. The reference arguments belong to the Java caller, hence
		/// DoNotTransfer throughout, and the int arrives as a plain value.
		/// </summary>
		static void n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Resolves the Java this-reference to its managed peer, so the virtual call below runs
			// that object's C# override.
			global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java callback object as the managed interface without taking ownership of
			// its reference.
			global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetMarkerScenes (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='getMarkerScenes' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetMarkerScenes (string p0, int p1, string p2, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p3)
		{
			// Lazy method-ID lookup on class_ref. Later calls skip the lookup.
			if (id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			// Both strings become local references before the try, so the finally block can delete
			// them whatever the call does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Four slots follow the Java signature (String, int, String, IDownloadCallback).
				// The int is stored by value and the callback by its Java handle.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
			// An exact-type instance uses a virtual call with the cached ID. A subclass looks up
			// the ID on ThresholdClass and calls that implementation nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				// Both temporary strings are deleted here, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate for getMediaElement, created once by the handler below.
		/// </summary>
		static Delegate cb_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		/// <summary>
		/// Method ID for getMediaElement, filled on the first managed call.
		/// </summary>
		static IntPtr id_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetMediaElement's Register attribute. It gives the runtime a delegate
		/// to n_GetMediaElement for managed overrides.
		/// </summary>
		static Delegate GetGetMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// Forwards a Java call of getMediaElement to the managed peer's virtual GetMediaElement
		/// after wrapping the string and the callback without ownership.
		/// </summary>
		static void n_GetMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetMediaElement (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='getMediaElement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("getMediaElement", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetGetMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetMediaElement (string p0, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1)
		{
			// Lazy lookup on class_ref, done once and reused.
			if (id_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "getMediaElement", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			// Only the string needs a temporary local reference. The callback is passed through
			// its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
			// Same dispatch rule as GetMarkerScenes: virtual for the exact type, nonvirtual on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getMediaElement_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaElement", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for processGetMarkerScenesResponse. Its Func signature has an IntPtr result
		/// because the Java method returns an object.
		/// </summary>
		static Delegate cb_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_;
		/// <summary>
		/// Method ID for processGetMarkerScenesResponse, resolved with its full return-type
		/// signature.
		/// </summary>
		static IntPtr id_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector that the Register attribute of ProcessGetMarkerScenesResponse names for
		/// managed overrides.
		/// </summary>
		static Delegate GetProcessGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_Handler ()
		{
			if (cb_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ == null)
				cb_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_);
			return cb_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the void entry points, this one returns a value: the managed CloudResponse is
		/// converted into a new JNI local reference, which becomes the Java method's result.
		/// </summary>
		static IntPtr n_ProcessGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The protected virtual method runs, so a subclass can replace how a marker-scenes
			// download response is turned into a CloudResponse.
			global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret = __this.ProcessGetMarkerScenesResponse (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='processGetMarkerScenesResponse' and count(parameter)=2 and parameter[1][@type='com.teltador.net.DownloadResponseInfo'] and parameter[2][@type='java.lang.String']]"
		[Register ("processGetMarkerScenesResponse", "(Lcom/teltador/net/DownloadResponseInfo;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessGetMarkerScenesResponse (global::Com.Teltador.Net.DownloadResponseInfo p0, string p1)
		{
			// Lazy lookup on class_ref. The signature includes the CloudResponse return type,
			// which JNI needs to resolve the method.
			if (id_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processGetMarkerScenesResponse", "(Lcom/teltador/net/DownloadResponseInfo;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			// Only the string argument needs a temporary reference, and the finally block deletes
			// it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
			// The call returns a local reference. TransferLocalRef gives it to the wrapper that
			// GetObject returns, so it is not deleted here.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_processGetMarkerScenesResponse_Lcom_teltador_net_DownloadResponseInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processGetMarkerScenesResponse", "(Lcom/teltador/net/DownloadResponseInfo;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning inside the try still runs the finally block, which deletes the string
				// reference after the result is built.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for processGetMediaElementResponse, created once by the handler below.
		/// </summary>
		static Delegate cb_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_;
		/// <summary>
		/// Method ID for processGetMediaElementResponse on class_ref.
		/// </summary>
		static IntPtr id_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute of ProcessGetMediaElementResponse.
		/// </summary>
		static Delegate GetProcessGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_;
		}

		/// <summary>
		/// Same shape as the marker-scenes entry point, with only the download response as an
		/// argument. The result goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_ProcessGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret = __this.ProcessGetMediaElementResponse (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='processGetMediaElementResponse' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("processGetMediaElementResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		protected virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessGetMediaElementResponse (global::Com.Teltador.Net.DownloadResponseInfo p0)
		{
			// Looked up once with the full signature, including the CloudResponse return type.
			if (id_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "processGetMediaElementResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			// No temporary references are created for this call, so the finally block has nothing
			// to release.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
			// The returned local reference passes to the managed wrapper through TransferLocalRef,
			// on both the virtual and the nonvirtual path.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_processGetMediaElementResponse_Lcom_teltador_net_DownloadResponseInfo_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processGetMediaElementResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java inner class that implements the download-manager callback. Its constructor
		/// takes the enclosing CloudRenderingService first, as a Java inner-class constructor does,
		/// followed by an IDownloadCallback and a string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/teltador/ar/rendering/data/CloudRenderingService$GetMarkerScenesCallback", DoNotGenerateAcw=true)]
		protected internal class GetMarkerScenesCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {
			/// <summary>
			/// Field ID of the Java field "callback". Whichever accessor runs first looks it up,
			/// and both accessors reuse it.
			/// </summary>
			static IntPtr callback_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/field[@name='callback']"
			[Register ("callback")]
			protected  global::Com.Teltador.AR.Recognition.Data.IDownloadCallback Callback {
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper.
				get {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, callback_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Wraps value in a local reference and stores it in the field. The finally block
				// then deletes that local reference, because the Java field holds its own
				// reference.
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID of the Java string field "markerId", shared by the getter and the setter.
			/// </summary>
			static IntPtr markerId_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/field[@name='markerId']"
			[Register ("markerId")]
			protected  string MarkerId {
				// Reads the Java string field and converts it to a managed string.
				// TransferLocalRef releases the local reference after the conversion.
				get {
					if (markerId_jfieldId == IntPtr.Zero)
						markerId_jfieldId = JNIEnv.GetFieldID (class_ref, "markerId", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, markerId_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Creates a Java string from value, stores it in the field and deletes the
				// temporary local reference in the finally block.
				set {
					if (markerId_jfieldId == IntPtr.Zero)
						markerId_jfieldId = JNIEnv.GetFieldID (class_ref, "markerId", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, markerId_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Declared here so that unqualified class_ref inside this class refers to the inner
			/// Java class. Field, method and constructor lookups would otherwise use the outer
			/// class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the inner class by its binary name, with "$" separating the outer and inner
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/rendering/data/CloudRenderingService$GetMarkerScenesCallback", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the nonvirtual call path the inner class, not the enclosing service.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type test used by OnError, OnProgress and OnSuccess to choose virtual or
			/// nonvirtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (GetMarkerScenesCallback); }
			}

			/// <summary>
			/// Wraps an existing Java callback object with the given reference ownership.
			/// </summary>
			protected GetMarkerScenesCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Constructor ID for the exact-type path. Its signature begins with the enclosing
			/// service type.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/constructor[@name='CloudRenderingService.GetMarkerScenesCallback' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.rendering.data.CloudRenderingService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V", "")]
			public unsafe GetMarkerScenesCallback (global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java object is already attached, for the same reason as the outer
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The string argument becomes a local reference, which the finally block deletes.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue* __args = stackalloc JValue [3];
					// The enclosing service goes first, matching the Java inner-class constructor,
					// followed by the download callback and the string.
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (native_p2);
					// For a subclass, the first parameter type in the signature comes from the JNI
					// name of the subclass's declaring type. A subclass declared inside
					// CloudRenderingService, for example, yields
					// "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V".
					if (GetType () != typeof (GetMarkerScenesCallback)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the constructor with the same computed signature, so allocation and
						// construction agree on the parameter types.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V", __args);
						// Stops here so that the exact-type path below does not create another
						// object.
						return;
					}

					// Looks up the inner class's "<init>" on its own class_ref the first time and
					// caches the ID.
					if (id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;Ljava/lang/String;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after SetHandle has attached the allocated object
					// to this managed instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_Ljava_lang_String_, __args);
				} finally {
					// Deletes only the temporary string. The object reference is owned through
					// SetHandle.
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Delegate for onError, created once by the handler below.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_Exception_;
			/// <summary>
			/// Method ID of onError on the inner class.
			/// </summary>
			static IntPtr id_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in OnError's Register attribute for managed overrides.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Forwards a Java onError call to the managed peer. The exception is wrapped without
			/// taking ownership, because the reference belongs to the caller.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				// Lazy lookup on the inner class's class_ref.
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				// The exception is passed by its handle, so no temporary reference needs
				// releasing.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
				// Virtual call for the exact type, nonvirtual call on ThresholdClass for a managed
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onProgress, created once.
			/// </summary>
			static Delegate cb_onProgress_I;
			/// <summary>
			/// Method ID of onProgress, whose JNI signature "(I)V" takes one int.
			/// </summary>
			static IntPtr id_onProgress_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onProgress overrides.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			/// <summary>
			/// The progress value arrives as a plain int, so only the this-reference needs
			/// resolving to the managed peer.
			/// </summary>
			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				// Looked up once on the inner class.
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				try {
					// One slot holding the int by value.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
				// Same exact-type versus subclass dispatch as the other callback methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onSuccess, created once.
			/// </summary>
			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			/// <summary>
			/// Method ID of onSuccess, whose argument is a download response.
			/// </summary>
			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in OnSuccess' Register attribute.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			/// <summary>
			/// Wraps the Java download response without ownership and passes it to the managed
			/// peer's virtual OnSuccess.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMarkerScenesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMarkerScenesCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				// Lazy lookup, reused on later calls.
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
				// Virtual or nonvirtual dispatch, chosen by comparing the runtime type with
				// ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps a second Java inner callback class. Unlike the marker-scenes callback, its
		/// constructor takes only the enclosing service and an IDownloadCallback, and it exposes no
		/// markerId field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/teltador/ar/rendering/data/CloudRenderingService$GetMediaElementCallback", DoNotGenerateAcw=true)]
		protected internal class GetMediaElementCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {
			/// <summary>
			/// Field ID of this class's own "callback" field, looked up on its own Java class.
			/// </summary>
			static IntPtr callback_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']/field[@name='callback']"
			[Register ("callback")]
			protected  global::Com.Teltador.AR.Recognition.Data.IDownloadCallback Callback {
				// The local reference from GetObjectField passes to the returned wrapper.
				get {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, callback_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IDownloadCallback> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores a local reference to value in the field and then deletes the local
				// reference. The Java field keeps its own reference.
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Makes class_ref inside this class resolve to this inner Java class, not to the outer
			/// service.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the inner class by its "$"-separated binary name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/rendering/data/CloudRenderingService$GetMediaElementCallback", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the nonvirtual call path this inner class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type test for choosing virtual or nonvirtual dispatch in this class's methods.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (GetMediaElementCallback); }
			}

			/// <summary>
			/// Wraps an existing Java object with the given reference ownership.
			/// </summary>
			protected GetMediaElementCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Constructor ID for the two-argument exact-type path.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']/constructor[@name='CloudRenderingService.GetMediaElementCallback' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.CloudRenderingService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
			[Register (".ctor", "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "")]
			public unsafe GetMediaElementCallback (global::Com.Teltador.AR.Rendering.Data.CloudRenderingService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java object is already attached to this managed instance.
				if (Handle != IntPtr.Zero)
					return;

				// Both arguments are existing Java objects passed by handle, so the finally block
				// has nothing to release.
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// For a subclass, the signature is built from the subclass's declaring type.
					// Inside CloudRenderingService this gives
					// "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V".
					if (GetType () != typeof (GetMediaElementCallback)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the constructor with the same computed signature that was used for
						// allocation.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args);
						// Stops before the exact-type path so that only one Java object is
						// created.
						return;
					}

					// The "<init>" ID is looked up once on this class and reused.
					if (id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/data/CloudRenderingService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after the handle is attached.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_data_CloudRenderingService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onError in this class, kept apart from the one in
			/// GetMarkerScenesCallback because each nested class has its own statics.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_Exception_;
			/// <summary>
			/// onError method ID resolved against this inner class.
			/// </summary>
			static IntPtr id_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onError overrides in this class.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Forwards Java's onError to the managed peer, wrapping the exception without
			/// ownership.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				// Lazy lookup on this class's class_ref.
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				// No temporary references are created for this call.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
				// Exact type calls virtually. A subclass calls this class's Java implementation
				// nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onProgress in this class.
			/// </summary>
			static Delegate cb_onProgress_I;
			/// <summary>
			/// onProgress method ID for this inner class.
			/// </summary>
			static IntPtr id_onProgress_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onProgress overrides.
			/// </summary>
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			/// <summary>
			/// The int passes straight through. Only the this-reference is resolved to the managed
			/// peer.
			/// </summary>
			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				// Looked up once and reused.
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
				// Dispatch follows the same exact-type test as the other methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onSuccess in this class.
			/// </summary>
			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			/// <summary>
			/// onSuccess method ID for this inner class.
			/// </summary>
			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onSuccess overrides.
			/// </summary>
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			/// <summary>
			/// Wraps the Java download response without ownership and calls the managed peer's
			/// virtual OnSuccess.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.CloudRenderingService.GetMediaElementCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService.GetMediaElementCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				// Lazy lookup on this inner class.
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
				// Virtual call for the exact type. A subclass calls the Java implementation on
				// ThresholdClass nonvirtually, so a C# override calling base does not re-enter
				// itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				} finally {
				}
			}
		}
	}
}
