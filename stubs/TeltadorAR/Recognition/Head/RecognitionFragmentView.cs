// Stand-in for the view that the AR SDK's com.teltador.ar.recognition.RecognitionFragment makes in
// its own onCreateView (its camera view, held in _fragmentView): a plain frame, since there is no
// camera here. The bound fragments of 002 and 004, and those of the Android head (006) that derive
// from them, get it from base.OnCreateView, as the SDK's Java side would give it.
using System;
using Android.Widget;

namespace Com.Teltador.AR.Recognition
{
	static partial class RecognitionFragmentView
	{
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Register ()
		{
			global::Android.App.Fragment.RegisterJavaView ("com/teltador/ar/recognition/RecognitionFragment",
				(fragment, inflater, container) => new FrameLayout (fragment.Activity));
		}
	}
}

namespace System.Runtime.CompilerServices
{
	// The attribute that marks a module initializer (netstandard2.0 does not hold it; the compiler
	// and the runtime know it by name).
	[AttributeUsage (AttributeTargets.Method, Inherited = false)]
	sealed partial class ModuleInitializerAttribute : Attribute
	{
	}
}
