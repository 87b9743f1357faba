// Stand-in for Android.Runtime.JNIEnv of the Android platform (Mono.Android): the JNI calls that the
// bindings make. There is no Java VM here, so no class, method, field or object exists on the Java
// side: lookups and calls answer the default value (IntPtr.Zero, false, 0, null) and writes go
// nowhere.
using System;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		// Method and field IDs

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }

		public static IntPtr FindClass (string classname) { return IntPtr.Zero; }

		/// <summary>
		/// Hands back the cached handle as passed, without looking the class up or storing one, so
		/// a cache that starts at IntPtr.Zero stays zero; the real method fills the cache on first
		/// use.
		/// </summary>
		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle) { return cachedJniClassHandle; }

		// Instance calls

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { return IntPtr.Zero; }

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return IntPtr.Zero; }

		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { return false; }

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return false; }

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return false; }

		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return false; }

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) { return 0; }

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return 0; }

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) { return 0; }

		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return 0; }

		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return 0; }

		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return 0; }

		// Static calls

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { }

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) { return IntPtr.Zero; }

		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) { return false; }

		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return 0; }

		// Fields

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return IntPtr.Zero; }

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return false; }

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return 0; }

		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) { return 0; }

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return IntPtr.Zero; }

		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return 0; }

		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) { return false; }

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }

		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }

		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { }

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) { }

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { }

		// Creating objects: no Java object is made, so the new peer keeps a zero handle.

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) { return IntPtr.Zero; }

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { return IntPtr.Zero; }

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) { return IntPtr.Zero; }

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) { return IntPtr.Zero; }

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) { return IntPtr.Zero; }

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature) { return IntPtr.Zero; }

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) { }

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) { }

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }

		// Strings and references

		public static IntPtr NewString (string text) { return IntPtr.Zero; }

		public static string GetString (IntPtr value, JniHandleOwnership transfer) { return null; }

		public static void DeleteLocalRef (IntPtr jobject) { }

		/// <summary>
		/// Gives back the same handle instead of making a new global reference, and DeleteGlobalRef
		/// below frees nothing, so no reference is ever counted or released.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) { return jobject; }

		public static void DeleteGlobalRef (IntPtr jobject) { }

		/// <summary>
		/// Returns the peer's own Handle, which stays zero for a peer made here, rather than a new
		/// local reference as the real binding makes.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// Arrays: no Java array is made, and copying to or from none leaves the managed one as it is.

		public static IntPtr NewArray (byte [] array) { return IntPtr.Zero; }

		public static IntPtr NewArray (double [] array) { return IntPtr.Zero; }

		public static IntPtr NewArray (float [] array) { return IntPtr.Zero; }

		public static IntPtr NewArray (string [] array) { return IntPtr.Zero; }

		public static void CopyArray (IntPtr src, byte [] dest) { }

		public static void CopyArray (IntPtr src, double [] dest) { }

		public static void CopyArray (IntPtr src, float [] dest) { }

		public static void CopyArray (IntPtr src, string [] dest) { }

		public static void CopyArray (byte [] src, IntPtr dest) { }

		public static void CopyArray (double [] src, IntPtr dest) { }

		public static void CopyArray (float [] src, IntPtr dest) { }

		public static void CopyArray (string [] src, IntPtr dest) { }

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return null; }

		// Type queries

		// The JNI name of a bound type is its [Register] name, null for a type without one: the JNI
		// calls that take it answer the default value all the same.
		public static string GetJniName (Type type)
		{
			var register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			return register == null ? null : register.Name;
		}

		/// <summary>
		/// Always false, so every JNI type check that goes through here fails, whatever the object.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) { return false; }

		public static IntPtr GetObjectClass (IntPtr jobject) { return IntPtr.Zero; }

		public static string GetClassNameFromInstance (IntPtr jobject) { return null; }
	}
}
