/*
 * Lets managed code call a Java object that implements the image-processing interface, and lets
 * Java call into a managed implementation of it. The constructor checks the Java object against
 * the interface class. It then keeps a global reference to the object's own class, and
 * ProcessImage resolves its method ID against that class on first call. The static handler pair
 * works in the other direction: it turns a Java call's raw handles into managed objects and
 * forwards them to the managed ProcessImage. Dispose releases the global class reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.Hardware;
using Java.Nio;

namespace Com.Teltador.AR.Recognition {
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/ExternalComputerVisionProcessor", DoNotGenerateAcw=true)]
	internal partial class IExternalComputerVisionProcessorInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor {
		/// <summary>
		/// The interface class is looked up once, when the type initializes; Validate uses it only
		/// for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/ExternalComputerVisionProcessor");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IExternalComputerVisionProcessorInvoker); }
		}

		public static new global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor, so a handle of the wrong type throws
			// InvalidCastException naming its actual Java class instead of producing a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.ExternalComputerVisionProcessor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a second Dispose skip the delete, so the same
			// global reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IExternalComputerVisionProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local references do not outlive the current JNI frame, so the class is kept as a
			// global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_;
#pragma warning disable 0169
		static Delegate GetProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_Handler ()
		{
			// The delegate is created once and held in a static field so it stays referenced for
			// as long as Java may call it.
			if (cb_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_ == null)
				cb_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool, int, IntPtr>) n_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_);
			return cb_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_;
		}

		static void n_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2, int p3, IntPtr native_p4)
		{
			// DoNotTransfer wraps each handle without taking ownership, because the Java caller
			// still owns these references.
			global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IExternalComputerVisionProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Camera p4 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ProcessImage (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_;
		public unsafe void ProcessImage (global::Java.Nio.ByteBuffer p0, int p1, bool p2, int p3, global::Android.Hardware.Camera p4)
		{
			if (id_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_ == IntPtr.Zero)
				id_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "ProcessImage", "(Ljava/nio/ByteBuffer;IZILandroid/hardware/Camera;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_ProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_, __args);
		}

	}
}
