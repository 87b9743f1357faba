// Stand-in for Java.Interop's JniObjectReference, JniObjectReferenceType and JniArgumentValue (part
// of the Android platform, Mono.Android): a JNI reference and a JNI call argument.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReferenceType Type { get; private set; }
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
