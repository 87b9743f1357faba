// Stand-in for the AR SDK's Java interface com.teltador.ar.rendering.IRenderStateListener: told when
// the camera image is ready to be drawn.
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering
{
	[Register ("com/teltador/ar/rendering/IRenderStateListener", "", "Com.Teltador.AR.Rendering.IRenderStateListenerInvoker")]
	public partial interface IRenderStateListener : IJavaObject
	{
		void OnCameraRenderReady ();
	}
}
