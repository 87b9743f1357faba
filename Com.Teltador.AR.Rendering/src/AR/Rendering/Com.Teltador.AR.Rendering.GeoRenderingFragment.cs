/*
 * Exposes a Java fragment class to C# through JNI, and lets Java calls to four of its methods
 * reach C# overrides. Each member looks up a field or method ID on first use, caches it in a
 * static, then reads, writes or invokes it on the Java object behind Handle. For the callbacks, a
 * static delegate is built once, and an n_ function turns the native this pointer back into the
 * managed object before calling the virtual method. ThresholdType and ThresholdClass decide
 * whether a call dispatches virtually or is pinned to this Java class, which keeps a C# subclass
 * that calls base from looping through Java back into its own override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Teltador.AR.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GeoRenderingFragment']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/GeoRenderingFragment", DoNotGenerateAcw=true)]
	public class GeoRenderingFragment : global::Com.Teltador.AR.Geo.GeoFragment, global::Com.Teltador.AR.Rendering.IRenderStateListener {

		/// <summary>
		/// Cached JNI field ID for the Java _textureView field. Zero means it has not been looked
		/// up yet, and both accessors fill it lazily before use.
		/// </summary>
		static IntPtr id__textureView;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GeoRenderingFragment']/field[@name='_textureView']"
		[Register ("_textureView")]
		protected global::Com.Teltador.AR.Rendering.TeltadorTextureView TextureView {
			get {
				if (id__textureView == IntPtr.Zero)
					id__textureView = JNIEnv.GetFieldID (class_ref, "_textureView", "Lcom/teltador/ar/rendering/TeltadorTextureView;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands
				// ownership of it to the wrapper, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (JNIEnv.GetObjectField (Handle, id__textureView), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id__textureView == IntPtr.Zero)
					id__textureView = JNIEnv.GetFieldID (class_ref, "_textureView", "Lcom/teltador/ar/rendering/TeltadorTextureView;");
				// The value is turned into a local JNI reference for SetField and deleted in
				// finally, so the local reference table does not fill even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__textureView, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached reference to the Java class, filled by FindClass on the first class_ref read and
		/// shared by every ID lookup in this class. The new modifier hides the base class's handle,
		/// so each binding keeps its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/GeoRenderingFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Read by the dispatch checks below, so calls made on a managed subclass go non-virtually
		/// to this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoRenderingFragment); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer tells the wrapper whether it takes
		/// over the reference passed in.
		/// </summary>
		protected GeoRenderingFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GeoRenderingFragment']/constructor[@name='GeoRenderingFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GeoRenderingFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			try {
            // A nonzero Handle means the Java object already exists and is only being bound to
            // this wrapper, so no second instance is made.
            if (Handle != IntPtr.Zero)
                return;

				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type, found from GetType(), instead of from this class.
				if (GetType () != typeof (GeoRenderingFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the cached no-arg constructor ID is used.
				// StartCreateInstance allocates the object, SetHandle binds it to this wrapper,
				// and only then does FinishCreateInstance run the Java constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_SetFreeRAM_J;
		static IntPtr id_SetFreeRAM_J;
		/// <summary>
		/// Builds the JNI-callable delegate for SetFreeRAM once and keeps it in a static field. The
		/// Register attribute below names this method, so the runtime can find it.
		/// </summary>
		static Delegate GetSetFreeRAM_JHandler ()
		{
			if (cb_SetFreeRAM_J == null)
				cb_SetFreeRAM_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFreeRAM_J);
			return cb_SetFreeRAM_J;
		}

		/// <summary>
		/// Runs when Java calls SetFreeRAM. DoNotTransfer is used because native__this is only
		/// borrowed from the caller, and the call then goes through the virtual method so a C#
		/// override runs.
		/// </summary>
		static void n_SetFreeRAM_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Teltador.AR.Rendering.GeoRenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GeoRenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFreeRAM (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GeoRenderingFragment']/method[@name='SetFreeRAM' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("SetFreeRAM", "(J)V", "GetSetFreeRAM_JHandler")]
		public virtual unsafe void SetFreeRAM (long p0)
		{
			if (id_SetFreeRAM_J == IntPtr.Zero)
				id_SetFreeRAM_J = JNIEnv.GetMethodID (class_ref, "SetFreeRAM", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 is packed as a Java long into a one-element JValue array on the stack.
				__args [0] = new JValue (p0);
				// An object of exactly this type gets a virtual Java call. For a C# subclass the
				// call is non-virtual to this class's method, so a subclass calling base does not
				// loop back into its own override. The ID for that non-virtual path is looked up
				// on every call and is not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetFreeRAM_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetFreeRAM", "(J)V"), __args);
			} finally {
			}
		}

		static Delegate cb_StartImageProcessing;
		static IntPtr id_StartImageProcessing;
		static Delegate GetStartImageProcessingHandler ()
		{
			if (cb_StartImageProcessing == null)
				cb_StartImageProcessing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartImageProcessing);
			return cb_StartImageProcessing;
		}

		static void n_StartImageProcessing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.GeoRenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GeoRenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartImageProcessing ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GeoRenderingFragment']/method[@name='StartImageProcessing' and count(parameter)=0]"
		[Register ("StartImageProcessing", "()V", "GetStartImageProcessingHandler")]
		public virtual void StartImageProcessing ()
		{
			if (id_StartImageProcessing == IntPtr.Zero)
				id_StartImageProcessing = JNIEnv.GetMethodID (class_ref, "StartImageProcessing", "()V");
			try {
				// Uses the same dispatch rule as SetFreeRAM, with no arguments.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_StartImageProcessing);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StartImageProcessing", "()V"));
			} finally {
			}
		}

		static Delegate cb_StopImageProcessing;
		static IntPtr id_StopImageProcessing;
		static Delegate GetStopImageProcessingHandler ()
		{
			if (cb_StopImageProcessing == null)
				cb_StopImageProcessing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopImageProcessing);
			return cb_StopImageProcessing;
		}

		static void n_StopImageProcessing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.GeoRenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GeoRenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopImageProcessing ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GeoRenderingFragment']/method[@name='StopImageProcessing' and count(parameter)=0]"
		[Register ("StopImageProcessing", "()V", "GetStopImageProcessingHandler")]
		public virtual void StopImageProcessing ()
		{
			if (id_StopImageProcessing == IntPtr.Zero)
				id_StopImageProcessing = JNIEnv.GetMethodID (class_ref, "StopImageProcessing", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_StopImageProcessing);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StopImageProcessing", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// The Java method name starts in lowercase while the C# method does not. The Register
		/// attribute and GetMethodID use the Java spelling, so they must match the Java class
		/// exactly.
		/// </summary>
		static Delegate cb_onCameraRenderReady;
		static IntPtr id_onCameraRenderReady;
		static Delegate GetOnCameraRenderReadyHandler ()
		{
			if (cb_onCameraRenderReady == null)
				cb_onCameraRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraRenderReady);
			return cb_onCameraRenderReady;
		}

		static void n_OnCameraRenderReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.GeoRenderingFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GeoRenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraRenderReady ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GeoRenderingFragment']/method[@name='onCameraRenderReady' and count(parameter)=0]"
		[Register ("onCameraRenderReady", "()V", "GetOnCameraRenderReadyHandler")]
		public virtual void OnCameraRenderReady ()
		{
			if (id_onCameraRenderReady == IntPtr.Zero)
				id_onCameraRenderReady = JNIEnv.GetMethodID (class_ref, "onCameraRenderReady", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onCameraRenderReady);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraRenderReady", "()V"));
			} finally {
			}
		}
	}
}
