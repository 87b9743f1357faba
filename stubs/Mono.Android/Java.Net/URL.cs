// Stand-in for Java.Net.URL of the Android platform (Mono.Android).
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed partial class URL : Java.Lang.Object
	{
	}
}
