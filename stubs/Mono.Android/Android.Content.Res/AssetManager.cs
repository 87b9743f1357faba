// Stand-in for Android.Content.Res.AssetManager of the Android platform (Mono.Android): access to the
// files packed with the app.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object
	{
	}
}
