// Stand-in for the AR SDK's com.teltador.discover.DiscoverFragment, the recognition fragment of the
// discover library that the Android head's DiscoverRenderingFragment (006) derives from. It adds
// nothing to the recognition fragment here: no camera, no recognition.
using System;
using Android.Runtime;
using Com.Teltador.AR.Recognition;

namespace Com.Teltador.Discover
{
	[Register ("com/teltador/discover/DiscoverFragment", DoNotGenerateAcw = true)]
	public partial class DiscoverFragment : RecognitionFragment
	{
		public DiscoverFragment ()
		{
		}

		protected DiscoverFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
