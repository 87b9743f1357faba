/*
 * Exposes a Java class to C# through JNI, so managed code can call its marker, deep-model and
 * database methods and managed subclasses can override them. Every instance member follows one
 * pattern: look up and cache a JNI field or method ID on first use, turn managed arguments into
 * JNI values or local references, and call into Java. Local references created for strings and
 * arrays are released in finally blocks. The static cb_ delegates and n_ methods run the other
 * way: Java calls them, they rebuild the managed arguments and invoke the virtual C# member. For a
 * managed subclass, the outgoing call is made nonvirtually so that it reaches the Java
 * implementation instead of coming back into the override.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Com.Teltador.AR.Recognition.Data.Models;

namespace Com.Teltador.AR.Recognition.Data {

	/// <summary>
	/// DoNotGenerateAcw means no new Java class is emitted for this type; the Register name binds
	/// it to an existing Java class, which must be present at run time or class_ref lookups will
	/// fail.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/LocalRecognitionService", DoNotGenerateAcw=true)]
	public class LocalRecognitionService : global::Java.Lang.Object {
		/// <summary>
		/// A const is copied into each caller when that caller is compiled, so changing this value
		/// only affects code that is rebuilt against it; it is never read from the Java side at run
		/// time.
		/// </summary>
		[global::Android.Runtime.Register ("MARKER_TABLENAME")]protected const string MarkerTablename = (string) "Markers";

		/// <summary>
		/// Caches the JNI field ID of the Java field behind DatabaseHelper, shared by the getter
		/// and the setter; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr _databaseHelper_jfieldId;

		/// <summary>
		/// Reads and writes the Java object's field directly through JNI rather than through any
		/// Java getter or setter, so no Java logic runs on access.
		/// </summary>
		[global::Android.Runtime.Register ("_databaseHelper")]
		protected SQLiteRecognitionStorageOpenHelper DatabaseHelper {
			get {
				// The field ID is resolved on first access and reused afterwards; the type
				// descriptor must match the Java field's declared type exactly or GetFieldID
				// fails.
				if (_databaseHelper_jfieldId == IntPtr.Zero)
					_databaseHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "_databaseHelper", "Lcom/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper;");
				// GetObjectField returns a new local reference to whatever the Java field
				// currently holds.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _databaseHelper_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which takes care of
				// releasing it, so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<SQLiteRecognitionStorageOpenHelper> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Like the getter, the setter resolves the field ID on first use, so calling either
			// one first works.
			set {
				if (_databaseHelper_jfieldId == IntPtr.Zero)
					_databaseHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "_databaseHelper", "Lcom/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper;");
				// The managed value is turned into a fresh local reference that Java can store in
				// the field; JNI keeps its own reference once the field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _databaseHelper_jfieldId, native_value);
				} finally {
					// Deleting the temporary local reference in finally stops local references
					// from piling up when the setter is called in a loop, even if SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached global handle to the Java class, filled in by FindClass on first use of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID lookup in this class uses this handle; FindClass stores the
		/// result in java_class_handle, so later reads reuse the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/LocalRecognitionService", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and any managed
		/// subclass, and the methods below compare against them to choose between virtual and
		/// nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each method: equal means the object is exactly this type,
		/// and anything else means it is a managed subclass whose overrides must not be reached
		/// again through Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocalRecognitionService); }
		}

		/// <summary>
		/// Used when a Java object already exists, such as when one is returned from Java, to wrap
		/// it; transfer says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected LocalRecognitionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only when the object is exactly
		/// this type.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected LocalRecognitionService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached, such as when Java
			// created the object first and is now building its managed peer, so a second Java
			// object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object is created from the subclass's own Java
				// class, found by managed type, so that Java calls to overridden methods reach the
				// managed overrides; calling this class's constructor directly would lose that
				// link.
				if (GetType () != typeof (LocalRecognitionService)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only reached when the object is exactly this type; the constructor ID is cached
				// after the first lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object, SetHandle attaches it to this
				// wrapper, and FinishCreateInstance runs the Java constructor; the handle is set
				// before the constructor runs so that Java callbacks made during construction can
				// find this wrapper.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Java constructor that takes a Context, cached separately from id_ctor
		/// because its JNI signature differs.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Public entry point for creating the Java object with an Android Context; the two
		/// creation paths follow the no-argument constructor, with the Context passed on.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LocalRecognitionService (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JValue slot holds the Context handle; stackalloc puts it on the stack, so it
				// lasts only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The subclass path passes the signature string together with the same argument
				// block, so the subclass's Java constructor must accept exactly one Context.
				if (GetType () != typeof (LocalRecognitionService)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the lazily created JNI callback delegate; the static field keeps it reachable, so
		/// the garbage collector cannot collect it while Java still holds the native entry point.
		/// </summary>
		static Delegate cb_getLocalMarkersCount;
		/// <summary>
		/// This handler's name appears in the Register attribute on LocalMarkersCount, and the
		/// runtime calls it when registering native methods for a managed subclass so Java's
		/// getLocalMarkersCount can reach the managed override.
		/// </summary>
		static Delegate GetGetLocalMarkersCountHandler ()
		{
			if (cb_getLocalMarkersCount == null)
				cb_getLocalMarkersCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocalMarkersCount);
			return cb_getLocalMarkersCount;
		}

		/// <summary>
		/// Called from Java: it finds the managed object for native__this and returns the value of
		/// its LocalMarkersCount, which for a subclass is the override.
		/// </summary>
		static int n_GetLocalMarkersCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java owns the this reference for the duration of the
			// native call.
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocalMarkersCount;
		}

		/// <summary>
		/// Method ID for getLocalMarkersCount, resolved on first read of the property.
		/// </summary>
		static IntPtr id_getLocalMarkersCount;
		/// <summary>
		/// Virtual so that managed subclasses can override it; the getter calls the Java method and
		/// returns its int result unchanged.
		/// </summary>
		public virtual int LocalMarkersCount {
			[global::Android.Runtime.Register ("getLocalMarkersCount", "()I", "GetGetLocalMarkersCountHandler")]
			get {
				if (id_getLocalMarkersCount == IntPtr.Zero)
					id_getLocalMarkersCount = JNIEnv.GetMethodID (class_ref, "getLocalMarkersCount", "()I");
				try {
					// Exact type: a normal virtual call. Subclass: a nonvirtual call through
					// ThresholdClass, because a virtual call would dispatch to the subclass's Java
					// override, which calls n_GetLocalMarkersCount, which reads this property
					// again, looping until the stack overflows. The nonvirtual branch looks up its
					// method ID again on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLocalMarkersCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalMarkersCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the callback delegate for getMarkersSyncRequestData, built once on first request.
		/// </summary>
		static Delegate cb_getMarkersSyncRequestData;
		static Delegate GetGetMarkersSyncRequestDataHandler ()
		{
			if (cb_getMarkersSyncRequestData == null)
				cb_getMarkersSyncRequestData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkersSyncRequestData);
			return cb_getMarkersSyncRequestData;
		}

		/// <summary>
		/// Called from Java: it reads the managed MarkersSyncRequestData and converts the
		/// dictionary into a Java map local reference, which JNI passes back to the Java caller as
		/// the return value.
		/// </summary>
		static IntPtr n_GetMarkersSyncRequestData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, MarkerSyncRequestData>.ToLocalJniHandle (__this.MarkersSyncRequestData);
		}

		static IntPtr id_getMarkersSyncRequestData;
		/// <summary>
		/// The Java method returns a java.util.HashMap keyed by string; the property exposes it as
		/// a managed IDictionary wrapped in JavaDictionary.
		/// </summary>
		public virtual IDictionary<string, MarkerSyncRequestData> MarkersSyncRequestData {
			[global::Android.Runtime.Register ("getMarkersSyncRequestData", "()Ljava/util/HashMap;", "GetGetMarkersSyncRequestDataHandler")]
			get {
				if (id_getMarkersSyncRequestData == IntPtr.Zero)
					id_getMarkersSyncRequestData = JNIEnv.GetMethodID (class_ref, "getMarkersSyncRequestData", "()Ljava/util/HashMap;");
				try {
					// The returned map comes back as a local reference, and TransferLocalRef
					// passes it to the JavaDictionary wrapper, which takes ownership of it.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, MarkerSyncRequestData>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMarkersSyncRequestData), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, MarkerSyncRequestData>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersSyncRequestData", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for deleteMarker, cached on first request like the others.
		/// </summary>
		static Delegate cb_deleteMarker_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetDeleteMarker_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_deleteMarker_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_deleteMarker_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteMarker_Landroid_content_Context_Ljava_lang_String_);
			return cb_deleteMarker_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: it turns the Context handle and the Java string into managed values
		/// and calls the managed DeleteMarker, which a subclass may override.
		/// </summary>
		static void n_DeleteMarker_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a new managed string;
			// DoNotTransfer leaves the caller's reference alone.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteMarker (p0, p1);
		}

		static IntPtr id_deleteMarker_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Virtual; calls Java's deleteMarker with a Context and a string, and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("deleteMarker", "(Landroid/content/Context;Ljava/lang/String;)V", "GetDeleteMarker_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteMarker (global::Android.Content.Context p0, string p1)
		{
			if (id_deleteMarker_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteMarker_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteMarker", "(Landroid/content/Context;Ljava/lang/String;)V");
			// The managed string becomes a new Java string local reference, which must be released
			// once the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Same virtual-or-nonvirtual choice as in LocalMarkersCount; here both branches
				// share the argument block built above.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteMarker_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMarker", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even if the Java method throws, so the temporary string reference is
				// released on every path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for deleteMarkerDatabase, which takes a single string.
		/// </summary>
		static Delegate cb_deleteMarkerDatabase_Ljava_lang_String_;
		static Delegate GetDeleteMarkerDatabase_Ljava_lang_String_Handler ()
		{
			if (cb_deleteMarkerDatabase_Ljava_lang_String_ == null)
				cb_deleteMarkerDatabase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteMarkerDatabase_Ljava_lang_String_);
			return cb_deleteMarkerDatabase_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: converts the string argument and calls the managed
		/// DeleteMarkerDatabase, which a subclass may override.
		/// </summary>
		static void n_DeleteMarkerDatabase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteMarkerDatabase (p0);
		}

		static IntPtr id_deleteMarkerDatabase_Ljava_lang_String_;
		/// <summary>
		/// Virtual; calls Java's deleteMarkerDatabase with one string and no Context.
		/// </summary>
		[global::Android.Runtime.Register ("deleteMarkerDatabase", "(Ljava/lang/String;)V", "GetDeleteMarkerDatabase_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteMarkerDatabase (string p0)
		{
			if (id_deleteMarkerDatabase_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteMarkerDatabase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteMarkerDatabase", "(Ljava/lang/String;)V");
			// Creates a Java string local reference for the argument; the finally block below
			// deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteMarkerDatabase_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMarkerDatabase", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for deleteMarkers, whose Java signature takes a Context, a string
		/// array and a boolean.
		/// </summary>
		static Delegate cb_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z;
		static Delegate GetDeleteMarkers_Landroid_content_Context_arrayLjava_lang_String_ZHandler ()
		{
			if (cb_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z == null)
				cb_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DeleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z);
			return cb_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z;
		}

		/// <summary>
		/// Called from Java: copies the Java string array into a managed array, calls the managed
		/// DeleteMarkers, then writes the managed array back so any element changes made by the
		/// override show up in the Java array.
		/// </summary>
		static void n_DeleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a new managed string[] from the Java array's elements, so changes to
			// p1 touch only the copy until CopyArray writes them back.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.DeleteMarkers (p0, p1, p2);
			// The write-back is skipped when the array is null, because there is nothing to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		static IntPtr id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z;
		/// <summary>
		/// Virtual; passes a Context, a string array and a boolean to Java's deleteMarkers.
		/// </summary>
		[global::Android.Runtime.Register ("deleteMarkers", "(Landroid/content/Context;[Ljava/lang/String;Z)V", "GetDeleteMarkers_Landroid_content_Context_arrayLjava_lang_String_ZHandler")]
		public virtual unsafe void DeleteMarkers (global::Android.Content.Context p0, string[] p1, bool p2)
		{
			if (id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z == IntPtr.Zero)
				id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "deleteMarkers", "(Landroid/content/Context;[Ljava/lang/String;Z)V");
			// NewArray creates a Java string array filled from p1; Java works on this copy rather
			// than on the managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A bool passes straight into a JValue as a JNI boolean, with no reference to
				// manage.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMarkers", "(Landroid/content/Context;[Ljava/lang/String;Z)V"), __args);
			} finally {
				// After the call, changes Java made to the array's elements are copied back into
				// p1, and then the temporary array reference is released; both steps are skipped
				// when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Callback delegate for deleteModel, which takes a Context and a string.
		/// </summary>
		static Delegate cb_deleteModel_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetDeleteModel_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_deleteModel_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_deleteModel_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteModel_Landroid_content_Context_Ljava_lang_String_);
			return cb_deleteModel_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: rebuilds the Context and string and calls the managed DeleteModel, so
		/// a subclass override runs.
		/// </summary>
		static void n_DeleteModel_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteModel (p0, p1);
		}

		static IntPtr id_deleteModel_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Virtual; calls Java's deleteModel with a Context and a string; marshalling and cleanup
		/// match DeleteMarker.
		/// </summary>
		[global::Android.Runtime.Register ("deleteModel", "(Landroid/content/Context;Ljava/lang/String;)V", "GetDeleteModel_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteModel (global::Android.Content.Context p0, string p1)
		{
			if (id_deleteModel_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteModel_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteModel", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteModel_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteModel", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for deleteModels, the array version of deleteModel without the
		/// boolean.
		/// </summary>
		static Delegate cb_deleteModels_Landroid_content_Context_arrayLjava_lang_String_;
		static Delegate GetDeleteModels_Landroid_content_Context_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteModels_Landroid_content_Context_arrayLjava_lang_String_ == null)
				cb_deleteModels_Landroid_content_Context_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteModels_Landroid_content_Context_arrayLjava_lang_String_);
			return cb_deleteModels_Landroid_content_Context_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Called from Java: copies the Java array into a managed string[], calls the managed
		/// DeleteModels, and writes any element changes back into the Java array.
		/// </summary>
		static void n_DeleteModels_Landroid_content_Context_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.DeleteModels (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		static IntPtr id_deleteModels_Landroid_content_Context_arrayLjava_lang_String_;
		/// <summary>
		/// Virtual; passes a Context and a string array to Java's deleteModels; the array is copied
		/// in before the call and copied back after.
		/// </summary>
		[global::Android.Runtime.Register ("deleteModels", "(Landroid/content/Context;[Ljava/lang/String;)V", "GetDeleteModels_Landroid_content_Context_arrayLjava_lang_String_Handler")]
		public virtual unsafe void DeleteModels (global::Android.Content.Context p0, string[] p1)
		{
			if (id_deleteModels_Landroid_content_Context_arrayLjava_lang_String_ == IntPtr.Zero)
				id_deleteModels_Landroid_content_Context_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteModels", "(Landroid/content/Context;[Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteModels_Landroid_content_Context_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteModels", "(Landroid/content/Context;[Ljava/lang/String;)V"), __args);
			} finally {
				// Copy-back and release happen only when p1 is non-null, as in DeleteMarkers.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Static method ID, resolved with GetStaticMethodID because the Java method is static.
		/// </summary>
		static IntPtr id_deleteObsoleteLocalData_Landroid_content_Context_ZZ;
		/// <summary>
		/// The Register attribute names no handler, so this cannot be overridden from managed code;
		/// it always calls the Java static method with the Context and both flags unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V", "")]
		public static unsafe void DeleteObsoleteLocalData (Context context, bool deleteMarkers, bool excludeCurrentCloudRecognitionDb)
		{
			if (id_deleteObsoleteLocalData_Landroid_content_Context_ZZ == IntPtr.Zero)
				id_deleteObsoleteLocalData_Landroid_content_Context_ZZ = JNIEnv.GetStaticMethodID (class_ref, "deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (deleteMarkers);
				__args [2] = new JValue (excludeCurrentCloudRecognitionDb);
				// Static calls go through the class handle rather than an instance Handle, so this
				// works without any LocalRecognitionService object.
				JNIEnv.CallStaticVoidMethod (class_ref, id_deleteObsoleteLocalData_Landroid_content_Context_ZZ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for deleteOldestMarkers, whose Java signature is an int, a string, a
		/// boolean and a Context, in that order.
		/// </summary>
		static Delegate cb_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_;
		static Delegate GetDeleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_Handler ()
		{
			if (cb_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ == null)
				cb_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, bool, IntPtr>) n_DeleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_);
			return cb_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_;
		}

		/// <summary>
		/// Called from Java: the int and bool arrive as plain values, and only the string and
		/// Context need converting before the managed DeleteOldestMarkers is called.
		/// </summary>
		static void n_DeleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DeleteOldestMarkers (p0, p1, p2, p3);
		}

		static IntPtr id_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_;
		/// <summary>
		/// Virtual; argument order must match the Java signature (int, String, boolean, Context),
		/// because JNI passes the JValue slots by position.
		/// </summary>
		[global::Android.Runtime.Register ("deleteOldestMarkers", "(ILjava/lang/String;ZLandroid/content/Context;)V", "GetDeleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_Handler")]
		public virtual unsafe void DeleteOldestMarkers (int p0, string p1, bool p2, global::Android.Content.Context p3)
		{
			if (id_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ == IntPtr.Zero)
				id_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "deleteOldestMarkers", "(ILjava/lang/String;ZLandroid/content/Context;)V");
			// Only the string needs a temporary Java reference; the Context passes as its existing
			// handle, and the int and bool pass by value.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots, filled in the same order as the JNI signature; putting them in a
				// different order would pass the wrong values to Java.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteOldestMarkers_ILjava_lang_String_ZLandroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteOldestMarkers", "(ILjava/lang/String;ZLandroid/content/Context;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for the int overload of getDeepModel; the string overload has its own,
		/// because Java tells them apart by signature.
		/// </summary>
		static Delegate cb_getDeepModel_I;
		static Delegate GetGetDeepModel_IHandler ()
		{
			if (cb_getDeepModel_I == null)
				cb_getDeepModel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDeepModel_I);
			return cb_getDeepModel_I;
		}

		/// <summary>
		/// Called from Java: calls the managed GetDeepModel(int) and returns a local reference to
		/// the DeepModel it gives back.
		/// </summary>
		static IntPtr n_GetDeepModel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeepModel (p0));
		}

		static IntPtr id_getDeepModel_I;
		/// <summary>
		/// Calls Java's getDeepModel(int) and wraps the returned Java object as a DeepModel, taking
		/// ownership of the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("getDeepModel", "(I)Lcom/teltador/ar/recognition/data/models/DeepModel;", "GetGetDeepModel_IHandler")]
		public virtual unsafe DeepModel GetDeepModel (int p0)
		{
			if (id_getDeepModel_I == IntPtr.Zero)
				id_getDeepModel_I = JNIEnv.GetMethodID (class_ref, "getDeepModel", "(I)Lcom/teltador/ar/recognition/data/models/DeepModel;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<DeepModel> (JNIEnv.CallObjectMethod (Handle, id_getDeepModel_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<DeepModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepModel", "(I)Lcom/teltador/ar/recognition/data/models/DeepModel;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the string overload of getDeepModel.
		/// </summary>
		static Delegate cb_getDeepModel_Ljava_lang_String_;
		static Delegate GetGetDeepModel_Ljava_lang_String_Handler ()
		{
			if (cb_getDeepModel_Ljava_lang_String_ == null)
				cb_getDeepModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeepModel_Ljava_lang_String_);
			return cb_getDeepModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: converts the string, calls the managed GetDeepModel(string) and
		/// returns its DeepModel as a local reference.
		/// </summary>
		static IntPtr n_GetDeepModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeepModel (p0));
			return __ret;
		}

		static IntPtr id_getDeepModel_Ljava_lang_String_;
		/// <summary>
		/// Same lookup as the int overload but keyed by a string; the result is stored in __ret
		/// first so the finally block can free the string reference before the method returns.
		/// </summary>
		[global::Android.Runtime.Register ("getDeepModel", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;", "GetGetDeepModel_Ljava_lang_String_Handler")]
		public virtual unsafe DeepModel GetDeepModel (string p0)
		{
			if (id_getDeepModel_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeepModel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeepModel", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;");
			// Temporary Java string for the lookup key, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				DeepModel __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<DeepModel> (JNIEnv.CallObjectMethod (Handle, id_getDeepModel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<DeepModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepModel", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for getMarker, which maps a string to a Marker.
		/// </summary>
		static Delegate cb_getMarker_Ljava_lang_String_;
		static Delegate GetGetMarker_Ljava_lang_String_Handler ()
		{
			if (cb_getMarker_Ljava_lang_String_ == null)
				cb_getMarker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMarker_Ljava_lang_String_);
			return cb_getMarker_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: converts the string and returns a local reference to the Marker from
		/// the managed GetMarker.
		/// </summary>
		static IntPtr n_GetMarker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMarker (p0));
			return __ret;
		}

		static IntPtr id_getMarker_Ljava_lang_String_;
		/// <summary>
		/// Virtual; calls Java's getMarker with one string and wraps the returned object as a
		/// Marker.
		/// </summary>
		[global::Android.Runtime.Register ("getMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/Marker;", "GetGetMarker_Ljava_lang_String_Handler")]
		public virtual unsafe Marker GetMarker (string p0)
		{
			if (id_getMarker_Ljava_lang_String_ == IntPtr.Zero)
				id_getMarker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/Marker;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				Marker __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Marker> (JNIEnv.CallObjectMethod (Handle, id_getMarker_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Marker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/Marker;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for getMarkerDatabase, which takes two strings.
		/// </summary>
		static Delegate cb_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetGetMarkerDatabase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMarkerDatabase_Ljava_lang_String_Ljava_lang_String_);
			return cb_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: converts both strings, calls the managed GetMarkerDatabase and returns
		/// its result as a local reference.
		/// </summary>
		static IntPtr n_GetMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMarkerDatabase (p0, p1));
			return __ret;
		}

		static IntPtr id_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Virtual; passes two strings in order to Java's getMarkerDatabase and wraps the result as
		/// a MarkerDatabase.
		/// </summary>
		[global::Android.Runtime.Register ("getMarkerDatabase", "(Ljava/lang/String;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/MarkerDatabase;", "GetGetMarkerDatabase_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe MarkerDatabase GetMarkerDatabase (string p0, string p1)
		{
			if (id_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMarkerDatabase", "(Ljava/lang/String;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/MarkerDatabase;");
			// Both strings are converted before the try block; if creating the second one throws,
			// the first reference is not released by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				MarkerDatabase __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<MarkerDatabase> (JNIEnv.CallObjectMethod (Handle, id_getMarkerDatabase_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<MarkerDatabase> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerDatabase", "(Ljava/lang/String;Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/MarkerDatabase;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both temporary string references are released after the call, whether it
				// returned normally or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getSQLiteStorageOpenHelper_Landroid_content_Context_;
		/// <summary>
		/// Protected and static, with no handler, so it cannot be overridden from managed code; it
		/// calls the Java static factory with the given Context and returns the open helper it
		/// gives back.
		/// </summary>
		[global::Android.Runtime.Register ("getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper;", "")]
		protected static unsafe SQLiteRecognitionStorageOpenHelper GetSQLiteStorageOpenHelper (global::Android.Content.Context p0)
		{
			if (id_getSQLiteStorageOpenHelper_Landroid_content_Context_ == IntPtr.Zero)
				id_getSQLiteStorageOpenHelper_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/recognition/data/SQLiteRecognitionStorageOpenHelper;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local reference is handed to the wrapper with TransferLocalRef, the
				// same ownership rule used by the instance getters.
				SQLiteRecognitionStorageOpenHelper __ret = global::Java.Lang.Object.GetObject<SQLiteRecognitionStorageOpenHelper> (JNIEnv.CallStaticObjectMethod (class_ref, id_getSQLiteStorageOpenHelper_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for saveDeepModel, which takes a DeepModel and a boolean.
		/// </summary>
		static Delegate cb_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z;
		static Delegate GetSaveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_ZHandler ()
		{
			if (cb_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z == null)
				cb_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z);
			return cb_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z;
		}

		/// <summary>
		/// Called from Java: wraps the DeepModel handle without taking ownership and calls the
		/// managed SaveDeepModel along with the boolean.
		/// </summary>
		static void n_SaveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<DeepModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveDeepModel (p0, p1);
		}

		static IntPtr id_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z;
		/// <summary>
		/// Virtual; both arguments go straight into JValue slots, so no temporary references are
		/// created and the finally block has nothing to release.
		/// </summary>
		[global::Android.Runtime.Register ("saveDeepModel", "(Lcom/teltador/ar/recognition/data/models/DeepModel;Z)V", "GetSaveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_ZHandler")]
		public virtual unsafe void SaveDeepModel (DeepModel p0, bool p1)
		{
			if (id_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z == IntPtr.Zero)
				id_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z = JNIEnv.GetMethodID (class_ref, "saveDeepModel", "(Lcom/teltador/ar/recognition/data/models/DeepModel;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveDeepModel_Lcom_teltador_ar_recognition_data_models_DeepModel_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveDeepModel", "(Lcom/teltador/ar/recognition/data/models/DeepModel;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for saveMarker, which takes a Marker and a boolean.
		/// </summary>
		static Delegate cb_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z;
		static Delegate GetSaveMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZHandler ()
		{
			if (cb_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z == null)
				cb_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z);
			return cb_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z;
		}

		/// <summary>
		/// Called from Java: wraps the Marker handle without taking ownership and calls the managed
		/// SaveMarker.
		/// </summary>
		static void n_SaveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveMarker (p0, p1);
		}

		static IntPtr id_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z;
		/// <summary>
		/// Virtual; passes the Marker handle and the flag to Java's saveMarker; like SaveDeepModel,
		/// it creates nothing that needs releasing.
		/// </summary>
		[global::Android.Runtime.Register ("saveMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;Z)V", "GetSaveMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZHandler")]
		public virtual unsafe void SaveMarker (Marker p0, bool p1)
		{
			if (id_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z == IntPtr.Zero)
				id_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z = JNIEnv.GetMethodID (class_ref, "saveMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveMarker_Lcom_teltador_ar_recognition_data_models_Marker_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for saveMarkerDatabase, which takes a MarkerDatabase and a boolean.
		/// </summary>
		static Delegate cb_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z;
		static Delegate GetSaveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_ZHandler ()
		{
			if (cb_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z == null)
				cb_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z);
			return cb_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z;
		}

		/// <summary>
		/// Called from Java: wraps the MarkerDatabase handle without taking ownership and calls the
		/// managed SaveMarkerDatabase.
		/// </summary>
		static void n_SaveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<LocalRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<MarkerDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveMarkerDatabase (p0, p1);
		}

		static IntPtr id_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z;
		/// <summary>
		/// Virtual; passes the MarkerDatabase handle and the flag to Java's saveMarkerDatabase,
		/// choosing a virtual or nonvirtual call like every instance method here.
		/// </summary>
		[global::Android.Runtime.Register ("saveMarkerDatabase", "(Lcom/teltador/ar/recognition/data/models/MarkerDatabase;Z)V", "GetSaveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_ZHandler")]
		public virtual unsafe void SaveMarkerDatabase (MarkerDatabase p0, bool p1)
		{
			if (id_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z == IntPtr.Zero)
				id_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z = JNIEnv.GetMethodID (class_ref, "saveMarkerDatabase", "(Lcom/teltador/ar/recognition/data/models/MarkerDatabase;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveMarkerDatabase_Lcom_teltador_ar_recognition_data_models_MarkerDatabase_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMarkerDatabase", "(Lcom/teltador/ar/recognition/data/models/MarkerDatabase;Z)V"), __args);
			} finally {
			}
		}

	}
}
