// Stand-in for Android.Runtime.JavaList, JavaList<T>, JavaDictionary, JavaDictionary<K,V> and
// JavaArray<T> of the Android platform (Mono.Android): the wrappers that pass collections over JNI.
// There is no Java VM: a null handle wraps to null, and no Java collection is made from a managed one.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList : Java.Lang.Object
	{
		/// <summary>
		/// Mono.Android creates a java.util.ArrayList here; this stub makes none.
		/// </summary>
		public JavaList ()
		{
		}

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : Java.Lang.Object.GetObject<JavaList> (handle, transfer) as IList;
		}

		/// <summary>
		/// Mono.Android returns a new local reference and copies any other managed list into a new
		/// ArrayList; this stub returns the peer's own handle, and zero for any other list.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList items)
		{
			return items is IJavaObject peer ? peer.Handle : IntPtr.Zero;
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList<T> : JavaList
	{
		public JavaList ()
		{
		}

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : Java.Lang.Object.GetObject<JavaList<T>> (handle, transfer) as IList<T>;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return items is IJavaObject peer ? peer.Handle : IntPtr.Zero;
		}
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary : Java.Lang.Object
	{
		public JavaDictionary ()
		{
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			return dictionary is IJavaObject peer ? peer.Handle : IntPtr.Zero;
		}
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary<K, V> : JavaDictionary
	{
		public JavaDictionary ()
		{
		}

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : Java.Lang.Object.GetObject<JavaDictionary<K, V>> (handle, transfer) as IDictionary<K, V>;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			return dictionary is IJavaObject peer ? peer.Handle : IntPtr.Zero;
		}
	}

	public partial class JavaArray<T> : Java.Lang.Object
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : Java.Lang.Object.GetObject<JavaArray<T>> (handle, transfer) as IList<T>;
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			return value is IJavaObject peer ? peer.Handle : IntPtr.Zero;
		}
	}
}
