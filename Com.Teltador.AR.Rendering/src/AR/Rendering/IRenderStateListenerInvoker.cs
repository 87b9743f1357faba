/*
 * Presents a Java object implementing com.teltador.ar.rendering.IRenderStateListener as the
 * managed IRenderStateListener. The constructor checks the handle's class and keeps a global
 * reference to the object's runtime class. OnCameraRenderReady resolves its Java method ID against
 * that reference on first use and then calls it. Calls from Java go through n_OnCameraRenderReady,
 * whose delegate is built once and held in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering {
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/IRenderStateListener", DoNotGenerateAcw=true)]
	internal class IRenderStateListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.IRenderStateListener {

		/// <summary>
		/// Resolved once at type initialization; Validate compares every incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/rendering/IRenderStateListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRenderStateListenerInvoker); }
		}

		/// <summary>
		/// Global class reference owned by this instance; it is set in the constructor and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Teltador.AR.Rendering.IRenderStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderStateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.rendering.IRenderStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRenderStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid within the current native
			// frame, so it is promoted to a global one before being freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCameraRenderReady;
#pragma warning disable 0169
		static Delegate GetOnCameraRenderReadyHandler ()
		{
			if (cb_onCameraRenderReady == null)
				cb_onCameraRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraRenderReady);
			return cb_onCameraRenderReady;
		}

		static void n_OnCameraRenderReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.IRenderStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.IRenderStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraRenderReady ();
		}
#pragma warning restore 0169

		IntPtr id_onCameraRenderReady;
		public void OnCameraRenderReady ()
		{
			// The method ID is looked up on the first call only; zero means it has not been looked
			// up yet.
			if (id_onCameraRenderReady == IntPtr.Zero)
				id_onCameraRenderReady = JNIEnv.GetMethodID (class_ref, "onCameraRenderReady", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCameraRenderReady);
		}

	}
}
