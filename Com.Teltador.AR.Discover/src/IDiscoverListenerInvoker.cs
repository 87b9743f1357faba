/*
 * Lets managed code treat a Java IDiscoverListener as the managed interface, and gives the runtime
 * the native entry points through which Java calls reach managed implementations. Calls in the
 * managed-to-Java direction look up the Java method ID once on the object's own class, then call
 * it through JNI. Calls in the Java-to-managed direction come through n_ methods, which the
 * handler getters named in the interface's Register attributes hand out as cached delegates.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.Discover
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.discover']/interface[@name='IDiscoverListener']"
	[Register ("com/teltador/discover/IDiscoverListener", DoNotGenerateAcw=true)]
	internal partial class IDiscoverListenerInvoker : global::Java.Lang.Object, IDiscoverListener {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/teltador/discover/IDiscoverListener", typeof (IDiscoverListenerInvoker));

		/// <summary>
		/// A global reference to the wrapped object's runtime class, so method IDs match the
		/// concrete Java type; it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, typed as the interface.
		/// </summary>
		public static new IDiscoverListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDiscoverListener> (handle, transfer);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Checks that the handle's Java object implements the interface before the base
		/// constructor takes it, so a wrong object fails here with InvalidCastException and not
		/// later in a JNI call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.discover.IDiscoverListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before base disposal and zeroes it, so a second Dispose
		/// does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDiscoverListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is promoted to a global one so it can
			// stay in the field, and the local is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_InterestPointFound_I;
		/// <summary>
		/// Builds the native callback delegate on first request and then returns the same one,
		/// keeping it referenced by the static field.
		/// </summary>
		static Delegate GetInterestPointFound_IHandler ()
		{
			if (cb_InterestPointFound_I == null)
				cb_InterestPointFound_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_InterestPointFound_I);
			return cb_InterestPointFound_I;
		}

		/// <summary>
		/// Entry point for Java calls: finds the managed peer without taking ownership of the
		/// handle, then dispatches to its InterestPointFound.
		/// </summary>
		static void n_InterestPointFound_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.Discover.IDiscoverListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Discover.IDiscoverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InterestPointFound (p0);
		}

		IntPtr id_InterestPointFound_I;
		public unsafe void InterestPointFound (int p0)
		{
			// The method ID is looked up on the first call and reused; it is per instance because
			// class_ref may be a different concrete class.
			if (id_InterestPointFound_I == IntPtr.Zero)
				id_InterestPointFound_I = JNIEnv.GetMethodID (class_ref, "InterestPointFound", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_InterestPointFound_I, __args);
		}

		static Delegate cb_InterestPointLost_I;
		/// <summary>
		/// Same lazy, cached delegate creation as for InterestPointFound, pointing at
		/// n_InterestPointLost_I.
		/// </summary>
		static Delegate GetInterestPointLost_IHandler ()
		{
			if (cb_InterestPointLost_I == null)
				cb_InterestPointLost_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_InterestPointLost_I);
			return cb_InterestPointLost_I;
		}

		static void n_InterestPointLost_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Borrows the Java reference without taking it over, then forwards p0 to the managed
			// peer's InterestPointLost.
			global::Com.Teltador.Discover.IDiscoverListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.Discover.IDiscoverListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InterestPointLost (p0);
		}

		IntPtr id_InterestPointLost_I;
		public unsafe void InterestPointLost (int p0)
		{
			// Looks up and caches the method ID on this object's class, then calls it with p0 as
			// its only argument.
			if (id_InterestPointLost_I == IntPtr.Zero)
				id_InterestPointLost_I = JNIEnv.GetMethodID (class_ref, "InterestPointLost", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_InterestPointLost_I, __args);
		}
	}
}
