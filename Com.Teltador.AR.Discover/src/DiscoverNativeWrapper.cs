/*
 * Exposes a Java class's static interest-point API to managed code through JNI, and turns its two
 * listener callbacks into managed events. Each static method packs its arguments, invokes the Java
 * member named by a "name.signature" string through _members, and converts the result back. A
 * subscription to either event goes to one IDiscoverListenerImplementor reached through a shared
 * weak reference. That implementor is registered with SetDiscoverListener and forwards each Java
 * callback's int to the handlers as P0. Once both handler lists are empty, the listener is cleared
 * by passing null to SetDiscoverListener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Teltador.Discover
{

	public partial class InterestPointFoundEventArgs : global::System.EventArgs {

		/// <summary>
		/// p0 is the int that the Java listener passed to InterestPointFound, carried unchanged to
		/// the handlers.
		/// </summary>
		public InterestPointFoundEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	} // InterestPointFoundEventArgs

	public partial class InterestPointLostEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the int from the Java InterestPointLost callback, exposed read-only as P0.
		/// </summary>
		public InterestPointLostEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	} // InterestPointLostEventArgs

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']"
	[Register ("com/teltador/discover/DiscoverNativeWrapper", DoNotGenerateAcw=true)]
	public partial class DiscoverNativeWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by this JNI name and looks up fields and methods by the
		/// "name.signature" strings used below; every static member here goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/teltador/discover/DiscoverNativeWrapper", typeof (DiscoverNativeWrapper));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected DiscoverNativeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/constructor[@name='DiscoverNativeWrapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DiscoverNativeWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance already backs this peer, so creating another
			// would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation, handle binding and the ()V constructor call are separate steps so
				// that this peer holds the handle before the Java constructor runs; GetType() lets
				// a managed subclass create its own Java type.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/field[@name='interest_points']"
		[Register ("interest_points")]
		public static global::System.Collections.IList InterestPoints {
			// Each read wraps the current Java ArrayList in a new JavaList that owns the returned
			// local reference, so changes made through the returned IList act on that Java list.
			get { return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("interest_points.Ljava/util/ArrayList;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The managed list is turned into a local Java list reference for the field write;
				// the finally deletes only that local reference, since the static field keeps its
				// own.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("interest_points.Ljava/util/ArrayList;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/method[@name='GetActiveInterestPoints' and count(parameter)=0"
		[Register ("GetActiveInterestPoints", "()[I", "")]
		public static unsafe int[] GetActiveInterestPoints ()
		{
			const string __id = "GetActiveInterestPoints.()[I";

			try {
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java int[] into a new managed int[] and releases the local
				// reference, so the caller's array is independent of Java.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/method[@name='GetInterestPointPublicID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetInterestPointPublicID", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetInterestPointPublicID (int p0)
		{
			const string __id = "GetInterestPointPublicID.(I)Ljava/lang/String;";
			// One stack slot holds the int argument; a primitive needs no JNI reference or
			// cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java string is converted to a managed string and its local reference
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/method[@name='GetPositionOfInterestPoint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float[]']]"
		[Register ("GetPositionOfInterestPoint", "(I[F)V", "")]
		public static unsafe void GetPositionOfInterestPoint (int p0, float[] p1)
		{
			const string __id = "GetPositionOfInterestPoint.(I[F)V";
			// p1 works as an output buffer: its contents are copied into a new Java float[], the
			// Java method may write into it, and the finally copies the values back into p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The copy-back sits in finally, so values written before a Java exception still
				// reach p1; with a null p1 nothing is copied or deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/method[@name='InterestPointFound' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("InterestPointFound", "(I)V", "")]
		public static unsafe void InterestPointFound (int p0)
		{
			// Calls the Java static method with p0 and nothing else; the managed
			// InterestPointFoundEvent is raised only when the Java side calls the registered
			// listener.
			const string __id = "InterestPointFound.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/method[@name='InterestPointLost' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("InterestPointLost", "(I)V", "")]
		public static unsafe void InterestPointLost (int p0)
		{
			// Same call pattern as InterestPointFound, for the Java InterestPointLost static
			// method.
			const string __id = "InterestPointLost.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/method[@name='LoadDiscoverModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("LoadDiscoverModel", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool LoadDiscoverModel (string p0)
		{
			const string __id = "LoadDiscoverModel.(Ljava/lang/String;)Z";
			// The managed path becomes a Java string local reference, deleted in the finally
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/method[@name='SetDiscoverListener' and count(parameter)=1 and parameter[1][@type='com.teltador.discover.IDiscoverListener']]"
		[Register ("SetDiscoverListener", "(Lcom/teltador/discover/IDiscoverListener;)V", "")]
		public static unsafe void SetDiscoverListener (global::Com.Teltador.Discover.IDiscoverListener p0)
		{
			const string __id = "SetDiscoverListener.(Lcom/teltador/discover/IDiscoverListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed as a null Java reference. Any other listener must be a
			// Java.Lang.Object, or the cast throws InvalidCastException before the Java call.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/class[@name='DiscoverNativeWrapper']/method[@name='UpdateInterestPointPositions' and count(parameter)=0"
		[Register ("UpdateInterestPointPositions", "()V", "")]
		public static unsafe void UpdateInterestPointPositions ()
		{
			// Takes no arguments and returns nothing; any position change is visible only through
			// the other calls.
			const string __id = "UpdateInterestPointPositions.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		public event EventHandler<InterestPointFoundEventArgs> InterestPointFoundEvent {
			add {
				// EventHelper reuses the implementor held in the weak reference if it is still
				// alive; otherwise it builds one with __CreateIDiscoverListenerImplementor and
				// registers it with SetDiscoverListener, then adds value to its found handler.
				EventHelper.AddEventHandler<IDiscoverListener, IDiscoverListenerImplementor>(
					ref weak_implementor_SetDiscoverListener,
					__CreateIDiscoverListenerImplementor,
					SetDiscoverListener,
					__h => __h.InterestPointFoundHandler += value);
			}
			remove {
				// After value is removed, __IsEmpty decides whether any handler is left; when both
				// lists are empty the Java listener is cleared by passing null to
				// SetDiscoverListener.
				EventHelper.RemoveEventHandler<IDiscoverListener, IDiscoverListenerImplementor>(
					ref weak_implementor_SetDiscoverListener,
					IDiscoverListenerImplementor.__IsEmpty,
					__v => SetDiscoverListener (null),
					__h => __h.InterestPointFoundHandler -= value);
			}
		}

		/// <summary>
		/// Shared by both events, so one implementor carries both handler lists; being weak, this
		/// field alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetDiscoverListener;

		public event EventHandler<InterestPointLostEventArgs> InterestPointLostEvent {
			add {
				// Goes through the same weak reference as InterestPointFoundEvent, so subscribing
				// here after a found handler adds to the existing implementor instead of
				// registering a second listener.
				EventHelper.AddEventHandler<IDiscoverListener, IDiscoverListenerImplementor>(
					ref weak_implementor_SetDiscoverListener,
					__CreateIDiscoverListenerImplementor,
					SetDiscoverListener,
					__h => __h.InterestPointLostHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDiscoverListener, IDiscoverListenerImplementor>(
					ref weak_implementor_SetDiscoverListener,
					IDiscoverListenerImplementor.__IsEmpty,
					__v => SetDiscoverListener (null),
					__h => __h.InterestPointLostHandler -= value);
			}
		}

		/// <summary>
		/// Passes this wrapper as sender, so handlers of both events receive this instance as their
		/// sender argument.
		/// </summary>
		IDiscoverListenerImplementor __CreateIDiscoverListenerImplementor ()
		{
			return new IDiscoverListenerImplementor (this);
		}
	}
}
