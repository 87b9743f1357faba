// Stand-in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android: Init sets up Forms on the
// phone (the Device services, the system resources, Application.Properties kept in the device folder,
// alerts answered, and the renderers and DependencyService implementations that the loaded
// assemblies export).
using System;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static partial class Forms
	{
		static Context context;

		public static bool IsInitialized { get; private set; }

		public static Context Context {
			get { return context; }
		}

		// Each activity that starts sets Forms up for itself; the exported renderers and
		// DependencyService implementations are looked up once.
		public static void Init (Context activity, Bundle bundle)
		{
			context = activity;
			Device.PlatformServices = new AndroidPlatformServices (activity);
			Device.Info = new AndroidDeviceInfo (activity);
			Device.SetIdiom (TargetIdiom.Phone);
			Device.SetFlowDirection (FlowDirection.LeftToRight);
			if (IsInitialized)
				return;

			HeadlessPlatform.Init ();
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider> ();
			DependencyService.Register<IDeserializer, Deserializer> ();
			Registrar.RegisterAll (new[] { typeof (ExportRendererAttribute) });
			IsInitialized = true;
		}
	}
}
