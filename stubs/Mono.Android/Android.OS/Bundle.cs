// Stand-in for Android.OS.Bundle of the Android platform (Mono.Android): saved state handed to
// lifecycle methods.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		public Bundle ()
		{
		}
	}
}
