/*
 * Wraps a Java class over JNI so that managed code can drive it. Three Java fields are read and
 * written through cached field IDs. Instance methods are forwarded to Java, choosing between a
 * virtual and a nonvirtual call, and static helpers are called on the class handle. In the other
 * direction, each overridable method has a handler delegate, built on first request, through which
 * Java reaches a managed override; the call enters through an n_ method that rebuilds the managed
 * arguments. Every ID and class handle is cached in a static on first use and shared by all
 * instances, and six nested callback classes repeat the same field, constructor and three-method
 * pattern for their own Java classes.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/CloudRecognitionService", DoNotGenerateAcw=true)]
	public class CloudRecognitionService : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java field behind AuthInfo; zero means it has not been
		/// looked up yet. A field ID stays valid while the class is loaded, so one static value
		/// serves every instance. Two threads racing on the first lookup only store the same ID
		/// twice.
		/// </summary>
		static IntPtr _authInfo_jfieldId;

		// AuthInfo
		[Register ("_authInfo")]
		protected Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo AuthInfo {
			// Reads the Java field from the peer object on every access, so a value changed on the
			// Java side is seen here; nothing is kept on the managed side between reads.
			get {
				// The lookup has to happen before the first GetObjectField, because zero is not a
				// usable field ID; after that the cached value is reused by both accessors.
				if (_authInfo_jfieldId == IntPtr.Zero)
					_authInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "_authInfo", "Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;");
				// GetObjectField returns a new local reference owned by this call, which the next
				// line must either release or hand over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _authInfo_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which wraps it in a
				// managed peer of the requested type and takes care of the reference, so no
				// DeleteLocalRef is needed here. A null Java field gives null.
				return global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the managed value in the Java field; once SetField returns, the Java object
			// holds its own reference to the value.
			set {
				if (_authInfo_jfieldId == IntPtr.Zero)
					_authInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "_authInfo", "Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;");
				// ToLocalJniHandle makes a fresh local reference to the value, because SetField
				// needs a raw JNI handle rather than a managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _authInfo_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally releases it even if SetField throws.
					// Without this, a setter called in a loop would keep filling the thread's
					// limited local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java field behind Context, filled on first access by either
		/// accessor and shared by all instances.
		/// </summary>
		static IntPtr _context_jfieldId;

		// Context
		[Register ("_context")]
		protected Android.Content.Context Context {
			// Same read path as AuthInfo. The type signature Landroid/content/Context; must match
			// the Java field's declared type, or the GetFieldID lookup fails.
			get {
				if (_context_jfieldId == IntPtr.Zero)
					_context_jfieldId = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _context_jfieldId);
				// Ownership of the local reference moves into the returned wrapper, as in the
				// AuthInfo getter.
				return global::Java.Lang.Object.GetObject<Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_context_jfieldId == IntPtr.Zero)
					_context_jfieldId = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				// Converts the Context to a local reference that lives only until the finally
				// block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _context_jfieldId, native_value);
				} finally {
					// Releases the temporary local reference whether or not SetField succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java String field behind DeviceId.
		/// </summary>
		static IntPtr _deviceId_jfieldId;

		// DeviceId
		[Register ("_deviceId")]
		protected string DeviceId {
			// Reads the Java string field and turns it into a managed string on every access.
			get {
				if (_deviceId_jfieldId == IntPtr.Zero)
					_deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _deviceId_jfieldId);
				// GetString converts the Java string into a managed string. With TransferLocalRef
				// it also releases the local reference, so nothing is left to delete here.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_deviceId_jfieldId == IntPtr.Zero)
					_deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				// NewString builds a Java string from the managed value. Strings need this
				// conversion rather than ToLocalJniHandle, because a managed string is not a Java
				// object wrapper.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, _deviceId_jfieldId, native_value);
				} finally {
					// SetField stores its own reference in the field, so deleting this local
					// reference afterwards does not clear the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the global reference to the Java class once FindClass has resolved it; it stays
		/// zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass searches for the class only while java_class_handle is zero and stores
				// the result there, so later reads return the cached handle. Every field, method
				// and constructor lookup in this class goes through this property.
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose method bodies the nonvirtual branches run when a managed
		/// subclass calls into this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance method. Equal means the object is exactly this
		/// type; any other value means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CloudRecognitionService); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; the
		/// transfer value tells the wrapper whether it takes over the passed reference.
		/// </summary>
		protected CloudRecognitionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, used only when the object being built is exactly
		/// CloudRecognitionService and not a subclass.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/constructor[@name='CloudRecognitionService' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe CloudRecognitionService (Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p0, string p1, Android.Content.Context p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object was created first and its managed peer
			// is now being set up. Going on would create a second Java instance, so the
			// constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// The string argument has to exist as a Java string before the argument array is
			// filled. The finally block deletes it on every path, including the early return of
			// the subclass branch.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three JValue slots on the stack, one per constructor parameter. They need no
				// pinning and are gone when the method returns.
				JValue* __args = stackalloc JValue [3];
				// The slot order has to match the signature: CloudRecognitionInfo, then String,
				// then Context. Swapping two slots would hand the constructor objects of the wrong
				// Java type.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// When a managed subclass is being built, the Java object must be an instance of
				// that subclass's own Java class, so the overloads that take a Type and a
				// signature string are used.
				if (GetType () != typeof (CloudRecognitionService)) {
					// Creation is split into StartCreateInstance and FinishCreateInstance so that
					// SetHandle can bind the new Java object to this wrapper between the two
					// steps. Calls that the Java constructor makes into overridden methods can
					// then already find this managed object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same signature and arguments. The early return
					// keeps the exact-type path below from creating a second object.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor ID is looked up once, under the JNI name <init> with the
				// three-argument signature.
				if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;Landroid/content/Context;)V");
				// Same two-step creation as the subclass path, but against the cached class and
				// constructor ID, because the exact Java class is already known.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_Landroid_content_Context_, __args);
			} finally {
				// The Java string for p1 is released on every path, including the subclass return
				// and any exception, because finally runs in all of them.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		/// <summary>
		/// Holds the delegate that Java reaches when it calls SetCloudRecognitionInfo on an object
		/// whose managed type overrides it. It is created on first request.
		/// </summary>
		static Delegate cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this code calls it. The runtime finds it by the name given in the Register
		/// attribute of SetCloudRecognitionInfo when it sets up native methods for a managed
		/// subclass.
		/// </summary>
		static Delegate GetSetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_SetCloudRecognitionInfo so that a managed
			// exception raised inside is handled instead of unwinding through native frames.
			// Keeping the delegate in a static field keeps it reachable while Java may still call
			// through it.
			if (cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == null)
				cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_);
			return cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this identify the calling thread's environment
		/// and the Java object, and native_p0 is the argument; all of these references belong to
		/// the caller.
		/// </summary>
		static void n_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer of the calling Java object. DoNotTransfer is used because the
			// caller still owns the reference.
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument without taking over its reference, for the same reason.
			Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p0 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override runs. If that override calls base, the
			// nonvirtual branch of SetCloudRecognitionInfo sends the call on to the Java
			// implementation.
			__this.SetCloudRecognitionInfo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual branch. The nonvirtual branch instead looks up its ID
		/// from ThresholdClass on every call.
		/// </summary>
		static IntPtr id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='SetCloudRecognitionInfo' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo']]"
		[Register ("SetCloudRecognitionInfo", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V", "GetSetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler")]
		public virtual unsafe void SetCloudRecognitionInfo (Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p0)
		{
			// Resolves the Java method by name and signature on first use. A mismatch with the
			// Java class only shows up here, at run time.
			if (id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == IntPtr.Zero)
				id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNIEnv.GetMethodID (class_ref, "SetCloudRecognitionInfo", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Picks the call kind. An object built as exactly CloudRecognitionService gets an
				// ordinary virtual CallVoidMethod. For a managed subclass that overrides the
				// method and calls base, a virtual call would land in the subclass's Java
				// override, which calls the managed override again and loops.
				// CallNonvirtualVoidMethod with ThresholdClass runs CloudRecognitionService's own
				// Java body instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetCloudRecognitionInfo", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID. The Register attribute names no connector, so a Java call to
		/// this method never routes back into managed code.
		/// </summary>
		static IntPtr id_callWsApi_Landroid_content_Context_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_IDownloadManagerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='callWsApi' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.net.URL'] and parameter[3][@type='java.util.HashMap<java.lang.String, java.lang.String>'] and parameter[4][@type='com.teltador.net.IDownloadManagerCallback']]"
		[Register ("callWsApi", "(Landroid/content/Context;Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/IDownloadManagerCallback;)V", "")]
		protected static unsafe void CallWsApi (Android.Content.Context p0, Java.Net.URL p1, global::System.Collections.IDictionary p2, Com.Teltador.Net.IDownloadManagerCallback p3)
		{
			// A static method needs GetStaticMethodID; an instance method ID would not work with
			// the static call below.
			if (id_callWsApi_Landroid_content_Context_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_IDownloadManagerCallback_ == IntPtr.Zero)
				id_callWsApi_Landroid_content_Context_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_IDownloadManagerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "callWsApi", "(Landroid/content/Context;Ljava/net/URL;Ljava/util/HashMap;Lcom/teltador/net/IDownloadManagerCallback;)V");
			// Converts the non-generic dictionary into a local reference to a Java map, which the
			// signature declares as java.util.HashMap.
			IntPtr native_p2 = JavaDictionary.ToLocalJniHandle (p2);
			try {
				// Four argument slots, in the signature order Context, URL, HashMap,
				// IDownloadManagerCallback.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// A static call on class_ref with no virtual or nonvirtual choice, because a
				// static method is not overridden through this wrapper.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_callWsApi_Landroid_content_Context_Ljava_net_URL_Ljava_util_HashMap_Lcom_teltador_net_IDownloadManagerCallback_, __args);
			} finally {
				// Releases the map reference made above, whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate that Java reaches when findMarker is called on an object whose managed type
		/// overrides FindMarker.
		/// </summary>
		static Delegate cb_findMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the name given in FindMarker's Register attribute. It builds the wrapped
		/// delegate on first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetFindMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			// The static field keeps the delegate reachable for as long as Java may call the
			// native method made from it.
			if (cb_findMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_findMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_findMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// Receives the string and the callback from Java as raw references; the lines below turn
		/// them into managed values before the virtual call.
		/// </summary>
		static void n_FindMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string without deleting the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the callback argument as the managed interface type, borrowing the caller's
			// reference.
			Com.Teltador.AR.Recognition.Data.IDownloadCallback p1 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the most derived managed FindMarker, which is the reason this entry
			// point exists.
			__this.FindMarker (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of findMarker, used by the virtual branch below.
		/// </summary>
		static IntPtr id_findMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='findMarker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("findMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetFindMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void FindMarker (string p0, Com.Teltador.AR.Recognition.Data.IDownloadCallback p1)
		{
			if (id_findMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_findMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "findMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			// The query string becomes a Java string before the argument array is filled and is
			// released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: the Java string first, then the callback.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same virtual or nonvirtual choice as SetCloudRecognitionInfo. FindMarker returns
				// nothing, so outside of side effects the callback argument is the only way a
				// result comes back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_findMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				// Deleting this local reference only drops the native handle. Java code that kept
				// the string holds its own reference to it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler delegate for findSimilarMarker, built and kept in the same way as the one for
		/// findMarker.
		/// </summary>
		static Delegate cb_findSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		static Delegate GetFindSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_findSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_findSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_findSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// Java entry point for FindSimilarMarker overrides. It converts the arguments as
		/// n_FindMarker does, borrowing both references.
		/// </summary>
		static void n_FindSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.AR.Recognition.Data.IDownloadCallback p1 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FindSimilarMarker (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of findSimilarMarker. Its signature is the same as findMarker's, so only the
		/// name tells the two apart in the lookup.
		/// </summary>
		static IntPtr id_findSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='findSimilarMarker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("findSimilarMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetFindSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void FindSimilarMarker (string p0, Com.Teltador.AR.Recognition.Data.IDownloadCallback p1)
		{
			if (id_findSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_findSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "findSimilarMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			// The string argument is converted before the try block, so its reference exists for
			// the whole call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same ThresholdType rule as FindMarker, so subclass code that calls base reaches
				// the Java body.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_findSimilarMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findSimilarMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				// Releases the Java string on both the normal path and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler delegate for getCalibrationData overrides.
		/// </summary>
		static Delegate cb_getCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		static Delegate GetGetCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_getCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_getCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// Converts the Java string and callback and passes them to the managed GetCalibrationData,
		/// which may be a subclass override.
		/// </summary>
		static void n_GetCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.AR.Recognition.Data.IDownloadCallback p1 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetCalibrationData (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getCalibrationData. The Java name starts in lower case while the managed
		/// method is GetCalibrationData, so the lookup string, not the C# name, has to match the
		/// Java class.
		/// </summary>
		static IntPtr id_getCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='getCalibrationData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("getCalibrationData", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetGetCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetCalibrationData (string p0, Com.Teltador.AR.Recognition.Data.IDownloadCallback p1)
		{
			if (id_getCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_getCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "getCalibrationData", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			// The string argument is converted first, so its reference exists throughout the try
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same dispatch rule. A subclass calling base.GetCalibrationData ends up in the
				// Java body instead of looping through its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getCalibrationData_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCalibrationData", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of a static method that returns a Java Date. Being static, it has no handler
		/// and cannot be overridden from managed code.
		/// </summary>
		static IntPtr id_getDateFromWsDateString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='getDateFromWsDateString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDateFromWsDateString", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		protected static unsafe global::Java.Util.Date GetDateFromWsDateString (string p0)
		{
			// Uses GetStaticMethodID to match the static call in this method.
			if (id_getDateFromWsDateString_Ljava_lang_String_ == IntPtr.Zero)
				id_getDateFromWsDateString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDateFromWsDateString", "(Ljava/lang/String;)Ljava/util/Date;");
			// The string argument becomes a Java string, which finally deletes after the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticObjectMethod returns a local reference to the Date, and
				// TransferLocalRef hands it to the Java.Util.Date wrapper. A null result from Java
				// gives null.
				global::Java.Util.Date __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDateFromWsDateString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs after the return value is wrapped, so releasing the argument string cannot
				// affect the returned Date.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler delegate for getDeepModel overrides.
		/// </summary>
		static Delegate cb_getDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		static Delegate GetGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_getDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_getDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// Java entry point for GetDeepModel overrides, borrowing the string and callback
		/// references.
		/// </summary>
		static void n_GetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.AR.Recognition.Data.IDownloadCallback p1 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDeepModel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDeepModel, which has the same String plus IDownloadCallback signature as
		/// the other request methods.
		/// </summary>
		static IntPtr id_getDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='getDeepModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("getDeepModel", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetDeepModel (string p0, Com.Teltador.AR.Recognition.Data.IDownloadCallback p1)
		{
			if (id_getDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_getDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "getDeepModel", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			// Converts p0 to a Java string whose local reference finally releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same dispatch rule as FindMarker; only the method name and ID differ.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepModel", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				// Releases the Java string created for p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler delegate for getDeepModelFromJSON. It is a Func because the Java method returns
		/// an object.
		/// </summary>
		static Delegate cb_getDeepModelFromJSON_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetDeepModelFromJSON_Lorg_json_JSONObject_Handler ()
		{
			// The Func takes the environment, object and argument handles and returns a handle,
			// which is the shape of a JNI native method that returns an object.
			if (cb_getDeepModelFromJSON_Lorg_json_JSONObject_ == null)
				cb_getDeepModelFromJSON_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeepModelFromJSON_Lorg_json_JSONObject_);
			return cb_getDeepModelFromJSON_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Returns a raw handle instead of a managed object, because Java cannot hold managed
		/// references.
		/// </summary>
		static IntPtr n_GetDeepModelFromJSON_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a local reference to the returned model. Java receives it as
			// the return value, and JNI frees a native method's other local references when it
			// returns to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeepModelFromJSON (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDeepModelFromJSON, which takes an org.json JSONObject and returns a
		/// DeepModel.
		/// </summary>
		static IntPtr id_getDeepModelFromJSON_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='getDeepModelFromJSON' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getDeepModelFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/DeepModel;", "GetGetDeepModelFromJSON_Lorg_json_JSONObject_Handler")]
		public virtual unsafe Com.Teltador.AR.Recognition.Data.Models.DeepModel GetDeepModelFromJSON (Org.Json.JSONObject p0)
		{
			// The signature includes the return type, so a Java method of the same name with a
			// different return type would not match.
			if (id_getDeepModelFromJSON_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getDeepModelFromJSON_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getDeepModelFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/DeepModel;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Receives the result of whichever branch runs below, so both branches share one
				// return.
				Com.Teltador.AR.Recognition.Data.Models.DeepModel __ret;
				// Virtual or nonvirtual according to the ThresholdType rule. In both branches the
				// returned local reference goes to the DeepModel wrapper with TransferLocalRef, so
				// nothing is left to delete.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallObjectMethod  (Handle, id_getDeepModelFromJSON_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepModelFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/DeepModel;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper. The empty finally has nothing to release, because the
				// JSONObject is passed using its existing handle rather than a new local
				// reference.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Handler delegate for getMarker, whose Java signature includes a boolean.
		/// </summary>
		static Delegate cb_getMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		static Delegate GetGetMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			// The delegate type carries the boolean as a managed bool between the reference
			// handles, matching the Z in the Java signature.
			if (cb_getMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_getMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_getMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so unlike the two reference arguments it needs no
		/// conversion.
		/// </summary>
		static void n_GetMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.AR.Recognition.Data.IDownloadCallback p2 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Passes all three arguments, in Java order, to the managed GetMarker.
			__this.GetMarker (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getMarker.
		/// </summary>
		static IntPtr id_getMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='getMarker' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("getMarker", "(Ljava/lang/String;ZLcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetGetMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetMarker (string p0, bool p1, Com.Teltador.AR.Recognition.Data.IDownloadCallback p2)
		{
			// The signature reads as a String, then Z for a boolean, then the IDownloadCallback
			// type, with V for a void return; the lookup succeeds only if the Java method has
			// exactly these types.
			if (id_getMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_getMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "getMarker", "(Ljava/lang/String;ZLcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// JValue(bool) stores the flag as a JNI boolean, so slot 1 holds a value rather
				// than a reference.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Same dispatch rule as the other instance methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getMarker_Ljava_lang_String_ZLcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarker", "(Ljava/lang/String;ZLcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				// Only the string needs releasing. The boolean holds no reference, and the
				// callback is passed using its existing handle.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler delegate for getMarkerFromJSON. It is a Func because the Java method returns a
		/// Marker.
		/// </summary>
		static Delegate cb_getMarkerFromJSON_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetMarkerFromJSON_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getMarkerFromJSON_Lorg_json_JSONObject_ == null)
				cb_getMarkerFromJSON_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMarkerFromJSON_Lorg_json_JSONObject_);
			return cb_getMarkerFromJSON_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java entry point for GetMarkerFromJSON overrides. It wraps the JSONObject, calls the
		/// managed method and returns the Marker as a handle.
		/// </summary>
		static IntPtr n_GetMarkerFromJSON_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's Marker becomes a local reference that JNI hands back to the Java
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMarkerFromJSON (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getMarkerFromJSON.
		/// </summary>
		static IntPtr id_getMarkerFromJSON_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='getMarkerFromJSON' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getMarkerFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/Marker;", "GetGetMarkerFromJSON_Lorg_json_JSONObject_Handler")]
		public virtual unsafe Com.Teltador.AR.Recognition.Data.Models.Marker GetMarkerFromJSON (Org.Json.JSONObject p0)
		{
			// Looked up with the full signature, including the Marker return type.
			if (id_getMarkerFromJSON_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getMarkerFromJSON_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getMarkerFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/Marker;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				Com.Teltador.AR.Recognition.Data.Models.Marker __ret;
				// Chooses the call kind by the ThresholdType rule and wraps the returned Marker
				// with TransferLocalRef in either branch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.Marker> (JNIEnv.CallObjectMethod  (Handle, id_getMarkerFromJSON_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.Marker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/Marker;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapped Marker, or null if the Java method returned null.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Handler delegate for getMarkersToSync, which takes a map, an int and a callback.
		/// </summary>
		static Delegate cb_getMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_;
#pragma warning disable 0169
		static Delegate GetGetMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_Handler ()
		{
			if (cb_getMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_ == null)
				cb_getMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_);
			return cb_getMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_;
		}

		/// <summary>
		/// The int arrives by value; the map and the callback arrive as references owned by the
		/// Java caller.
		/// </summary>
		static void n_GetMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the Java map as a managed dictionary keyed by
			// string, without taking over the caller's reference.
			global::System.Collections.Generic.IDictionary<string, Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData> p0 = global::Android.Runtime.JavaDictionary<string, Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.AR.Recognition.Data.IDownloadCallback p2 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Passes the map, the int and the callback, in Java order, to the managed method,
			// which may be an override.
			__this.GetMarkersToSync (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_getMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='getMarkersToSync' and count(parameter)=3 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, com.teltador.ar.recognition.data.models.MarkerSyncRequestData&gt;'] and parameter[2][@type='int'] and parameter[3][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
		[Register ("getMarkersToSync", "(Ljava/util/HashMap;ILcom/teltador/ar/recognition/data/IDownloadCallback;)V", "GetGetMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_Handler")]
		public virtual unsafe void GetMarkersToSync (global::System.Collections.Generic.IDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData> p0, int p1, Com.Teltador.AR.Recognition.Data.IDownloadCallback p2)
		{
			if (id_getMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
				id_getMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "getMarkersToSync", "(Ljava/util/HashMap;ILcom/teltador/ar/recognition/data/IDownloadCallback;)V");
			// Converts the managed dictionary into a local reference to a Java map from String to
			// MarkerSyncRequestData for the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData>.ToLocalJniHandle (p0);
			try {
				// Three slots, in signature order: map, int, callback.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// JValue(int) stores a 32-bit Java int, so the C# int passes across unchanged.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Same dispatch rule as the other instance methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getMarkersToSync_Ljava_util_HashMap_ILcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersToSync", "(Ljava/util/HashMap;ILcom/teltador/ar/recognition/data/IDownloadCallback;)V"), __args);
			} finally {
				// Releases the map reference made above after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of a public static method that takes a URL and two strings and returns a Java
		/// HashMap.
		/// </summary>
		static IntPtr id_getRequestHeaders_Ljava_net_URL_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='getRequestHeaders' and count(parameter)=3 and parameter[1][@type='java.net.URL'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getRequestHeaders", "(Ljava/net/URL;Ljava/lang/String;Ljava/lang/String;)Ljava/util/HashMap;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> GetRequestHeaders (Java.Net.URL p0, string p1, string p2)
		{
			if (id_getRequestHeaders_Ljava_net_URL_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getRequestHeaders_Ljava_net_URL_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getRequestHeaders", "(Ljava/net/URL;Ljava/lang/String;Ljava/lang/String;)Ljava/util/HashMap;");
			// Both string arguments become Java strings before the call, and the finally block
			// releases both.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// CallStaticObjectMethod returns a local reference to the map. FromJniHandle with
				// TransferLocalRef takes it over and returns a managed dictionary of string to
				// string.
				global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRequestHeaders_Ljava_net_URL_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The two argument strings are released only after the result has been wrapped.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Handler delegate for processFindMarkerResponse. It is a Func because the Java method
		/// returns a CloudResponse.
		/// </summary>
		static Delegate cb_processFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		static Delegate GetProcessFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_processFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_processFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_;
		}

		/// <summary>
		/// Java entry point for ProcessFindMarkerResponse overrides. It wraps the
		/// DownloadResponseInfo, calls the managed method and returns the CloudResponse as a local
		/// reference.
		/// </summary>
		static IntPtr n_ProcessFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The CloudResponse from the override becomes a local reference that Java receives as
			// the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProcessFindMarkerResponse (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of processFindMarkerResponse. The managed method is protected, so only
		/// subclasses can call or override it from managed code.
		/// </summary>
		static IntPtr id_processFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='processFindMarkerResponse' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("processFindMarkerResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		protected virtual unsafe Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessFindMarkerResponse (Com.Teltador.Net.DownloadResponseInfo p0)
		{
			// Looked up by name and full signature, including the CloudResponse return type.
			if (id_processFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_processFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "processFindMarkerResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// Same dispatch rule. Both branches wrap the returned CloudResponse with
				// TransferLocalRef, so no local reference is left to delete.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_processFindMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processFindMarkerResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Handler delegate for processGetCalibrationDataResponse.
		/// </summary>
		static Delegate cb_processGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		static Delegate GetProcessGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_processGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_processGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_;
		}

		/// <summary>
		/// Same conversion as n_ProcessFindMarkerResponse: borrow the argument, call the managed
		/// method, return its result as a local reference.
		/// </summary>
		static IntPtr n_ProcessGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProcessGetCalibrationDataResponse (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of processGetCalibrationDataResponse. Unlike processFindMarkerResponse, its
		/// managed method is public.
		/// </summary>
		static IntPtr id_processGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='processGetCalibrationDataResponse' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("processGetCalibrationDataResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		public virtual unsafe Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessGetCalibrationDataResponse (Com.Teltador.Net.DownloadResponseInfo p0)
		{
			if (id_processGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_processGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "processGetCalibrationDataResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// Same dispatch and ownership rules as ProcessFindMarkerResponse; only the method
				// name in the lookup differs.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_processGetCalibrationDataResponse_Lcom_teltador_net_DownloadResponseInfo_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processGetCalibrationDataResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Handler delegate for processGetDeepModelResponse.
		/// </summary>
		static Delegate cb_processGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		static Delegate GetProcessGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_processGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_processGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_;
		}

		/// <summary>
		/// Java entry point for ProcessGetDeepModelResponse overrides, borrowing the
		/// DownloadResponseInfo reference.
		/// </summary>
		static IntPtr n_ProcessGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProcessGetDeepModelResponse (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of processGetDeepModelResponse, looked up with the same signature as the other
		/// methods that turn a DownloadResponseInfo into a CloudResponse.
		/// </summary>
		static IntPtr id_processGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='processGetDeepModelResponse' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("processGetDeepModelResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		public virtual unsafe Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessGetDeepModelResponse (Com.Teltador.Net.DownloadResponseInfo p0)
		{
			if (id_processGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_processGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "processGetDeepModelResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// Same dispatch rule. A subclass calling base.ProcessGetDeepModelResponse reaches
				// the Java body through the nonvirtual branch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_processGetDeepModelResponse_Lcom_teltador_net_DownloadResponseInfo_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processGetDeepModelResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Handler delegate for processGetMarkerResponse.
		/// </summary>
		static Delegate cb_processGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		static Delegate GetProcessGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_processGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_processGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_;
		}

		/// <summary>
		/// Java entry point for ProcessGetMarkerResponse overrides.
		/// </summary>
		static IntPtr n_ProcessGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProcessGetMarkerResponse (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of processGetMarkerResponse; the managed method is protected.
		/// </summary>
		static IntPtr id_processGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='processGetMarkerResponse' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("processGetMarkerResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		protected virtual unsafe Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessGetMarkerResponse (Com.Teltador.Net.DownloadResponseInfo p0)
		{
			if (id_processGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_processGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "processGetMarkerResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// Same dispatch rule and the same ownership of the returned reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_processGetMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processGetMarkerResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Handler delegate for processGetMarkerToSyncResponse.
		/// </summary>
		static Delegate cb_processGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		static Delegate GetProcessGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_processGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_processGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_;
		}

		/// <summary>
		/// Java entry point for ProcessGetMarkerToSyncResponse overrides.
		/// </summary>
		static IntPtr n_ProcessGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProcessGetMarkerToSyncResponse (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of processGetMarkerToSyncResponse; the managed method is public.
		/// </summary>
		static IntPtr id_processGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='processGetMarkerToSyncResponse' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("processGetMarkerToSyncResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		public virtual unsafe Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessGetMarkerToSyncResponse (Com.Teltador.Net.DownloadResponseInfo p0)
		{
			if (id_processGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_processGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "processGetMarkerToSyncResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// Same dispatch rule as the other process methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_processGetMarkerToSyncResponse_Lcom_teltador_net_DownloadResponseInfo_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processGetMarkerToSyncResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Handler delegate for processSimilarMarkerResponse.
		/// </summary>
		static Delegate cb_processSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
		static Delegate GetProcessSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler ()
		{
			if (cb_processSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ == null)
				cb_processSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_);
			return cb_processSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_;
		}

		/// <summary>
		/// Java entry point for ProcessSimilarMarkerResponse overrides.
		/// </summary>
		static IntPtr n_ProcessSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProcessSimilarMarkerResponse (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of processSimilarMarkerResponse; the managed method is protected.
		/// </summary>
		static IntPtr id_processSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='processSimilarMarkerResponse' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("processSimilarMarkerResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetProcessSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_Handler")]
		protected virtual unsafe Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessSimilarMarkerResponse (Com.Teltador.Net.DownloadResponseInfo p0)
		{
			if (id_processSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_processSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "processSimilarMarkerResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// Same dispatch rule and the same handling of the returned reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_processSimilarMarkerResponse_Lcom_teltador_net_DownloadResponseInfo_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processSimilarMarkerResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of a public static method with the same parameter and return types as the
		/// instance process methods. Being static, it has no handler and is called on the class
		/// rather than on an object.
		/// </summary>
		static IntPtr id_processWsApiResponse_Lcom_teltador_net_DownloadResponseInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService']/method[@name='processWsApiResponse' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("processWsApiResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "")]
		public static unsafe Com.Teltador.AR.Recognition.Data.Models.CloudResponse ProcessWsApiResponse (Com.Teltador.Net.DownloadResponseInfo p0)
		{
			// Uses GetStaticMethodID, because there is no instance to call this method on.
			if (id_processWsApiResponse_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
				id_processWsApiResponse_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetStaticMethodID (class_ref, "processWsApiResponse", "(Lcom/teltador/net/DownloadResponseInfo;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned CloudResponse reference is wrapped with TransferLocalRef; a null
				// return gives null.
				Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_processWsApiResponse_Lcom_teltador_net_DownloadResponseInfo_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java inner class that implements IDownloadManagerCallback. DoNotGenerateAcw
		/// means the Java class named in the attribute is used as it is, with no Java wrapper class
		/// emitted for this type.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$FindMarkerCallback", DoNotGenerateAcw=true)]
		protected internal class FindMarkerCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {

			/// <summary>
			/// Cached field ID of this nested class's callback field. Each nested class keeps its
			/// own and looks it up in its own class_ref, because a field ID from one class does not
			/// apply to another.
			/// </summary>
			static IntPtr callback_jfieldId;

			/// <summary>
			/// Reads and writes the Java field that holds an IDownloadCallback, with the same
			/// local-reference handling as the outer class's fields.
			/// </summary>
			[Register ("callback")]
			protected IDownloadCallback Callback {
				get {
					// Uses the nested class_ref below, not the outer one, because the field
					// belongs to the inner Java class.
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, callback_jfieldId);
					// Hands the field's local reference to the wrapper, which returns the managed
					// IDownloadCallback, or null if the field is empty.
					return global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					// Temporary local reference for the new value, released in the finally below
					// even if SetField throws.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Global reference to FindMarkerCallback's Java class. It is separate from the outer
			/// java_class_handle, which this nested declaration hides.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ in the class name is how the JVM names an inner class of
					// CloudRecognitionService.
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$FindMarkerCallback", ref java_class_handle);
				}
			}

			/// <summary>
			/// This nested class's own class handle, used by its nonvirtual branches.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in OnError, OnProgress and OnSuccess to tell a managed
			/// subclass from this exact type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CloudRecognitionService.FindMarkerCallback); }
			}

			/// <summary>
			/// Wraps an existing Java FindMarkerCallback object, such as one that reaches managed
			/// code from Java.
			/// </summary>
			protected FindMarkerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached constructor ID. The signature starts with the outer class, because a Java
			/// inner class constructor takes the enclosing instance as its first argument.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.FindMarkerCallback']/constructor[@name='CloudRecognitionService.FindMarkerCallback' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
			[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "")]
			public unsafe FindMarkerCallback (Com.Teltador.AR.Recognition.Data.CloudRecognitionService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java object was created first and this managed peer
				// is being attached to it, so no second object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [2];
					// Slot 0 carries the enclosing CloudRecognitionService instance, which the
					// inner-class constructor needs first.
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// A managed subclass needs an instance of its own Java class, so the signature
					// is built at run time instead of using the fixed one.
					if (GetType () != typeof (FindMarkerCallback)) {
						// The first parameter type comes from the JNI name of the type that
						// declares GetType(). For a subclass declared inside a type whose JNI name
						// is a/b/Outer, the string begins (La/b/Outer; and goes on with the fixed
						// IDownloadCallback part and V.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the constructor with the same built signature, then returns so the
						// exact-type path below does not create another object.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args);
						return;
					}

					// On the exact-type path, the constructor ID found under <init> with the fixed
					// signature is cached.
					if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
					// Allocates the Java object and binds it to this wrapper before the
					// constructor runs in the next step.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the bound object with the enclosing instance
					// and the callback.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				} finally {
				}
			}


			/// <summary>
			/// Handler delegate for OnError overrides in managed subclasses of FindMarkerCallback.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			/// <summary>
			/// Found by the name given in OnError's Register attribute and built only once.
			/// </summary>
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Java entry point used when onError is called on an object whose managed type
			/// overrides OnError.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CloudRecognitionService.FindMarkerCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.FindMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java exception as a Java.Lang.Exception, borrowing the caller's
				// reference.
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual call, so the most derived managed OnError runs.
				__this.OnError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of onError, which takes a java.lang.Exception and returns void.
			/// </summary>
			static IntPtr id_onError_Ljava_lang_Exception_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.FindMarkerCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule as the outer class: the exact type calls virtually, and a
					// subclass calling base reaches the Java body through ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler delegate for onProgress overrides.
			/// </summary>
			static Delegate cb_onProgress_I;
#pragma warning disable 0169
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				CloudRecognitionService.FindMarkerCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.FindMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the progress value unchanged to the managed OnProgress.
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of onProgress, whose signature (I)V means one int and a void return.
			/// </summary>
			static IntPtr id_onProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.FindMarkerCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule; the int travels in the single JValue slot.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Handler delegate for onSuccess overrides.
			/// </summary>
			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CloudRecognitionService.FindMarkerCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.FindMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the DownloadResponseInfo argument, borrowing the caller's reference.
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards to the managed OnSuccess, which may be overridden.
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of onSuccess.
			/// </summary>
			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.FindMarkerCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule as OnError and OnProgress.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Same shape as FindMarkerCallback, for the Java inner class FindSimilarMarkerCallback.
		/// Its statics are separate, so IDs cached in one nested class are never reused by another.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$FindSimilarMarkerCallback", DoNotGenerateAcw=true)]
		protected internal class FindSimilarMarkerCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {

			/// <summary>
			/// Field ID of this class's own callback field, looked up in its own Java class.
			/// </summary>
			static IntPtr callback_jfieldId;

			[Register ("callback")]
			protected IDownloadCallback Callback {
				get {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, callback_jfieldId);
					// Returns the wrapped IDownloadCallback held in the Java field, taking over
					// the field read's local reference.
					return global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						// Releases the temporary reference made for the setter's value.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Global reference to FindSimilarMarkerCallback's Java class, filled by FindClass on
			/// first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$FindSimilarMarkerCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// The exact type that GetType() is compared against in this class's methods.
				get { return typeof (CloudRecognitionService.FindSimilarMarkerCallback); }
			}

			/// <summary>
			/// Wraps an existing Java object of this class without creating a new one.
			/// </summary>
			protected FindSimilarMarkerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the exact-type path, with the enclosing-instance parameter first.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.FindSimilarMarkerCallback']/constructor[@name='CloudRecognitionService.FindSimilarMarkerCallback' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
			[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "")]
			public unsafe FindSimilarMarkerCallback (Com.Teltador.AR.Recognition.Data.CloudRecognitionService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists and only the managed peer is
				// being set up.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [2];
					// Enclosing instance first and callback second, matching the inner-class
					// constructor.
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// Subclass path, using a signature built from the declaring type's JNI name,
					// as in FindMarkerCallback.
					if (GetType () != typeof (FindSimilarMarkerCallback)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Finishes construction on the bound object and returns before the
						// exact-type path.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args);
						return;
					}

					if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
					// Exact-type path with the cached class handle and constructor ID.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				} finally {
				}
			}


			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Java entry point for OnError overrides in subclasses of FindSimilarMarkerCallback.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CloudRecognitionService.FindSimilarMarkerCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.FindSimilarMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onError_Ljava_lang_Exception_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.FindSimilarMarkerCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for the exact type, nonvirtual through ThresholdClass for a
					// subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onProgress_I;
#pragma warning disable 0169
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			/// <summary>
			/// Java entry point for OnProgress overrides; the int arrives as a plain value.
			/// </summary>
			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				CloudRecognitionService.FindSimilarMarkerCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.FindSimilarMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.FindSimilarMarkerCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule as OnError.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			/// <summary>
			/// Java entry point for OnSuccess overrides, borrowing the DownloadResponseInfo
			/// reference.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CloudRecognitionService.FindSimilarMarkerCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.FindSimilarMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.FindSimilarMarkerCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// The same pattern again for the Java inner class GetCalibrationDataCallback, with its own
		/// cached field, class and method IDs.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$GetCalibrationDataCallback", DoNotGenerateAcw=true)]
		protected internal class GetCalibrationDataCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {

			static IntPtr callback_jfieldId;

			[Register ("callback")]
			protected IDownloadCallback Callback {
				get {
					// Looks the callback field up in this nested class's own Java class on first
					// access.
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, callback_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					// Local reference for the value being stored, deleted in the finally below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The inner class name, with $ as the JVM writes it.
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$GetCalibrationDataCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Used to detect a managed subclass in this class's three callback methods.
				get { return typeof (CloudRecognitionService.GetCalibrationDataCallback); }
			}

			/// <summary>
			/// Wraps an existing Java GetCalibrationDataCallback object.
			/// </summary>
			protected GetCalibrationDataCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID, with the enclosing instance first.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetCalibrationDataCallback']/constructor[@name='CloudRecognitionService.GetCalibrationDataCallback' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
			[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "")]
			public unsafe GetCalibrationDataCallback (Com.Teltador.AR.Recognition.Data.CloudRecognitionService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once if the Java object already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// Subclass path, with the signature built at run time from the declaring
					// type's JNI name.
					if (GetType () != typeof (GetCalibrationDataCallback)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Completes construction and returns before the exact-type path.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args);
						return;
					}

					if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
					// Exact-type path: allocate, bind the handle, then run the constructor on the
					// next step.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				} finally {
				}
			}


			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Java entry point for OnError overrides in subclasses of GetCalibrationDataCallback.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CloudRecognitionService.GetCalibrationDataCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetCalibrationDataCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onError_Ljava_lang_Exception_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetCalibrationDataCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same virtual or nonvirtual choice as the other callback classes.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onProgress_I;
#pragma warning disable 0169
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			/// <summary>
			/// Java entry point for OnProgress overrides, passing the int through unchanged.
			/// </summary>
			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				CloudRecognitionService.GetCalibrationDataCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetCalibrationDataCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetCalibrationDataCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			/// <summary>
			/// Java entry point for OnSuccess overrides, borrowing the DownloadResponseInfo
			/// reference.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CloudRecognitionService.GetCalibrationDataCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetCalibrationDataCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetCalibrationDataCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// The same pattern for the Java inner class GetDeepModelCallback, again with statics
		/// separate from every other class here.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$GetDeepModelCallback", DoNotGenerateAcw=true)]
		protected internal class GetDeepModelCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {

			static IntPtr callback_jfieldId;

			[Register ("callback")]
			protected IDownloadCallback Callback {
				get {
					// Field ID lookup in this nested class's own Java class.
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, callback_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					// Temporary local reference for the new field value, released in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Inner class name as the JVM writes it.
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$GetDeepModelCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Compared with GetType() to choose virtual or nonvirtual calls below.
				get { return typeof (CloudRecognitionService.GetDeepModelCallback); }
			}

			protected GetDeepModelCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID; the enclosing CloudRecognitionService comes first in the signature.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetDeepModelCallback']/constructor[@name='CloudRecognitionService.GetDeepModelCallback' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
			[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "")]
			public unsafe GetDeepModelCallback (Com.Teltador.AR.Recognition.Data.CloudRecognitionService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if the Java object already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// Subclass path using the run-time signature.
					if (GetType () != typeof (GetDeepModelCallback)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args);
						return;
					}

					if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
					// Exact-type path with the cached constructor ID.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				} finally {
				}
			}


			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds the managed peer of the calling Java object without taking over its
				// reference.
				CloudRecognitionService.GetDeepModelCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetDeepModelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onError_Ljava_lang_Exception_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetDeepModelCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule for OnError.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onProgress_I;
#pragma warning disable 0169
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				CloudRecognitionService.GetDeepModelCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetDeepModelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the progress value to the managed OnProgress, which may be overridden.
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetDeepModelCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule for OnProgress.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CloudRecognitionService.GetDeepModelCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetDeepModelCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the response to the managed OnSuccess.
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetDeepModelCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule for OnSuccess.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// The same pattern for the Java inner class GetMarkerCallback.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkerCallback", DoNotGenerateAcw=true)]
		protected internal class GetMarkerCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {

			static IntPtr callback_jfieldId;

			[Register ("callback")]
			protected IDownloadCallback Callback {
				get {
					// Field ID lookup in GetMarkerCallback's own Java class.
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, callback_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					// Temporary local reference for the value, released in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Inner class name as the JVM writes it.
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkerCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// The exact type for the ThresholdType comparison.
				get { return typeof (CloudRecognitionService.GetMarkerCallback); }
			}

			protected GetMarkerCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID, with the enclosing instance first.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetMarkerCallback']/constructor[@name='CloudRecognitionService.GetMarkerCallback' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
			[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "")]
			public unsafe GetMarkerCallback (Com.Teltador.AR.Recognition.Data.CloudRecognitionService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// Subclass path with the run-time signature.
					if (GetType () != typeof (GetMarkerCallback)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args);
						return;
					}

					if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
					// Exact-type path with the cached constructor ID.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				} finally {
				}
			}


			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds the managed peer, borrowing the caller's reference.
				CloudRecognitionService.GetMarkerCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onError_Ljava_lang_Exception_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetMarkerCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule for OnError.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onProgress_I;
#pragma warning disable 0169
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				CloudRecognitionService.GetMarkerCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the int through to the managed OnProgress.
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetMarkerCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule for OnProgress.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CloudRecognitionService.GetMarkerCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetMarkerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the response to the managed OnSuccess.
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetMarkerCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule for OnSuccess.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// The same pattern for the Java inner class GetMarkerToSyncCallback, the last of the six
		/// nested wrappers.
		/// </summary>
		[Register ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkerToSyncCallback", DoNotGenerateAcw=true)]
		protected internal class GetMarkerToSyncCallback : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {

			static IntPtr callback_jfieldId;

			[Register ("callback")]
			protected IDownloadCallback Callback {
				get {
					// Field ID lookup in GetMarkerToSyncCallback's own Java class.
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, callback_jfieldId);
					return global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.IDownloadCallback> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (callback_jfieldId == IntPtr.Zero)
						callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/teltador/ar/recognition/data/IDownloadCallback;");
					// Temporary local reference for the value, released in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, callback_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Inner class name as the JVM writes it.
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService$GetMarkerToSyncCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// The exact type for the ThresholdType comparison.
				get { return typeof (CloudRecognitionService.GetMarkerToSyncCallback); }
			}

			protected GetMarkerToSyncCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID, with the enclosing instance first.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetMarkerToSyncCallback']/constructor[@name='CloudRecognitionService.GetMarkerToSyncCallback' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionService'] and parameter[2][@type='com.teltador.ar.recognition.data.IDownloadCallback']]"
			[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", "")]
			public unsafe GetMarkerToSyncCallback (Com.Teltador.AR.Recognition.Data.CloudRecognitionService __self, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// Subclass path with the run-time signature.
					if (GetType () != typeof (GetMarkerToSyncCallback)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/teltador/ar/recognition/data/IDownloadCallback;)V", __args);
						return;
					}

					if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionService;Lcom/teltador/ar/recognition/data/IDownloadCallback;)V");
					// Exact-type path with the cached constructor ID.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionService_Lcom_teltador_ar_recognition_data_IDownloadCallback_, __args);
				} finally {
				}
			}


			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds the managed peer, borrowing the caller's reference.
				CloudRecognitionService.GetMarkerToSyncCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetMarkerToSyncCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onError_Ljava_lang_Exception_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetMarkerToSyncCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule for OnError.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onProgress_I;
#pragma warning disable 0169
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				CloudRecognitionService.GetMarkerToSyncCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetMarkerToSyncCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the int through to the managed OnProgress.
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetMarkerToSyncCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule for OnProgress.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CloudRecognitionService.GetMarkerToSyncCallback __this = global::Java.Lang.Object.GetObject<CloudRecognitionService.GetMarkerToSyncCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the response to the managed OnSuccess.
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionService.GetMarkerToSyncCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch rule for OnSuccess: a virtual call for the exact type, a
					// nonvirtual call to ThresholdClass for a managed subclass.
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
