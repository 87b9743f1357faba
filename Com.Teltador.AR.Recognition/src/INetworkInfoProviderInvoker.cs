/*
 * Wraps a Java object that implements the connection-check interface so that managed code can call
 * isConnectionAvailable on it. It also routes Java calls on a managed implementation back to that
 * implementation. The constructor validates the object's type and holds a global reference to its
 * class. The lazily cached method ID is resolved against that class, which stays valid until
 * Dispose frees it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.Content;

namespace Com.Teltador.AR.Recognition {
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/INetworkInfoProvider", DoNotGenerateAcw=true)]
	internal partial class INetworkInfoProviderInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.INetworkInfoProvider {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/INetworkInfoProvider");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INetworkInfoProviderInvoker); }
		}

		public static new global::Com.Teltador.AR.Recognition.INetworkInfoProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.INetworkInfoProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose Java object does not implement the interface, and reports
			// the object's real class name in the exception.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.INetworkInfoProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so the type check happens before the
		/// wrapper takes the handle.
		/// </summary>
		public INetworkInfoProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for calls from Java: it wraps the this-handle and the Context handle without
		/// taking ownership, then returns the managed implementation's answer to Java.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.INetworkInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.INetworkInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			// The signature (Landroid/content/Context;)Z means one Context argument and a boolean
			// result, which is why CallBooleanMethod is used.
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			// The Context wrapper is passed directly, and JValue carries its Java handle.
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}
}
