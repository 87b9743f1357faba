// Stand-in for Java.Lang.Object of the Android platform (Mono.Android): the managed peer of a Java
// object. There is no Java VM here, so a peer made from managed code keeps a zero handle.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference> ();

		IntPtr handle;

		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return null; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			lock (peers) {
				if (handle != IntPtr.Zero)
					peers.Remove (handle);
				handle = value;
				if (value != IntPtr.Zero)
					peers [value] = new WeakReference (this);
			}
		}

		// Returns the managed peer registered for the handle; a null handle has none.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers) {
				WeakReference peer;
				if (peers.TryGetValue (handle, out peer))
					return peer.Target as T;
			}
			return null;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			SetHandle (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		}
	}
}
