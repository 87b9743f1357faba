/*
 * Wraps a Java storage service class so managed code can call it through JNI, and lets Java call
 * back into managed overrides. Each outgoing member looks up its Java method ID once and caches it
 * in a static field. It packs arguments into a stack-allocated JValue array, turning strings and
 * lists into Java local references, makes the call, and deletes those references in a finally
 * block. Incoming n_ methods are exposed as delegates by the Get...Handler methods. They wrap the
 * raw JNI handles and then call the virtual member, so a managed subclass's override runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/LocalRenderingService", DoNotGenerateAcw=true)]
	public class LocalRenderingService : global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService {
		/// <summary>
		/// Cached global handle to the Java class, filled on first use by FindClass through the ref
		/// argument. It is declared new so this type resolves its own Java class rather than the
		/// base class's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and returns the cached handle afterwards; every
		/// method ID lookup and static call in this class goes through it.
		/// </summary>
		internal new  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/LocalRenderingService", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class that nonvirtual calls are bound to when the managed object is a subclass;
		/// returning this class's handle makes such calls reach this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with the runtime type in each instance method to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocalRenderingService); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes ownership of the given reference.
		/// </summary>
		protected LocalRenderingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved lazily on the first direct construction of this exact
		/// type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/constructor[@name='LocalRenderingService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LocalRenderingService (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists, for example when Java created
			// the object and is activating its managed wrapper, so no second Java instance may be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the instance is created from the subclass's own Java
				// type, so Java dispatches overridden methods to it; the cached constructor ID
				// below belongs to this class only and is not used on this path.
				if (GetType () != typeof (LocalRenderingService)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Zero means the constructor ID has not been looked up yet; later constructions
				// skip the lookup.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle set just above is a local reference taken over by the wrapper
				// (TransferLocalRef); finishing runs the Java constructor on that instance.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate handed to the runtime so Java's deleteMediaElement can reach the managed
		/// override; created once and cached.
		/// </summary>
		static Delegate cb_deleteMediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DeleteMediaElement; returns the same cached delegate
		/// on every call.
		/// </summary>
		static Delegate GetDeleteMediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_deleteMediaElement_Ljava_lang_String_ == null)
				cb_deleteMediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteMediaElement_Ljava_lang_String_);
			return cb_deleteMediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls deleteMediaElement on an object whose managed type overrides
		/// it. The handles belong to the Java caller, so they are read with DoNotTransfer and not
		/// released here.
		/// </summary>
		static void n_DeleteMediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LocalRenderingService __this = global::Java.Lang.Object.GetObject<LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a subclass override runs; a base call from that override goes
			// to the Java implementation through the nonvirtual path.
			__this.DeleteMediaElement (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path, zero until the first call looks it up.
		/// </summary>
		static IntPtr id_deleteMediaElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='deleteMediaElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteMediaElement", "(Ljava/lang/String;)V", "GetDeleteMediaElement_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteMediaElement (string p0)
		{
			if (id_deleteMediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteMediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteMediaElement", "(Ljava/lang/String;)V");

			// The managed string is copied into a new Java string local reference, which the
			// finally block must delete whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type: a normal virtual Java call. Subclass: a nonvirtual call pinned to
				// ThresholdClass, so a base call made from a managed override does not bounce back
				// into that override. The method ID for this path is looked up again on each call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteMediaElement_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMediaElement", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local reference; without this, repeated calls from a long-running
				// native frame would fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID, looked up with GetStaticMethodID since no instance is involved.
		/// </summary>
		static IntPtr id_deleteObsoleteLocalData_Landroid_content_Context_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='deleteObsoleteLocalData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V", "")]
		public static unsafe void DeleteObsoleteLocalData (global::Android.Content.Context p0, bool p1, bool p2)
		{
			if (id_deleteObsoleteLocalData_Landroid_content_Context_ZZ == IntPtr.Zero)
				id_deleteObsoleteLocalData_Landroid_content_Context_ZZ = JNIEnv.GetStaticMethodID (class_ref, "deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V");
			try {
				// The Context and both booleans pass directly as JValues; no temporary local
				// references are created, so the finally block has nothing to release.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_deleteObsoleteLocalData_Landroid_content_Context_ZZ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java callbacks of getMarkerScenes, built on the first request from
		/// the runtime.
		/// </summary>
		static Delegate cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_);
			return cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for getMarkerScenes. The two strings are copied into managed
		/// strings, and the int arrives as a plain value.
		/// </summary>
		static IntPtr n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			LocalRenderingService __this = global::Java.Lang.Object.GetObject<LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted to a Java list local reference that is returned to the
			// Java caller, which takes it over.
			IntPtr __ret = JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.ToLocalJniHandle (__this.GetMarkerScenes (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for getMarkerScenes, resolved on first call.
		/// </summary>
		static IntPtr id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='getMarkerScenes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;", "GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> GetMarkerScenes (string p0, int p1, string p2)
		{
			if (id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;");

			// Both string arguments become Java local references before the try block, so the
			// finally block can always delete them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> __ret;
				// The returned Java list is wrapped with TransferLocalRef, which hands its local
				// reference to the wrapper instead of leaving it for this method to delete. The
				// same virtual or nonvirtual choice as in DeleteMediaElement applies.
				if (((object) this).GetType () == ThresholdType)
					__ret = JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs after the return value has been computed, so the list already owns its
				// reference before the argument strings are freed.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate through which Java's getMediaElement reaches managed overrides.
		/// </summary>
		static Delegate cb_getMediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_getMediaElement_Ljava_lang_String_ == null)
				cb_getMediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaElement_Ljava_lang_String_);
			return cb_getMediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument string belongs to the Java caller and is read without taking ownership.
		/// </summary>
		static IntPtr n_GetMediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LocalRenderingService __this = global::Java.Lang.Object.GetObject<LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the returned managed object back to Java as a new local reference, so Java
			// receives a reference it owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMediaElement (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for getMediaElement, resolved on first call.
		/// </summary>
		static IntPtr id_getMediaElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='getMediaElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/models/MediaElement;", "GetGetMediaElement_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Rendering.Data.Models.MediaElement GetMediaElement (string p0)
		{
			if (id_getMediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_getMediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/models/MediaElement;");

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Teltador.AR.Rendering.Data.Models.MediaElement __ret;
				// The Java result's local reference is transferred to the wrapper that GetObject
				// returns.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (JNIEnv.CallObjectMethod (Handle, id_getMediaElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/models/MediaElement;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID; the method is protected and has no callback handler, so Java cannot
		/// route it to a managed override.
		/// </summary>
		static IntPtr id_getSQLiteStorageOpenHelper_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='getSQLiteStorageOpenHelper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper;", "")]
		protected static unsafe global::Com.Teltador.AR.Rendering.Data.SQLiteRenderingStorageOpenHelper GetSQLiteStorageOpenHelper (global::Android.Content.Context p0)
		{
			if (id_getSQLiteStorageOpenHelper_Landroid_content_Context_ == IntPtr.Zero)
				id_getSQLiteStorageOpenHelper_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned Java object's local reference is transferred into the managed
				// wrapper.
				global::Com.Teltador.AR.Rendering.Data.SQLiteRenderingStorageOpenHelper __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SQLiteRenderingStorageOpenHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSQLiteStorageOpenHelper_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls saveMarkerScenes on a managed subclass.
		/// </summary>
		static Delegate cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveMarkerScenes_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ == null)
				cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveMarkerScenes_Ljava_util_List_Ljava_lang_String_);
			return cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for saveMarkerScenes. The list is wrapped with DoNotTransfer
		/// because the Java caller still owns that reference.
		/// </summary>
		static void n_SaveMarkerScenes_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			LocalRenderingService __this = global::Java.Lang.Object.GetObject<LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> p0 = JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SaveMarkerScenes (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for saveMarkerScenes, resolved on first call.
		/// </summary>
		static IntPtr id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='saveMarkerScenes' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.teltador.ar.rendering.data.models.MarkerScene&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveMarkerScenes", "(Ljava/util/List;Ljava/lang/String;)V", "GetSaveMarkerScenes_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveMarkerScenes (global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> p0, string p1)
		{
			if (id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveMarkerScenes", "(Ljava/util/List;Ljava/lang/String;)V");

			// The managed list is converted into a Java list local reference, which must exist
			// before the call and is deleted in the finally block.
			IntPtr native_p0 = JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMarkerScenes", "(Ljava/util/List;Ljava/lang/String;)V"), __args);
			} finally {
				// Both temporary references are released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate through which Java's saveMediaElement reaches managed overrides.
		/// </summary>
		static Delegate cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z;
#pragma warning disable 0169
		static Delegate GetSaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_ZHandler ()
		{
			if (cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z == null)
				cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z);
			return cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z;
		}

		/// <summary>
		/// The MediaElement handle is wrapped without taking ownership, and the boolean arrives as
		/// a plain value.
		/// </summary>
		static void n_SaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			LocalRenderingService __this = global::Java.Lang.Object.GetObject<LocalRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveMediaElement (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for saveMediaElement, resolved on first call.
		/// </summary>
		static IntPtr id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='saveMediaElement' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.models.MediaElement'] and parameter[2][@type='boolean']]"
		[Register ("saveMediaElement", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Z)V", "GetSaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_ZHandler")]
		public virtual unsafe void SaveMediaElement (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, bool p1)
		{
			if (id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z == IntPtr.Zero)
				id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z = JNIEnv.GetMethodID (class_ref, "saveMediaElement", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// The MediaElement passes as its existing Java reference, so no temporary
				// reference is created and the finally block has nothing to delete.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMediaElement", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Z)V"), __args);
			} finally {
			}
		}

	}
}
