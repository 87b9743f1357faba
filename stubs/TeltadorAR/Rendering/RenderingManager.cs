// Stand-in for the AR SDK's Java classes com.teltador.ar.rendering.RenderingManager with its enum
// RenderingManager.ArEventType (the kind of an AR event passed to IRenderingListener.ArEventHandler),
// and com.teltador.ar.rendering.TeltadorTextureView (the view the SDK renders into).
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering
{
	[Register ("com/teltador/ar/rendering/RenderingManager", DoNotGenerateAcw = true)]
	public partial class RenderingManager : global::Java.Lang.Object
	{
		[Register ("com/teltador/ar/rendering/RenderingManager$ArEventType", DoNotGenerateAcw = true)]
		public sealed partial class ArEventType : global::Java.Lang.Enum
		{
			ArEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

	[Register ("com/teltador/ar/rendering/TeltadorTextureView", DoNotGenerateAcw = true)]
	public partial class TeltadorTextureView : global::Android.Views.View
	{
		protected TeltadorTextureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
