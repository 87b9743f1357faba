/*
 * Java-callable listener that turns the two listener callbacks into managed EventHandler calls.
 * Its Java side is created and bound in the constructor. Each callback wraps its int in the
 * matching EventArgs and invokes whichever handler is attached, with the stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.Discover
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.discover']/interface[@name='IDiscoverListener']"
	[global::Android.Runtime.Register ("mono/com/teltador/discover/IDiscoverListenerImplementor")]
	internal sealed partial class IDiscoverListenerImplementor : global::Java.Lang.Object, global::Com.Teltador.Discover.IDiscoverListener {
		/// <summary>
		/// The object reported as sender to every handler, fixed at construction.
		/// </summary>
		object sender;

		public EventHandler<InterestPointFoundEventArgs> InterestPointFoundHandler;
		public EventHandler<InterestPointLostEventArgs> InterestPointLostHandler;

		public IDiscoverListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/teltador/discover/IDiscoverListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java ()V constructor once the base has bound the new handle to this peer.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void InterestPointFound (int p0)
		{
			// Reading the field once means a concurrent unsubscribe cannot null it between the
			// check and the call; with no handler, the callback does nothing.
			var __h = InterestPointFoundHandler;
			if (__h != null)
				__h (sender, new InterestPointFoundEventArgs (p0));
		}

		public void InterestPointLost (int p0)
		{
			var __h = InterestPointLostHandler;
			if (__h != null)
				__h (sender, new InterestPointLostEventArgs (p0));
		}

		/// <summary>
		/// Reports true only when both handler fields are null, the point at which the wrapper
		/// unregisters the listener.
		/// </summary>
		internal static bool __IsEmpty (IDiscoverListenerImplementor value)
		{
			return value.InterestPointFoundHandler == null && value.InterestPointLostHandler == null;
		}
	}
}
