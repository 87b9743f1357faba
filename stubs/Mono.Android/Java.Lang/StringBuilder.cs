// Stand-in for Java.Lang.StringBuilder of the Android platform (Mono.Android).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed partial class StringBuilder : Object
	{
	}
}
