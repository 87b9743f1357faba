// Stand-in for Android.Runtime.JniHandleOwnership, IJavaObject and RegisterAttribute of the
// Android platform (Mono.Android).
using System;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		// The signature and connector name the Java side of a member; there is none here, so they
		// are not kept.
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public bool DoNotGenerateAcw { get; set; }
	}
}
