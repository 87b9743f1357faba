// Stand-in for Android.Runtime members of the Android platform (Mono.Android) that the Android head
// (006) uses: JavaCast, GeneratedEnum, ResourceIdManager and ResourceDesigner. It also finds the
// app's resources: the app assembly names its Resource class with [assembly: ResourceDesigner] and
// carries its Resources/layout and Resources/values files as embedded resources, which stand in
// for the packaged resource table.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Runtime
{
	public static partial class Extensions
	{
		// No Java VM: the instance is already of the managed type asked for, or the cast fails.
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			return (TResult) instance;
		}
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed partial class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Assembly)]
	public partial class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; set; }

		public bool IsApplication { get; set; }
	}

	public static partial class ResourceIdManager
	{
		// The ids here are the final ones from the build, so there is nothing to update.
		public static void UpdateIdValues ()
		{
		}
	}

	// Looks up the app's resources by id: the id's name in the app's Resource class, then the
	// resource file of that name in the app assembly.
	internal static class AppResources
	{
		static Type resourceType;
		static Assembly appAssembly;

		static Type ResourceType {
			get {
				if (resourceType != null)
					return resourceType;
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					var designer = assembly.GetCustomAttributes (typeof (ResourceDesignerAttribute), false)
						.OfType<ResourceDesignerAttribute> ().FirstOrDefault (a => a.IsApplication);
					if (designer == null)
						continue;
					appAssembly = assembly;
					resourceType = assembly.GetType (designer.FullName);
					return resourceType;
				}
				return null;
			}
		}

		// The name of resource id `id` of kind `kind` ("Layout", "Id", "String", "Drawable").
		public static string GetName (string kind, int id)
		{
			var kindType = ResourceType == null ? null : ResourceType.GetNestedType (kind);
			if (kindType == null)
				return null;
			foreach (var field in kindType.GetFields (BindingFlags.Public | BindingFlags.Static))
				if (field.FieldType == typeof (int) && (int) field.GetValue (null) == id)
					return field.Name;
			return null;
		}

		public static int GetId (string kind, string name)
		{
			var kindType = ResourceType == null ? null : ResourceType.GetNestedType (kind);
			var field = kindType == null ? null : kindType.GetField (name, BindingFlags.Public | BindingFlags.Static);
			return field == null ? 0 : (int) field.GetValue (null);
		}

		// An XML file of the app's resources, e.g. "layout/main.xml".
		public static XDocument Load (string path)
		{
			if (ResourceType == null)
				return null;
			using (var stream = appAssembly.GetManifestResourceStream ("Resources/" + path)) {
				if (stream == null)
					return null;
				return XDocument.Load (stream);
			}
		}

		public static Type FindRegisteredType (string javaName)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type[] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var type in types) {
					var register = type.GetCustomAttributes (typeof (RegisterAttribute), false).OfType<RegisterAttribute> ().FirstOrDefault ();
					if (register != null && register.Name == javaName && !type.IsAbstract && !type.IsInterface)
						return type;
				}
			}
			return null;
		}
	}
}
