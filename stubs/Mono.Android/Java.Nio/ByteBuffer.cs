// Stand-in for Java.Nio.ByteBuffer of the Android platform (Mono.Android): a Java byte buffer.
using System;
using Android.Runtime;

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract partial class ByteBuffer : Java.Lang.Object
	{
	}
}
