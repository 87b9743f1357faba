// Stand-in for Android.Runtime.JNINativeWrapper, XAPeerMembers and TypeManager of the Android
// platform (Mono.Android).
using System;
using Java.Interop;

namespace Android.Runtime
{
	public static partial class JNINativeWrapper
	{
		// No Java VM calls back: the delegate is handed back as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public partial class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	// No Java VM hands a Java object to managed code here, so no Java class name is ever looked up:
	// the packages are not kept and no mapping is found.
	public static partial class TypeManager
	{
		public static void RegisterPackages (string [] packageNames, Converter<string, Type> [] lookups)
		{
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			return null;
		}
	}
}
