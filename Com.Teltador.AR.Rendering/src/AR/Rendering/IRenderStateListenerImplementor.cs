/*
 * Java-callable listener that turns each onCameraRenderReady callback into a call of the managed
 * Handler delegate, passing the sender captured at construction and a new EventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering {

	[global::Android.Runtime.Register ("mono/com/teltador/ar/rendering/IRenderStateListenerImplementor")]
	internal sealed class IRenderStateListenerImplementor : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.IRenderStateListener {

		object sender;
		public System.EventHandler Handler;

		public IRenderStateListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/teltador/ar/rendering/IRenderStateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnCameraRenderReady ()
		{
			// Copying to a local means the delegate cannot turn null between the check and the
			// call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		internal static bool __IsEmpty (Com.Teltador.AR.Rendering.IRenderStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
