/*
 * Presents a Java object implementing com.teltador.ar.rendering.IRenderingListener as the managed
 * IRenderingListener, and holds the entry points through which Java reaches a managed
 * implementation. Construction checks the handle against that Java interface and keeps a global
 * reference to the object's runtime class. Each outbound method resolves its Java method ID
 * against that reference on first use, caches it per instance, packs arguments into a
 * stack-allocated JValue array and calls through JNI. Inbound, each n_ method turns raw JNI
 * handles into managed objects and forwards to the peer; its Get…Handler builds the delegate once
 * and keeps it in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Recognition.Items;
using Com.Teltador.AR.Rendering.Data;
using Java.Interop;

namespace Com.Teltador.AR.Rendering {
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/IRenderingListener", DoNotGenerateAcw=true)]
	internal class IRenderingListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.IRenderingListener {

		/// <summary>
		/// Looked up once during type initialization and shared by all instances; Validate compares
		/// every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/rendering/IRenderingListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRenderingListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose, and every GetMethodID call below uses it, so it must stay valid for
		/// as long as methods are called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject, with transfer deciding who releases the
		/// incoming reference.
		/// </summary>
		public static global::Com.Teltador.AR.Rendering.IRenderingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's actual Java class when it does not
			// implement the interface. Because Validate runs as the base-constructor argument, the
			// check happens before the base constructor receives the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.rendering.IRenderingListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset after deletion together make a second Dispose skip the
			// DeleteGlobalRef call.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRenderingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only until the current native frame
			// ends, so it is copied into a global reference before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshaling delegate for the Java arEventHandler callback. It stays null until its getter
		/// first runs and is then kept, so the same delegate is returned on every later lookup and
		/// stays reachable.
		/// </summary>
		static Delegate cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate through JNINativeWrapper.CreateDelegate on the first request only;
		/// later requests return the cached instance.
		/// </summary>
		static Delegate GetArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_Handler ()
		{
			if (cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ == null)
				cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_);
			return cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with raw handles. The receiver and both strings are read with
		/// DoNotTransfer, leaving their local references with the JNI caller, and the ArEventType
		/// handle is mapped to its managed wrapper before ArEventHandler runs on the managed peer.
		/// </summary>
		static void n_ArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ArEventHandler (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
		public unsafe void ArEventHandler (string p0, global::Com.Teltador.AR.Rendering.RenderingManager.ArEventType p1, string p2)
		{
			// The method ID is looked up against class_ref on the first call only and reused
			// afterwards. The signature must match the Java declaration exactly, with
			// RenderingManager$ArEventType naming the nested class.
			if (id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ == IntPtr.Zero)
				id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V");
			// Both strings become new JNI local references that this method owns. The ArEventType
			// argument passes its existing handle, so only native_p0 and native_p2 are deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Three stack slots in the same order as the Java parameters; the memory goes away
			// when the method returns, so nothing needs freeing.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_sceneEngineToUpdate;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused; the static field keeps the delegate reachable for the
		/// life of the type.
		/// </summary>
		static Delegate GetSceneEngineToUpdateHandler ()
		{
			if (cb_sceneEngineToUpdate == null)
				cb_sceneEngineToUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SceneEngineToUpdate);
			return cb_sceneEngineToUpdate;
		}

		/// <summary>
		/// Resolves the Java receiver to its managed peer without taking ownership of the handle,
		/// then forwards the call; there are no arguments to convert.
		/// </summary>
		static void n_SceneEngineToUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SceneEngineToUpdate ();
		}
#pragma warning restore 0169

		IntPtr id_sceneEngineToUpdate;
		public void SceneEngineToUpdate ()
		{
			// With no arguments, the cached method ID goes straight to CallVoidMethod without a
			// JValue array.
			if (id_sceneEngineToUpdate == IntPtr.Zero)
				id_sceneEngineToUpdate = JNIEnv.GetMethodID (class_ref, "sceneEngineToUpdate", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_sceneEngineToUpdate);
		}

		static Delegate cb_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_;
#pragma warning disable 0169
		static Delegate GetSceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_Handler ()
		{
			// Delegate type Action<IntPtr, IntPtr, IntPtr> matches the JNI shape: environment,
			// receiver, then the one SceneInfo handle.
			if (cb_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ == null)
				cb_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_);
			return cb_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_;
		}

		static void n_SceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The SceneInfo handle is wrapped as a managed SceneInfo with DoNotTransfer, so Java
			// keeps ownership of the reference it passed in.
			global::Com.Teltador.AR.Rendering.Data.SceneInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SceneInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SceneInfoLoaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_;
		public unsafe void SceneInfoLoaded (global::Com.Teltador.AR.Rendering.Data.SceneInfo p0)
		{
			if (id_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ == IntPtr.Zero)
				id_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ = JNIEnv.GetMethodID (class_ref, "sceneInfoLoaded", "(Lcom/teltador/ar/rendering/data/SceneInfo;)V");
			// SceneInfo is already a Java object, so its handle fills the single JValue slot and
			// no local reference is created or deleted here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_, __args);
		}

		static Delegate cb_sceneRenderReady;
#pragma warning disable 0169
		static Delegate GetSceneRenderReadyHandler ()
		{
			if (cb_sceneRenderReady == null)
				cb_sceneRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SceneRenderReady);
			return cb_sceneRenderReady;
		}

		static void n_SceneRenderReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SceneRenderReady ();
		}
#pragma warning restore 0169

		IntPtr id_sceneRenderReady;
		public void SceneRenderReady ()
		{
			// Same first-call lookup as SceneEngineToUpdate; only the Java method name differs.
			if (id_sceneRenderReady == IntPtr.Zero)
				id_sceneRenderReady = JNIEnv.GetMethodID (class_ref, "sceneRenderReady", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_sceneRenderReady);
		}

		static Delegate cb_tooMuchRAM_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTooMuchRAM_Ljava_lang_String_Handler ()
		{
			if (cb_tooMuchRAM_Ljava_lang_String_ == null)
				cb_tooMuchRAM_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TooMuchRAM_Ljava_lang_String_);
			return cb_tooMuchRAM_Ljava_lang_String_;
		}

		static void n_TooMuchRAM_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; its JNI reference stays with the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TooMuchRAM (p0);
		}
#pragma warning restore 0169

		IntPtr id_tooMuchRAM_Ljava_lang_String_;
		public unsafe void TooMuchRAM (string p0)
		{
			if (id_tooMuchRAM_Ljava_lang_String_ == IntPtr.Zero)
				id_tooMuchRAM_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "tooMuchRAM", "(Ljava/lang/String;)V");
			// p0 becomes a fresh Java string whose local reference is deleted once the Java method
			// has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_tooMuchRAM_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_ARLogoFound_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetARLogoFound_Ljava_lang_String_IHandler ()
		{
			if (cb_ARLogoFound_Ljava_lang_String_I == null)
				cb_ARLogoFound_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ARLogoFound_Ljava_lang_String_I);
			return cb_ARLogoFound_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int arrives by value and needs no conversion; only the string handle is read into
		/// managed memory.
		/// </summary>
		static void n_ARLogoFound_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ARLogoFound (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_ARLogoFound_Ljava_lang_String_I;
		public unsafe void ARLogoFound (string p0, int p1)
		{
			if (id_ARLogoFound_Ljava_lang_String_I == IntPtr.Zero)
				id_ARLogoFound_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "ARLogoFound", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two slots, the new string reference and the int, in Java parameter order. Only the
			// string reference is freed afterwards, since the int holds no JNI reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ARLogoFound_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_cloudMarkerNotFound;
#pragma warning disable 0169
		static Delegate GetCloudMarkerNotFoundHandler ()
		{
			if (cb_cloudMarkerNotFound == null)
				cb_cloudMarkerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloudMarkerNotFound);
			return cb_cloudMarkerNotFound;
		}

		static void n_CloudMarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the receiver handle, finds its managed peer and forwards; the callback
			// carries no data.
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloudMarkerNotFound ();
		}
#pragma warning restore 0169

		IntPtr id_cloudMarkerNotFound;
		public void CloudMarkerNotFound ()
		{
			// Must be called before Dispose, since the first lookup depends on class_ref, which
			// Dispose sets to zero.
			if (id_cloudMarkerNotFound == IntPtr.Zero)
				id_cloudMarkerNotFound = JNIEnv.GetMethodID (class_ref, "cloudMarkerNotFound", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cloudMarkerNotFound);
		}

		static Delegate cb_executingCloudSearch;
#pragma warning disable 0169
		static Delegate GetExecutingCloudSearchHandler ()
		{
			// Each callback has its own static delegate field and getter, so requesting one
			// callback's delegate does not build the others.
			if (cb_executingCloudSearch == null)
				cb_executingCloudSearch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecutingCloudSearch);
			return cb_executingCloudSearch;
		}

		static void n_ExecutingCloudSearch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecutingCloudSearch ();
		}
#pragma warning restore 0169

		IntPtr id_executingCloudSearch;
		public void ExecutingCloudSearch ()
		{
			// The method ID is cached in this instance's field, so each wrapper looks it up once
			// against its own class reference.
			if (id_executingCloudSearch == IntPtr.Zero)
				id_executingCloudSearch = JNIEnv.GetMethodID (class_ref, "executingCloudSearch", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_executingCloudSearch);
		}

		static Delegate cb_internetConnectionNeeded;
#pragma warning disable 0169
		static Delegate GetInternetConnectionNeededHandler ()
		{
			if (cb_internetConnectionNeeded == null)
				cb_internetConnectionNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InternetConnectionNeeded);
			return cb_internetConnectionNeeded;
		}

		static void n_InternetConnectionNeeded (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to the managed peer's InternetConnectionNeeded; the receiver handle is
			// borrowed, not owned.
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InternetConnectionNeeded ();
		}
#pragma warning restore 0169

		IntPtr id_internetConnectionNeeded;
		public void InternetConnectionNeeded ()
		{
			// Parameterless Java method with signature ()V; no JValue array is needed.
			if (id_internetConnectionNeeded == IntPtr.Zero)
				id_internetConnectionNeeded = JNIEnv.GetMethodID (class_ref, "internetConnectionNeeded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_internetConnectionNeeded);
		}

		static Delegate cb_markerEngineToUpdate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMarkerEngineToUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_markerEngineToUpdate_Ljava_lang_String_ == null)
				cb_markerEngineToUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerEngineToUpdate_Ljava_lang_String_);
			return cb_markerEngineToUpdate_Ljava_lang_String_;
		}

		static void n_MarkerEngineToUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string names what is passed on to MarkerEngineToUpdate; it is copied out of Java
			// without taking over the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerEngineToUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerEngineToUpdate_Ljava_lang_String_;
		public unsafe void MarkerEngineToUpdate (string p0)
		{
			if (id_markerEngineToUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_markerEngineToUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerEngineToUpdate", "(Ljava/lang/String;)V");
			// The local string reference created here is owned by this method and deleted right
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_markerEngineToUpdate_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
#pragma warning disable 0169
		static Delegate GetMarkerFound_Lcom_teltador_ar_recognition_items_Marker_Handler ()
		{
			if (cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == null)
				cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerFound_Lcom_teltador_ar_recognition_items_Marker_);
			return cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		}

		static void n_MarkerFound_Lcom_teltador_ar_recognition_items_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Marker handle from Java is mapped to a managed Marker wrapper, borrowing rather
			// than owning the reference.
			global::Com.Teltador.AR.Recognition.Items.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerFound (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		public unsafe void MarkerFound (global::Com.Teltador.AR.Recognition.Items.Marker p0)
		{
			if (id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == IntPtr.Zero)
				id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNIEnv.GetMethodID (class_ref, "markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the Marker's existing handle; nothing is allocated for JNI, so nothing is
			// freed after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_markerFound_Lcom_teltador_ar_recognition_items_Marker_, __args);
		}

		static Delegate cb_markerNotFound;
#pragma warning disable 0169
		static Delegate GetMarkerNotFoundHandler ()
		{
			if (cb_markerNotFound == null)
				cb_markerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MarkerNotFound);
			return cb_markerNotFound;
		}

		static void n_MarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the receiver handle and forwards to the managed MarkerNotFound.
			__this.MarkerNotFound ();
		}
#pragma warning restore 0169

		IntPtr id_markerNotFound;
		public void MarkerNotFound ()
		{
			// Lookup uses the exact Java name markerNotFound; any mismatch with the Java interface
			// would make GetMethodID fail on the first call.
			if (id_markerNotFound == IntPtr.Zero)
				id_markerNotFound = JNIEnv.GetMethodID (class_ref, "markerNotFound", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_markerNotFound);
		}

		static Delegate cb_markerTrackingLost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMarkerTrackingLost_Ljava_lang_String_Handler ()
		{
			if (cb_markerTrackingLost_Ljava_lang_String_ == null)
				cb_markerTrackingLost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerTrackingLost_Ljava_lang_String_);
			return cb_markerTrackingLost_Ljava_lang_String_;
		}

		static void n_MarkerTrackingLost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into managed memory before handing it to MarkerTrackingLost
			// on the peer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerTrackingLost (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerTrackingLost_Ljava_lang_String_;
		public unsafe void MarkerTrackingLost (string p0)
		{
			if (id_markerTrackingLost_Ljava_lang_String_ == IntPtr.Zero)
				id_markerTrackingLost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerTrackingLost", "(Ljava/lang/String;)V");
			// Same string handling as TooMuchRAM: a local reference is created for the call and
			// deleted after it returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_markerTrackingLost_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			// Built as a Func returning bool, unlike the other callbacks, because the Java method
			// returns a boolean to its caller.
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.IRenderingListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Context handle as a managed Android Context, asks the managed peer, and
			// returns its answer to Java as the boolean result.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			// The signature ends in Z, the JNI code for boolean, so the call goes through
			// CallBooleanMethod.
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			// The Context's existing handle is passed, so no local reference is created and none
			// is freed.
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}
}
