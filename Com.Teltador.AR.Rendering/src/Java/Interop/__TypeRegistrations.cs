/*
 * Registers Java package type mappings with TypeManager and resolves a Java type name to a managed
 * Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [] {
			}, new Converter<string, Type>[] {
			});
		}

		static Type Lookup (string [] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A missing mapping returns null before Type.GetType is ever called.
			return type == null ? null : System.Type.GetType (type);
		}
	}
}
