// Stand-in for Java.Interop's JniObjectReference and JniArgumentValue (part of the Android platform,
// Mono.Android): a JNI reference and a JNI call argument.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; private set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public partial struct JniArgumentValue
	{
		[FieldOffset (0)] int i;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (int value) : this ()
		{
			i = value;
		}

		public JniArgumentValue (IntPtr value) : this ()
		{
			l = value;
		}
	}
}
