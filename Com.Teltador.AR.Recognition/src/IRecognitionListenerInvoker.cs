/*
 * Bridges a Java recognition-event listener and managed code in both directions. Managed callers
 * invoke a Java listener through the public methods. Each one resolves its method ID against the
 * object's class on first use, caches it in an instance field, converts any string argument to a
 * temporary Java string and calls the Java method. Java callers reach a managed listener through
 * the static n_ methods, which wrap the raw handles and dispatch to the matching interface member.
 * Each Get...Handler builds its delegate once and keeps it in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.Content;

namespace Com.Teltador.AR.Recognition {
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/IRecognitionListener", DoNotGenerateAcw=true)]
	internal partial class IRecognitionListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.IRecognitionListener {
		/// <summary>
		/// Looked up once, at type initialization, and used only by Validate's instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/IRecognitionListener");

		/// <summary>
		/// Global reference to the object's runtime class; every id_ field below is resolved
		/// against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRecognitionListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a handle as the listener interface, applying transfer to
		/// the reference.
		/// </summary>
		public static new global::Com.Teltador.AR.Recognition.IRecognitionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not an instance of the listener interface raises
			// InvalidCastException before the base constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.IRecognitionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion means a second Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRecognitionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so it
			// survives beyond the current JNI frame, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_ARLogoFound_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetARLogoFound_Ljava_lang_String_IHandler ()
		{
			// Built lazily and kept in a static field so the delegate handed to Java stays
			// reachable.
			if (cb_ARLogoFound_Ljava_lang_String_I == null)
				cb_ARLogoFound_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ARLogoFound_Ljava_lang_String_I);
			return cb_ARLogoFound_Ljava_lang_String_I;
		}

		static void n_ARLogoFound_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Resolves the Java this-handle to the managed listener registered for it.
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ARLogoFound (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_ARLogoFound_Ljava_lang_String_I;
		public unsafe void ARLogoFound (string p0, int p1)
		{
			// The signature (Ljava/lang/String;I)V means a String and an int, returning void.
			if (id_ARLogoFound_Ljava_lang_String_I == IntPtr.Zero)
				id_ARLogoFound_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "ARLogoFound", "(Ljava/lang/String;I)V");
			// The string argument is created as a local reference and deleted right after the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// CallVoidMethod targets Handle, the wrapped listener instance, not class_ref.
			JNIEnv.CallVoidMethod (Handle, id_ARLogoFound_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_cloudMarkerNotFound;
#pragma warning disable 0169
		static Delegate GetCloudMarkerNotFoundHandler ()
		{
			// Each event has its own static delegate field, created on first request.
			if (cb_cloudMarkerNotFound == null)
				cb_cloudMarkerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloudMarkerNotFound);
			return cb_cloudMarkerNotFound;
		}

		/// <summary>
		/// A parameterless callback only needs the this-handle resolved to the managed listener
		/// before dispatch.
		/// </summary>
		static void n_CloudMarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloudMarkerNotFound ();
		}
#pragma warning restore 0169

		IntPtr id_cloudMarkerNotFound;
		public void CloudMarkerNotFound ()
		{
			// The method takes no arguments, so the overload without a JValue array is used.
			if (id_cloudMarkerNotFound == IntPtr.Zero)
				id_cloudMarkerNotFound = JNIEnv.GetMethodID (class_ref, "cloudMarkerNotFound", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cloudMarkerNotFound);
		}

		static Delegate cb_executingCloudSearch;
#pragma warning disable 0169
		static Delegate GetExecutingCloudSearchHandler ()
		{
			if (cb_executingCloudSearch == null)
				cb_executingCloudSearch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecutingCloudSearch);
			return cb_executingCloudSearch;
		}

		static void n_ExecutingCloudSearch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecutingCloudSearch ();
		}
#pragma warning restore 0169

		IntPtr id_executingCloudSearch;
		public void ExecutingCloudSearch ()
		{
			// Same lazy lookup and argument-free call as CloudMarkerNotFound, here for
			// executingCloudSearch.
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
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InternetConnectionNeeded ();
		}
#pragma warning restore 0169

		IntPtr id_internetConnectionNeeded;
		public void InternetConnectionNeeded ()
		{
			// Resolved on the first call against class_ref and reused by later calls on this
			// wrapper.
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
			// Wraps this and converts the string argument before forwarding to
			// MarkerEngineToUpdate.
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerEngineToUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerEngineToUpdate_Ljava_lang_String_;
		public unsafe void MarkerEngineToUpdate (string p0)
		{
			if (id_markerEngineToUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_markerEngineToUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerEngineToUpdate", "(Ljava/lang/String;)V");
			// The local string reference lives only for the duration of the Java call and is
			// released right after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_markerEngineToUpdate_Ljava_lang_String_, __args);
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
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Marker handle is wrapped as a managed Marker without taking ownership, so the
			// Java caller keeps its reference.
			global::Com.Teltador.AR.Recognition.Items.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerFound (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		public unsafe void MarkerFound (global::Com.Teltador.AR.Recognition.Items.Marker p0)
		{
			// The signature names the Marker class by its full JNI path; if it does not match the
			// Java declaration, the lookup fails.
			if (id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == IntPtr.Zero)
				id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNIEnv.GetMethodID (class_ref, "markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V");
			// The Marker is passed as its wrapper; unlike string arguments, no temporary Java
			// object is created, so nothing needs deleting afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_markerFound_Lcom_teltador_ar_recognition_items_Marker_, __args);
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
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarkerNotFound ();
		}
#pragma warning restore 0169

		IntPtr id_markerNotFound;
		public void MarkerNotFound ()
		{
			// The lookup for markerNotFound is cached per wrapper, because class_ref belongs to
			// each instance.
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

		/// <summary>
		/// Same conversion path as n_MarkerEngineToUpdate, forwarding the string to
		/// MarkerTrackingLost.
		/// </summary>
		static void n_MarkerTrackingLost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerTrackingLost (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerTrackingLost_Ljava_lang_String_;
		public unsafe void MarkerTrackingLost (string p0)
		{
			if (id_markerTrackingLost_Ljava_lang_String_ == IntPtr.Zero)
				id_markerTrackingLost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerTrackingLost", "(Ljava/lang/String;)V");
			// The string is converted, passed and freed in the same order as in the other
			// string-taking methods.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_markerTrackingLost_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The listener also carries an isConnectionAvailable callback, bridged the same way as in
		/// the network-info invoker but dispatched to the managed listener.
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
		/// Returns the managed listener's boolean straight back to the Java caller.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.IRecognitionListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			// The Z in the signature marks a boolean return, so CallBooleanMethod reads the
			// result.
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}
}
