/*
 * Exposes a Java fragment class to C# over JNI. Each member looks up a JNI field, method or
 * constructor ID on first use, caches it in a static, and then reads, writes or calls the Java
 * member on the object behind Handle. The static n_ methods, reached through their Get...Handler
 * factories, let Java call into C#: they find the managed wrapper for the Java pointer and forward
 * to the virtual method. Those virtual methods call back into Java, and the GetType check decides
 * whether that call dispatches virtually or goes straight to this class's Java code.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingFragment']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/RenderingFragment", DoNotGenerateAcw=true)]
	public class RenderingFragment : global::Com.Teltador.AR.Recognition.RecognitionFragment, global::Com.Teltador.AR.Rendering.IRenderStateListener {
		/// <summary>
		/// Cached JNI ID of the Java _textureView field. It stays zero until the property is first
		/// read or written, and every instance shares it.
		/// </summary>
		static IntPtr _textureView_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingFragment']/field[@name='_textureView']"
		[Register ("_textureView")]
		protected global::Com.Teltador.AR.Rendering.TeltadorTextureView TextureView {
			get {
				// The type signature must match the Java field's declared type exactly, or
				// GetFieldID fails.
				if (_textureView_jfieldId == IntPtr.Zero)
					_textureView_jfieldId = JNIEnv.GetFieldID (class_ref, "_textureView", "Lcom/teltador/ar/rendering/TeltadorTextureView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _textureView_jfieldId);
				// TransferLocalRef hands ownership of the local reference from GetObjectField to
				// GetObject, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.TeltadorTextureView> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (_textureView_jfieldId == IntPtr.Zero)
					_textureView_jfieldId = JNIEnv.GetFieldID (class_ref, "_textureView", "Lcom/teltador/ar/rendering/TeltadorTextureView;");
				// ToLocalJniHandle creates a local reference that the finally block must release,
				// whether or not SetField throws; the Java field holds its own reference to the
				// object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _textureView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass cache the class handle, so later
				// calls reuse it.
				return JNIEnv.FindClass ("com/teltador/ar/rendering/RenderingFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the dispatch boundary that the
		/// methods below compare GetType against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderingFragment); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether it now owns
		/// javaReference.
		/// </summary>
		protected RenderingFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingFragment']/constructor[@name='RenderingFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RenderingFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists for this instance, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs its Java object built from its own type so that its
				// overrides are reachable from Java. The cached constructor ID would build a plain
				// RenderingFragment instead.
				if (GetType () != typeof (RenderingFragment)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef
						);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split into two steps so that SetHandle binds the new object to this
				// instance before FinishCreateInstance runs the Java constructor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_SetFreeRAM_J;
		static Delegate GetSetFreeRAM_JHandler ()
		{
			// The delegate is created once and kept in a static field, which keeps it referenced
			// for as long as Java may call it. The Register attribute on SetFreeRAM names this
			// factory as its connector.
			if (cb_SetFreeRAM_J == null)
				cb_SetFreeRAM_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFreeRAM_J);
			return cb_SetFreeRAM_J;
		}

		static void n_SetFreeRAM_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, and the
			// wrapper must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFreeRAM (p0);
		}

		static IntPtr id_SetFreeRAM_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingFragment']/method[@name='SetFreeRAM' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("SetFreeRAM", "(J)V", "GetSetFreeRAM_JHandler")]
		public virtual unsafe void SetFreeRAM (long p0)
		{
			if (id_SetFreeRAM_J == IntPtr.Zero)
				id_SetFreeRAM_J = JNIEnv.GetMethodID (class_ref, "SetFreeRAM", "(J)V");
			try {
				// The single argument is passed as a stack-allocated JValue, and the long maps to
				// the J in "(J)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// When the runtime type is this class, a virtual call is used. For a subclass, the
				// call is nonvirtual on ThresholdClass, which looks up the method ID on each call.
				// For example, an override that calls base.SetFreeRAM(5) runs this class's Java
				// SetFreeRAM with 5 instead of dispatching back into the override and recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetFreeRAM_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetFreeRAM", "(J)V"), __args);
			} finally {
			}
		}

		static Delegate cb_StartImageProcessing;
		static Delegate GetStartImageProcessingHandler ()
		{
			if (cb_StartImageProcessing == null)
				cb_StartImageProcessing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartImageProcessing);
			return cb_StartImageProcessing;
		}

		static void n_StartImageProcessing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartImageProcessing ();
		}

		static IntPtr id_StartImageProcessing;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingFragment']/method[@name='StartImageProcessing' and count(parameter)=0]"
		[Register ("StartImageProcessing", "()V", "GetStartImageProcessingHandler")]
		public virtual void StartImageProcessing ()
		{
			if (id_StartImageProcessing == IntPtr.Zero)
				id_StartImageProcessing = JNIEnv.GetMethodID (class_ref, "StartImageProcessing", "()V");
			try {

				// Uses the same dispatch rule as SetFreeRAM: a virtual call for this exact type,
				// and a nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_StartImageProcessing);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StartImageProcessing", "()V"));
			} finally {
			}
		}

		static Delegate cb_StopImageProcessing;
		static Delegate GetStopImageProcessingHandler ()
		{
			if (cb_StopImageProcessing == null)
				cb_StopImageProcessing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopImageProcessing);
			return cb_StopImageProcessing;
		}

		static void n_StopImageProcessing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopImageProcessing ();
		}

		static IntPtr id_StopImageProcessing;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingFragment']/method[@name='StopImageProcessing' and count(parameter)=0]"
		[Register ("StopImageProcessing", "()V", "GetStopImageProcessingHandler")]
		public virtual void StopImageProcessing ()
		{
			if (id_StopImageProcessing == IntPtr.Zero)
				id_StopImageProcessing = JNIEnv.GetMethodID (class_ref, "StopImageProcessing", "()V");
			try {

				// Uses the same virtual or nonvirtual choice as StartImageProcessing, so that base
				// calls from overrides reach the Java method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_StopImageProcessing);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StopImageProcessing", "()V"));
			} finally {
			}
		}

		static Delegate cb_onCameraRenderReady;
		static Delegate GetOnCameraRenderReadyHandler ()
		{
			if (cb_onCameraRenderReady == null)
				cb_onCameraRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraRenderReady);
			return cb_onCameraRenderReady;
		}

		static void n_OnCameraRenderReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.RenderingFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraRenderReady ();
		}

		static IntPtr id_onCameraRenderReady;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingFragment']/method[@name='onCameraRenderReady' and count(parameter)=0]"
		[Register ("onCameraRenderReady", "()V", "GetOnCameraRenderReadyHandler")]
		public virtual void OnCameraRenderReady ()
		{
			if (id_onCameraRenderReady == IntPtr.Zero)
				id_onCameraRenderReady = JNIEnv.GetMethodID (class_ref, "onCameraRenderReady", "()V");
			try {

				// Uses the same dispatch rule, with the method looked up by its Java name
				// onCameraRenderReady.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onCameraRenderReady);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraRenderReady", "()V"));
			} finally {
			}
		}

	}
}
