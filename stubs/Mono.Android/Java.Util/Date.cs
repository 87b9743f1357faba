// Stand-in for Java.Util.Date, Java.Util.Timer and Java.Util.HashSet of the Android platform
// (Mono.Android).
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
	}

	[Register ("java/util/Timer", DoNotGenerateAcw = true)]
	public partial class Timer : Java.Lang.Object
	{
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class HashSet : Java.Lang.Object
	{
	}
}
