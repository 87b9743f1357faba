// Stand-in for Android.Hardware.Camera of the Android platform (Mono.Android): the device camera.
// This machine has none, so no Camera is ever opened.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public partial class Camera : Java.Lang.Object
	{
		[Register ("android/hardware/Camera$PreviewCallback", "", "Android.Hardware.Camera/IPreviewCallbackInvoker")]
		public partial interface IPreviewCallback : IJavaObject
		{
			void OnPreviewFrame (byte [] data, Camera camera);
		}
	}
}
