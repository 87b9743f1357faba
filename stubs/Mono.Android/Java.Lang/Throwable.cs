// Stand-in for Java.Lang.Throwable and Java.Lang.Exception of the Android platform (Mono.Android):
// Java exceptions surface in managed code as System.Exception subclasses.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable
	{
		IntPtr handle;

		public Throwable ()
		{
		}

		public Throwable (string message) : base (message)
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = handle;
		}

		public IntPtr Handle {
			get { return handle; }
		}

		public JniObjectReference PeerReference {
			get { return new JniObjectReference (handle); }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return null; }
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception ()
		{
		}

		public Exception (string message) : base (message)
		{
		}

		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
