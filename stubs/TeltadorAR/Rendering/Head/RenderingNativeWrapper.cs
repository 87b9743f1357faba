// Stand-in for the AR SDK's native wrapper com.teltador.ar.rendering.RenderingNativeWrapper (the
// SDK's native rendering, reached by the Android head 006): the floating-video switches. Nothing is
// rendered here, so the switches change nothing.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering
{
	[Register ("com/teltador/ar/rendering/RenderingNativeWrapper", DoNotGenerateAcw = true)]
	public partial class RenderingNativeWrapper : global::Java.Lang.Object
	{
		public static void EnableFloatingVideo (bool enable)
		{
		}

		// No video plays, so there is none to pause.
		public static void FullPauseAllVideos ()
		{
		}

		public static void ForceVideoAngle (int angle)
		{
		}
	}
}
