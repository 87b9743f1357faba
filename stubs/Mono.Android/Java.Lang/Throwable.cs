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
		public Throwable (string message) : base (message)
		{
		}

		// An exception made here has no Java object behind it.
		public IntPtr Handle {
			get { return IntPtr.Zero; }
		}

		public void Dispose ()
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception (string message) : base (message)
		{
		}
	}
}
