// Stand-in for the AR SDK's com.teltador.discover.DiscoverFragment, the recognition fragment of the
// discover library that the Android head's DiscoverRenderingFragment (006) derives from. It adds
// nothing to the recognition fragment here: no camera, no recognition. The discover library's Java
// side comes with it: DiscoverNativeWrapper.LoadDiscoverModel accepts the model that it is asked
// to load (nothing renders it), so the fragment can start its discover experience.
using System;
using Android.Runtime;
using Java.Interop;
using Com.Teltador.AR.Recognition;

namespace Com.Teltador.Discover
{
	[Register ("com/teltador/discover/DiscoverFragment", DoNotGenerateAcw = true)]
	public partial class DiscoverFragment : RecognitionFragment
	{
		static DiscoverFragment ()
		{
			JniPeerMembers.JniStaticMethods.SetJavaSideAnswer ("com/teltador/discover/DiscoverNativeWrapper", "LoadDiscoverModel.(Ljava/lang/String;)Z", true);
		}

		public DiscoverFragment ()
		{
		}

		protected DiscoverFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
