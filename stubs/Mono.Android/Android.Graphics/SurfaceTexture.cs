// Stand-in for Android.Graphics.SurfaceTexture of the Android platform (Mono.Android): a GL texture
// that camera frames stream into.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
	public partial class SurfaceTexture : Java.Lang.Object
	{
	}
}
