// Stand-in for Android.Runtime.JNINativeWrapper, XAPeerMembers and TypeManager of the Android
// platform (Mono.Android).
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public static partial class JNINativeWrapper
	{
		// No Java VM calls back: the delegate is handed back as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException ("dlg");
			return dlg;
		}
	}

	public partial class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static partial class TypeManager
	{
		static readonly List<KeyValuePair<string [], Converter<string, Type> []>> packages = new List<KeyValuePair<string [], Converter<string, Type> []>> ();

		public static void RegisterPackages (string [] packageNames, Converter<string, Type> [] lookups)
		{
			lock (packages)
				packages.Add (new KeyValuePair<string [], Converter<string, Type> []> (packageNames, lookups));
		}

		// Maps a Java class name (java/lang/String) to the name of the managed type registered for
		// it: the package's mappings are a sorted array of "javaName:managedTypeName" entries.
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			int i = Array.BinarySearch (mappings, javaType, new MappingComparer ());
			if (i < 0)
				return null;
			int c = mappings [i].IndexOf (':');
			return mappings [i].Substring (c + 1);
		}

		sealed class MappingComparer : IComparer<string>
		{
			public int Compare (string mapping, string javaType)
			{
				int c = mapping.IndexOf (':');
				return string.CompareOrdinal (c < 0 ? mapping : mapping.Substring (0, c), javaType);
			}
		}
	}
}
