/*
 * Exposes a Java recognition-manager class to C# over JNI. Each property reads or writes a Java
 * field, each method forwards to the Java method of the same name, and each overridable method
 * also gets a native callback so Java can reach a C# override. Field IDs, method IDs and the class
 * reference are looked up on first use and cached in static IntPtr fields shared by all instances.
 * Instance calls choose between virtual and nonvirtual JNI dispatch by comparing the runtime type
 * with ThresholdType, which keeps a subclass's base call from looping back into itself. Local
 * references made for string, array and setter arguments are released in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionManager", DoNotGenerateAcw=true)]
	public class RecognitionManager : global::Com.Teltador.AR.Recognition.CameraManager, global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener, global::Com.Teltador.AR.Recognition.INetworkInfoProvider {

		/// <summary>
		/// Holds the JNI field ID of the Java static int once it has been looked up; zero means no
		/// lookup yet. A field ID stays valid while the class stays loaded, so one lookup serves
		/// every later read and write from any instance.
		/// </summary>
		static IntPtr MarkerCacheSize_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/field[@name='MarkerCacheSize']"
		[Register ("MarkerCacheSize")]
		public static int MarkerCacheSize {
			// Reads the Java static int on every access and caches nothing on the C# side. A value
			// written by Java code is therefore seen at once, and the value is shared by all
			// instances in the process.
			get {
				if (MarkerCacheSize_jfieldId == IntPtr.Zero)
					MarkerCacheSize_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MarkerCacheSize", "I");
				return JNIEnv.GetStaticIntField (class_ref, MarkerCacheSize_jfieldId);
			}
			// Writes straight into the Java static field. A primitive needs no JNI reference, so
			// unlike the object setters below there is nothing to release afterwards.
			set {
				if (MarkerCacheSize_jfieldId == IntPtr.Zero)
					MarkerCacheSize_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MarkerCacheSize", "I");
				JNIEnv.SetStaticField (class_ref, MarkerCacheSize_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID cache for the Java static boolean, looked up on first use in the same way as
		/// the int field above.
		/// </summary>
		static IntPtr NativeWrapperInitialized_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/field[@name='NativeWrapperInitialized']"
		[Register ("NativeWrapperInitialized")]
		public static bool NativeWrapperInitialized {
			get {
				if (NativeWrapperInitialized_jfieldId == IntPtr.Zero)
					NativeWrapperInitialized_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NativeWrapperInitialized", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, NativeWrapperInitialized_jfieldId);
			}
			// This changes the flag for the Java class as a whole, so every RecognitionManager and
			// any Java code reading the field sees the new value.
			set {
				if (NativeWrapperInitialized_jfieldId == IntPtr.Zero)
					NativeWrapperInitialized_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NativeWrapperInitialized", "Z");
				JNIEnv.SetStaticField (class_ref, NativeWrapperInitialized_jfieldId, value);
			}
		}

		/// <summary>
		/// Instance field IDs belong to the class, not to one object, so a single static cache
		/// serves every instance. Only the handle passed alongside it selects which object's field
		/// is read.
		/// </summary>
		static IntPtr _context_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/field[@name='_context']"
		[Register ("_context")]
		protected unsafe global::Android.Content.Context Context {
			get {
				if (_context_jfieldId == IntPtr.Zero)
					_context_jfieldId = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				// GetObjectField yields a new local reference. Passing it with TransferLocalRef
				// makes GetObject the owner, and GetObject releases it after wrapping, so repeated
				// reads do not fill the JNI local reference table. A null Java field gives null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _context_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (_context_jfieldId == IntPtr.Zero)
					_context_jfieldId = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				// ToLocalJniHandle makes a local reference to the Java peer of value, or zero for
				// null, so the field can also be cleared.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// After SetField the Java field holds its own reference to the object, so the
					// temporary local one can be dropped. Doing it in finally releases it even
					// when SetField throws.
					JNIEnv.SetField (Handle, _context_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr _currentRecognitionOptions_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/field[@name='_currentRecognitionOptions']"
		[Register ("_currentRecognitionOptions")]
		protected unsafe global::Com.Teltador.AR.Recognition.RecognitionOptions CurrentRecognitionOptions {
			get {
				// Same first-use lookup as the context field. The descriptor names the Java type
				// by its slash-separated class path and must match the Java declaration exactly.
				if (_currentRecognitionOptions_jfieldId == IntPtr.Zero)
					_currentRecognitionOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "_currentRecognitionOptions", "Lcom/teltador/ar/recognition/RecognitionOptions;");
				// Reads go to Java every time, so if Java code replaces the options object, the
				// next read returns the new one.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _currentRecognitionOptions_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (_currentRecognitionOptions_jfieldId == IntPtr.Zero)
					_currentRecognitionOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "_currentRecognitionOptions", "Lcom/teltador/ar/recognition/RecognitionOptions;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The order is store first, then delete. Deleting the local reference before
					// SetField would hand JNI a reference that has already been released.
					JNIEnv.SetField (Handle, _currentRecognitionOptions_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr _dataProvider_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/field[@name='_dataProvider']"
		[Register ("_dataProvider")]
		protected unsafe global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider DataProvider {
			get {
				if (_dataProvider_jfieldId == IntPtr.Zero)
					_dataProvider_jfieldId = JNIEnv.GetFieldID (class_ref, "_dataProvider", "Lcom/teltador/ar/recognition/data/RecognitionDataProvider;");
				// The returned wrapper refers to the same Java provider the field points at, not a
				// copy. Calls made through it act on the provider that Java code uses.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _dataProvider_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (_dataProvider_jfieldId == IntPtr.Zero)
					_dataProvider_jfieldId = JNIEnv.GetFieldID (class_ref, "_dataProvider", "Lcom/teltador/ar/recognition/data/RecognitionDataProvider;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Replacing the provider here changes the object the Java side finds in this
					// field from then on.
					JNIEnv.SetField (Handle, _dataProvider_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr _deviceId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/field[@name='_deviceId']"
		[Register ("_deviceId")]
		protected unsafe string DeviceId {
			get {
				if (_deviceId_jfieldId == IntPtr.Zero)
					_deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _deviceId_jfieldId);
				// GetString copies the Java characters into a new C# string. Under
				// TransferLocalRef it also deletes the local reference after copying. A null field
				// gives null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (_deviceId_jfieldId == IntPtr.Zero)
					_deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				// NewString builds a new Java string from value for the transfer. Its local
				// reference is released in finally once the field holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, _deviceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr _markerIds_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/field[@name='_markerIds']"
		[Register ("_markerIds")]
		protected unsafe global::Java.Util.HashSet MarkerIds {
			get {
				if (_markerIds_jfieldId == IntPtr.Zero)
					_markerIds_jfieldId = JNIEnv.GetFieldID (class_ref, "_markerIds", "Ljava/util/HashSet;");
				// The C# HashSet wrapper stands for the Java set itself. Adding or removing
				// entries through it changes the set that Java code sees, and changes made by Java
				// show through it as well.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _markerIds_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (_markerIds_jfieldId == IntPtr.Zero)
					_markerIds_jfieldId = JNIEnv.GetFieldID (class_ref, "_markerIds", "Ljava/util/HashSet;");
				// Assigning a new set replaces the whole Java field; entries of the old set are
				// not carried over.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _markerIds_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr _recognitionListener_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/field[@name='_recognitionListener']"
		[Register ("_recognitionListener")]
		protected unsafe global::Com.Teltador.AR.Recognition.IRecognitionListener RecognitionListener {
			get {
				if (_recognitionListener_jfieldId == IntPtr.Zero)
					_recognitionListener_jfieldId = JNIEnv.GetFieldID (class_ref, "_recognitionListener", "Lcom/teltador/ar/recognition/IRecognitionListener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _recognitionListener_jfieldId);
				// The field's type is an interface. GetObject returns the registered C# object
				// when the listener was created from C#; otherwise it returns a wrapper that
				// forwards calls to the Java listener.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (_recognitionListener_jfieldId == IntPtr.Zero)
					_recognitionListener_jfieldId = JNIEnv.GetFieldID (class_ref, "_recognitionListener", "Lcom/teltador/ar/recognition/IRecognitionListener;");
				// A listener created in C# is stored as its Java peer, so Java calls on the stored
				// listener come back into the C# implementation.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _recognitionListener_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Global reference to the Java class, filled in by FindClass on first use; it is zero
		/// until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class reference, so
				// later accesses return it without a new lookup. Every field and method ID in this
				// class is resolved against it, so the class path string must match the Java class
				// exactly.
				return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for nonvirtual calls. When the runtime type is a C# subclass, base calls
		/// are bound to the Java body of RecognitionManager instead of to the subclass's Java
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance method compares GetType() with this value. Equality means the object is
		/// exactly RecognitionManager, so a plain virtual JNI call cannot loop back into C#.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionManager); }
		}

		/// <summary>
		/// Wraps an existing Java object, such as one that arrives in a callback, instead of
		/// creating a new one. The transfer value decides whether the given reference is taken over
		/// or left with the caller.
		/// </summary>
		protected RecognitionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the four-argument Java constructor. It is only read on the path where
		/// the instance is exactly RecognitionManager.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/constructor[@name='RecognitionManager' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.app.Fragment'] and parameter[3][@type='android.content.res.AssetManager'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;Z)V", "")]
		public unsafe RecognitionManager (global::Android.Content.Context p0, global::Android.App.Fragment p1, global::Android.Content.Res.AssetManager p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so Handle is non-zero here only if a
			// Java object was already attached during base construction. In that case no new Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are packed into a stack-allocated JValue array in descriptor order,
				// because JNI reads them by position. Object arguments pass their existing
				// handles, so nothing packed here needs releasing.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The bool becomes the Java boolean that the trailing Z in the descriptor stands
				// for.
				__args [3] = new JValue (p3);
				// A C# subclass has its own Java class, so the object is created from GetType()
				// together with the descriptor string. Building a plain RecognitionManager instead
				// would give Java no path back to the subclass's overrides.
				if (GetType () != typeof (RecognitionManager)) {
					// StartCreateInstance allocates the Java object, and SetHandle binds it to
					// this C# object before FinishCreateInstance runs the Java constructor. Calls
					// that Java makes during construction therefore already find this peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;Z)V", __args);
					return;
				}

				// For the exact type, the constructor ID is looked up once on class_ref and reused
				// by later constructions.
				if (id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_Z == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated and bound just above, using
				// the cached ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the three-argument constructor, which differs from the four-argument one
		/// only by the missing boolean.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/constructor[@name='RecognitionManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.app.Fragment'] and parameter[3][@type='android.content.res.AssetManager']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;)V", "")]
		public unsafe RecognitionManager (global::Android.Content.Context p0, global::Android.App.Fragment p1, global::Android.Content.Res.AssetManager p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the four-argument constructor when a handle is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots, filled in descriptor order: context, fragment, then asset manager.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Same subclass branch as above. The descriptor string must name the
				// three-argument constructor or the subclass's Java class will find no match.
				if (GetType () != typeof (RecognitionManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;)V", __args);
					return;
				}

				// Looks up the three-argument constructor ID on the first exact-type construction.
				if (id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/app/Fragment;Landroid/content/res/AssetManager;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the cached ID once the handle is bound.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_app_Fragment_Landroid_content_res_AssetManager_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate once built; it is created on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_IsRecognitionEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name: the third string of the Register attribute on IsRecognitionEnabled
		/// names this method. The runtime calls it when binding the native method of a C#
		/// subclass's Java class, so renaming it without changing that string breaks the link.
		/// </summary>
		static Delegate GetIsRecognitionEnabledHandler ()
		{
			if (cb_IsRecognitionEnabled == null)
				cb_IsRecognitionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecognitionEnabled);
			return cb_IsRecognitionEnabled;
		}

		static bool n_IsRecognitionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this on objects of a C# subclass. GetObject finds the C# peer for the
			// incoming handle, using DoNotTransfer because references passed into a native method
			// belong to the JNI caller.
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a C# override answers Java's call.
			return __this.IsRecognitionEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_IsRecognitionEnabled;
		/// <summary>
		/// The Java side is a boolean method shown to C# as a read-only property, so the Register
		/// attribute sits on the getter. The Java name is capitalized, and every string that names
		/// it must keep that case.
		/// </summary>
		public virtual bool IsRecognitionEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='IsRecognitionEnabled' and count(parameter)=0]"
			[Register ("IsRecognitionEnabled", "()Z", "GetIsRecognitionEnabledHandler")]
			get {
				// Method IDs are cached like field IDs. "()Z" means no arguments and a boolean
				// result.
				if (id_IsRecognitionEnabled == IntPtr.Zero)
					id_IsRecognitionEnabled = JNIEnv.GetMethodID (class_ref, "IsRecognitionEnabled", "()Z");
				try {

					// For the exact type this is a normal virtual call. A subclass reaches here
					// through base, and a virtual JNI call would hit the subclass's Java method,
					// come back into the override and recurse without end; the nonvirtual call
					// runs the RecognitionManager Java body instead. The ID for that branch is
					// looked up on each call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_IsRecognitionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsRecognitionEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the method taking a string and an int, built once on demand.
		/// </summary>
		static Delegate cb_ARLogoFound_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetARLogoFound_Ljava_lang_String_IHandler ()
		{
			if (cb_ARLogoFound_Ljava_lang_String_I == null)
				cb_ARLogoFound_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ARLogoFound_Ljava_lang_String_I);
			return cb_ARLogoFound_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback with two arguments: the Java string is copied into a C# string, and the int
		/// passes through as is.
		/// </summary>
		static void n_ARLogoFound_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the string reference with the JNI caller; GetString only copies
			// the characters.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ARLogoFound (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_ARLogoFound_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='ARLogoFound' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("ARLogoFound", "(Ljava/lang/String;I)V", "GetARLogoFound_Ljava_lang_String_IHandler")]
		public virtual unsafe void ARLogoFound (string p0, int p1)
		{
			// "(Ljava/lang/String;I)V" means a string and an int, with no result.
			if (id_ARLogoFound_Ljava_lang_String_I == IntPtr.Zero)
				id_ARLogoFound_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "ARLogoFound", "(Ljava/lang/String;I)V");
			// NewString makes a local reference to a new Java copy of p0. It is created before
			// try, so the finally block only runs once the reference exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int goes by value; only the string needed a JNI reference.
				__args [1] = new JValue (p1);
				// Same virtual or nonvirtual choice as in IsRecognitionEnabled.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_ARLogoFound_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ARLogoFound", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Released whatever the call did, including when Java threw, which keeps the local
				// reference table from filling over many calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument DisableRecognition callback.
		/// </summary>
		static Delegate cb_DisableRecognition;
#pragma warning disable 0169
		static Delegate GetDisableRecognitionHandler ()
		{
			if (cb_DisableRecognition == null)
				cb_DisableRecognition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableRecognition);
			return cb_DisableRecognition;
		}

		/// <summary>
		/// There are no arguments beyond the instance, so the callback only resolves the C# peer
		/// and calls the virtual method.
		/// </summary>
		static void n_DisableRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableRecognition ();
		}
#pragma warning restore 0169

		static IntPtr id_DisableRecognition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='DisableRecognition' and count(parameter)=0]"
		[Register ("DisableRecognition", "()V", "GetDisableRecognitionHandler")]
		public virtual void DisableRecognition ()
		{
			// "()V" means no arguments and no result. The Java method name starts with a capital
			// letter and is looked up with that exact spelling.
			if (id_DisableRecognition == IntPtr.Zero)
				id_DisableRecognition = JNIEnv.GetMethodID (class_ref, "DisableRecognition", "()V");
			try {
				// With no arguments there is no JValue array and nothing to release; only the
				// dispatch choice remains.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_DisableRecognition);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DisableRecognition", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for EnableRecognition, paired with DisableRecognition above and built the
		/// same way.
		/// </summary>
		static Delegate cb_EnableRecognition;
#pragma warning disable 0169
		static Delegate GetEnableRecognitionHandler ()
		{
			if (cb_EnableRecognition == null)
				cb_EnableRecognition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableRecognition);
			return cb_EnableRecognition;
		}

		/// <summary>
		/// Forwards Java's call to the C# EnableRecognition, reaching any override.
		/// </summary>
		static void n_EnableRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableRecognition ();
		}
#pragma warning restore 0169

		static IntPtr id_EnableRecognition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='EnableRecognition' and count(parameter)=0]"
		[Register ("EnableRecognition", "()V", "GetEnableRecognitionHandler")]
		public virtual void EnableRecognition ()
		{
			// As with DisableRecognition, the Java name is capitalized and must be looked up with
			// that case.
			if (id_EnableRecognition == IntPtr.Zero)
				id_EnableRecognition = JNIEnv.GetMethodID (class_ref, "EnableRecognition", "()V");
			try {
				// Subclasses take the nonvirtual branch, so a base call from an override runs the
				// Java body once.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_EnableRecognition);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EnableRecognition", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for changeRecognitionOptions. The C# method name is capitalized, but the
		/// Java name in the strings is not.
		/// </summary>
		static Delegate cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
#pragma warning disable 0169
		static Delegate GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_Handler ()
		{
			if (cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ == null)
				cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_);
			return cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		}

		/// <summary>
		/// Maps the incoming options handle to its C# wrapper without taking ownership, then hands
		/// it to the virtual method.
		/// </summary>
		static void n_ChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ChangeRecognitionOptions (p0);
		}
#pragma warning restore 0169

		static IntPtr id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='changeRecognitionOptions' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.RecognitionOptions']]"
		[Register ("changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V", "GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_Handler")]
		public virtual unsafe void ChangeRecognitionOptions (global::Com.Teltador.AR.Recognition.RecognitionOptions p0)
		{
			// Looked up by its lower-case Java name; using the C# spelling here would make
			// GetMethodID fail.
			if (id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ == IntPtr.Zero)
				id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNIEnv.GetMethodID (class_ref, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The options object goes by its existing handle, so no local reference is made
				// and none needs releasing.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards Java's close call to the C# Close, so an override runs when Java closes.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			// Looks up "close" with "()V" once and reuses the ID.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				// Same two-way dispatch as the other no-argument methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for closeWithAlert, built once and reused.
		/// </summary>
		static Delegate cb_closeWithAlert;
#pragma warning disable 0169
		static Delegate GetCloseWithAlertHandler ()
		{
			if (cb_closeWithAlert == null)
				cb_closeWithAlert = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseWithAlert);
			return cb_closeWithAlert;
		}

		/// <summary>
		/// Forwards Java's closeWithAlert call to the C# CloseWithAlert.
		/// </summary>
		static void n_CloseWithAlert (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseWithAlert ();
		}
#pragma warning restore 0169

		static IntPtr id_closeWithAlert;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='closeWithAlert' and count(parameter)=0]"
		[Register ("closeWithAlert", "()V", "GetCloseWithAlertHandler")]
		public virtual void CloseWithAlert ()
		{
			// This is a separate Java method from close; the name strings are what keep the two
			// apart.
			if (id_closeWithAlert == IntPtr.Zero)
				id_closeWithAlert = JNIEnv.GetMethodID (class_ref, "closeWithAlert", "()V");
			try {
				// Same dispatch as Close; subclasses call the Java body nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_closeWithAlert);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeWithAlert", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for findMarkerCallback, which takes a single Marker.
		/// </summary>
		static Delegate cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetFindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Wraps the incoming Marker handle without taking ownership and passes it to the virtual
		/// method.
		/// </summary>
		static void n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FindMarkerCallback (p0);
		}
#pragma warning restore 0169

		static IntPtr id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='findMarkerCallback' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.Marker']]"
		[Register ("findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "GetFindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler")]
		public virtual unsafe void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			// The descriptor spells out the Marker class path. If the Java model class moves, this
			// lookup fails.
			if (id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Marker goes by its existing handle, so there is nothing to release
				// afterwards.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the callback that takes a string array.
		/// </summary>
		static Delegate cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindSimilarMarkerCallback_arrayLjava_lang_String_Handler ()
		{
			if (cb_findSimilarMarkerCallback_arrayLjava_lang_String_ == null)
				cb_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindSimilarMarkerCallback_arrayLjava_lang_String_);
			return cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Arrays are copied, not shared, across JNI, so this callback copies the array in and then
		/// back out.
		/// </summary>
		static void n_FindSimilarMarkerCallback_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new string[]; the Java reference stays with
			// the caller.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.FindSimilarMarkerCallback (p0);
			// After the override returns, its element changes are copied back into the Java array
			// so the Java caller sees them. For example, if the override sets p0[0] to "b", Java's
			// slot 0 reads "b" afterwards. A null array skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_findSimilarMarkerCallback_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='findSimilarMarkerCallback' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("findSimilarMarkerCallback", "([Ljava/lang/String;)V", "GetFindSimilarMarkerCallback_arrayLjava_lang_String_Handler")]
		public virtual unsafe void FindSimilarMarkerCallback (string[] p0)
		{
			// "([Ljava/lang/String;)V" means one string array and no result.
			if (id_findSimilarMarkerCallback_arrayLjava_lang_String_ == IntPtr.Zero)
				id_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findSimilarMarkerCallback", "([Ljava/lang/String;)V");
			// NewArray copies p0 into a new Java array and returns a local reference to it. It is
			// made before try for the same reason as the string arguments.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The Java method receives the copy, not p0 itself.
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_findSimilarMarkerCallback_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findSimilarMarkerCallback", "([Ljava/lang/String;)V"), __args);
			} finally {
				// For a non-null p0, elements that Java changed are copied back into p0, and then
				// the local reference is deleted. With a null p0 both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for forceMarkerSearch.
		/// </summary>
		static Delegate cb_forceMarkerSearch_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetForceMarkerSearch_Ljava_lang_String_Handler ()
		{
			if (cb_forceMarkerSearch_Ljava_lang_String_ == null)
				cb_forceMarkerSearch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ForceMarkerSearch_Ljava_lang_String_);
			return cb_forceMarkerSearch_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a C# string and calls the virtual method.
		/// </summary>
		static void n_ForceMarkerSearch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ForceMarkerSearch (p0);
		}
#pragma warning restore 0169

		static IntPtr id_forceMarkerSearch_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='forceMarkerSearch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("forceMarkerSearch", "(Ljava/lang/String;)V", "GetForceMarkerSearch_Ljava_lang_String_Handler")]
		public virtual unsafe void ForceMarkerSearch (string p0)
		{
			// Looked up by its lower-case Java name with a single string parameter.
			if (id_forceMarkerSearch_Ljava_lang_String_ == IntPtr.Zero)
				id_forceMarkerSearch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "forceMarkerSearch", "(Ljava/lang/String;)V");
			// Local reference to a Java copy of p0, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_forceMarkerSearch_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forceMarkerSearch", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleted after the call whatever the outcome, since each call makes a new Java
				// string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for the static getAppDataPath; static methods are looked up with
		/// GetStaticMethodID.
		/// </summary>
		static IntPtr id_getAppDataPath_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='getAppDataPath' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAppDataPath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAppDataPath (global::Android.Content.Context p0)
		{
			// A static Java method cannot be overridden from C#, so its Register attribute names
			// no handler, and there is no callback or dispatch choice.
			if (id_getAppDataPath_Landroid_content_Context_ == IntPtr.Zero)
				id_getAppDataPath_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAppDataPath", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The context goes by its existing handle. The returned Java string is copied, and
				// its local reference is released through TransferLocalRef; a null Java result
				// gives null.
				var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppDataPath_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the callback that takes a double array.
		/// </summary>
		static Delegate cb_getCameraParamCallback_arrayD;
#pragma warning disable 0169
		static Delegate GetGetCameraParamCallback_arrayDHandler ()
		{
			if (cb_getCameraParamCallback_arrayD == null)
				cb_getCameraParamCallback_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCameraParamCallback_arrayD);
			return cb_getCameraParamCallback_arrayD;
		}

		/// <summary>
		/// Same copy-in, copy-out pattern as the string-array callback, here with doubles.
		/// </summary>
		static void n_GetCameraParamCallback_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java doubles into a new double[].
			double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.GetCameraParamCallback (p0);
			// Copies values written by the override back into the Java array, so the Java caller
			// receives them.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_getCameraParamCallback_arrayD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='getCameraParamCallback' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[Register ("getCameraParamCallback", "([D)V", "GetGetCameraParamCallback_arrayDHandler")]
		public virtual unsafe void GetCameraParamCallback (double[] p0)
		{
			// "[D" is the JNI descriptor for double[].
			if (id_getCameraParamCallback_arrayD == IntPtr.Zero)
				id_getCameraParamCallback_arrayD = JNIEnv.GetMethodID (class_ref, "getCameraParamCallback", "([D)V");
			// The Java method works on a Java copy of p0 made here.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getCameraParamCallback_arrayD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraParamCallback", "([D)V"), __args);
			} finally {
				// When p0 is non-null, values Java wrote are copied back before the reference is
				// released. For example, if p0 is {1.0, 2.0} and Java stores 3.0 at index 0, p0 is
				// {3.0, 2.0} after the call.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the only instance callback here that returns an object, which is why
		/// its delegate type is a Func with an IntPtr result.
		/// </summary>
		static Delegate cb_getDeepRecognitionModelData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeepRecognitionModelData_Ljava_lang_String_Handler ()
		{
			if (cb_getDeepRecognitionModelData_Ljava_lang_String_ == null)
				cb_getDeepRecognitionModelData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeepRecognitionModelData_Ljava_lang_String_);
			return cb_getDeepRecognitionModelData_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument, calls the virtual method, and returns the model to Java as
		/// a JNI reference.
		/// </summary>
		static IntPtr n_GetDeepRecognitionModelData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned model, or zero for
			// null, which Java sees as null. The JNI frame frees that reference when the native
			// method returns, so it is not deleted here.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeepRecognitionModelData (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getDeepRecognitionModelData_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='getDeepRecognitionModelData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDeepRecognitionModelData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;", "GetGetDeepRecognitionModelData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.DeepModel GetDeepRecognitionModelData (string p0)
		{
			// The return part of the descriptor names DeepModel, so the call must be an object
			// call to match it.
			if (id_getDeepRecognitionModelData_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeepRecognitionModelData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeepRecognitionModelData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;");
			// Java copy of the string argument, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Teltador.AR.Recognition.Data.Models.DeepModel __ret;
				// Both branches hand the returned local reference to GetObject with
				// TransferLocalRef. GetObject takes ownership and gives back the C# wrapper, or
				// null for a null Java result.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallObjectMethod (Handle, id_getDeepRecognitionModelData_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepRecognitionModelData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;"), __args), JniHandleOwnership.TransferLocalRef);
				// The return value is fixed before finally runs, so releasing the argument string
				// cannot affect it.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getDeepRecognitionModelFromCloud, which takes a string and a progress
		/// listener.
		/// </summary>
		static Delegate cb_getDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
#pragma warning disable 0169
		static Delegate GetGetDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler ()
		{
			if (cb_getDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == null)
				cb_getDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_);
			return cb_getDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		}

		/// <summary>
		/// Maps both arguments: the string is copied, and the listener handle is wrapped without
		/// taking ownership.
		/// </summary>
		static void n_GetDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.IProgressListener p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IProgressListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDeepRecognitionModelFromCloud (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_getDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='getDeepRecognitionModelFromCloud' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IProgressListener']]"
		[Register ("getDeepRecognitionModelFromCloud", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V", "GetGetDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler")]
		public virtual unsafe void GetDeepRecognitionModelFromCloud (string p0, global::Com.Teltador.AR.Recognition.Data.IProgressListener p1)
		{
			// Looked up once with the two-parameter descriptor.
			if (id_getDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == IntPtr.Zero)
				id_getDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNIEnv.GetMethodID (class_ref, "getDeepRecognitionModelFromCloud", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in descriptor order: the string first, the listener second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The listener goes by its existing handle; only the string needs releasing.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getDeepRecognitionModelFromCloud_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepRecognitionModelFromCloud", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V"), __args);
			} finally {
				// Releases the string's local reference and leaves the listener's reference
				// untouched.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for the static getDeviceId.
		/// </summary>
		static IntPtr id_getDeviceId_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='getDeviceId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetDeviceId (global::Android.Content.Context p0)
		{
			// Static call on class_ref, with no instance and no override path.
			if (id_getDeviceId_Landroid_content_Context_ == IntPtr.Zero)
				id_getDeviceId_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java string result is copied into C#, and its local reference is released by
				// TransferLocalRef.
				var __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
			}
		}

		static Delegate cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetGetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		static void n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMarkerCallback (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='getMarkerCallback' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.Marker']]"
		[Register ("getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "GetGetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler")]
		public virtual unsafe void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_getMarkerFromCloud_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMarkerFromCloud_Ljava_lang_String_Handler ()
		{
			if (cb_getMarkerFromCloud_Ljava_lang_String_ == null)
				cb_getMarkerFromCloud_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMarkerFromCloud_Ljava_lang_String_);
			return cb_getMarkerFromCloud_Ljava_lang_String_;
		}

		static void n_GetMarkerFromCloud_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMarkerFromCloud (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getMarkerFromCloud_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='getMarkerFromCloud' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMarkerFromCloud", "(Ljava/lang/String;)V", "GetGetMarkerFromCloud_Ljava_lang_String_Handler")]
		public virtual unsafe void GetMarkerFromCloud (string p0)
		{
			if (id_getMarkerFromCloud_Ljava_lang_String_ == IntPtr.Zero)
				id_getMarkerFromCloud_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMarkerFromCloud", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getMarkerFromCloud_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerFromCloud", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for the static getScreenInches.
		/// </summary>
		static IntPtr id_getScreenInches_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='getScreenInches' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getScreenInches", "(Landroid/content/Context;)F", "")]
		public static unsafe float GetScreenInches (global::Android.Content.Context p0)
		{
			// "F" is the JNI descriptor for float; a primitive result needs no reference handling.
			if (id_getScreenInches_Landroid_content_Context_ == IntPtr.Zero)
				id_getScreenInches_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getScreenInches", "(Landroid/content/Context;)F");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns the Java float unchanged.
				var __rsval = JNIEnv.CallStaticFloatMethod  (class_ref, id_getScreenInches_Landroid_content_Context_, __args);
				return __rsval;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for isConnectionAvailable, whose callback returns a bool.
		/// </summary>
		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the context argument without taking ownership, calls the virtual method, and
		/// returns its bool straight to Java.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='isConnectionAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isConnectionAvailable", "(Landroid/content/Context;)Z", "GetIsConnectionAvailable_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			// "(Landroid/content/Context;)Z" takes an Android Context and returns a boolean.
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// Both branches store into __ret, so the method returns the result of whichever
				// call ran.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnectionAvailable", "(Landroid/content/Context;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for loadLocalMarkersOnStartup, whose callback takes a bool by value.
		/// </summary>
		static Delegate cb_loadLocalMarkersOnStartup_Z;
#pragma warning disable 0169
		static Delegate GetLoadLocalMarkersOnStartup_ZHandler ()
		{
			if (cb_loadLocalMarkersOnStartup_Z == null)
				cb_loadLocalMarkersOnStartup_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LoadLocalMarkersOnStartup_Z);
			return cb_loadLocalMarkersOnStartup_Z;
		}

		/// <summary>
		/// The bool arrives already converted, so only the peer needs resolving.
		/// </summary>
		static void n_LoadLocalMarkersOnStartup_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadLocalMarkersOnStartup (p0);
		}
#pragma warning restore 0169

		static IntPtr id_loadLocalMarkersOnStartup_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='loadLocalMarkersOnStartup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("loadLocalMarkersOnStartup", "(Z)V", "GetLoadLocalMarkersOnStartup_ZHandler")]
		public virtual unsafe void LoadLocalMarkersOnStartup (bool p0)
		{
			// "(Z)V" means one boolean and no result.
			if (id_loadLocalMarkersOnStartup_Z == IntPtr.Zero)
				id_loadLocalMarkersOnStartup_Z = JNIEnv.GetMethodID (class_ref, "loadLocalMarkersOnStartup", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool goes by value, so there is nothing to release.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadLocalMarkersOnStartup_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalMarkersOnStartup", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for loadMarkerDatabase.
		/// </summary>
		static Delegate cb_loadMarkerDatabase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadMarkerDatabase_Ljava_lang_String_Handler ()
		{
			if (cb_loadMarkerDatabase_Ljava_lang_String_ == null)
				cb_loadMarkerDatabase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LoadMarkerDatabase_Ljava_lang_String_);
			return cb_loadMarkerDatabase_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string argument, calls the virtual method, and returns its bool to Java.
		/// </summary>
		static bool n_LoadMarkerDatabase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.LoadMarkerDatabase (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_loadMarkerDatabase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='loadMarkerDatabase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadMarkerDatabase", "(Ljava/lang/String;)Z", "GetLoadMarkerDatabase_Ljava_lang_String_Handler")]
		public virtual unsafe bool LoadMarkerDatabase (string p0)
		{
			// Looked up as a method that takes a string and returns a boolean.
			if (id_loadMarkerDatabase_Ljava_lang_String_ == IntPtr.Zero)
				id_loadMarkerDatabase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadMarkerDatabase", "(Ljava/lang/String;)Z");
			// Java copy of p0 for the call, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_loadMarkerDatabase_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadMarkerDatabase", "(Ljava/lang/String;)Z"), __args);
				// The result is taken before finally deletes the string reference.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for localMarkerFound.
		/// </summary>
		static Delegate cb_localMarkerFound_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLocalMarkerFound_Ljava_lang_String_Handler ()
		{
			if (cb_localMarkerFound_Ljava_lang_String_ == null)
				cb_localMarkerFound_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LocalMarkerFound_Ljava_lang_String_);
			return cb_localMarkerFound_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string argument and forwards it to the virtual method.
		/// </summary>
		static void n_LocalMarkerFound_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocalMarkerFound (p0);
		}
#pragma warning restore 0169

		static IntPtr id_localMarkerFound_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='localMarkerFound' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("localMarkerFound", "(Ljava/lang/String;)V", "GetLocalMarkerFound_Ljava_lang_String_Handler")]
		public virtual unsafe void LocalMarkerFound (string p0)
		{
			// Looked up once by name and string descriptor.
			if (id_localMarkerFound_Ljava_lang_String_ == IntPtr.Zero)
				id_localMarkerFound_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "localMarkerFound", "(Ljava/lang/String;)V");
			// Local reference for the string argument, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_localMarkerFound_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "localMarkerFound", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for localMarkerNotFound, the no-argument counterpart of localMarkerFound.
		/// </summary>
		static Delegate cb_localMarkerNotFound;
#pragma warning disable 0169
		static Delegate GetLocalMarkerNotFoundHandler ()
		{
			if (cb_localMarkerNotFound == null)
				cb_localMarkerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LocalMarkerNotFound);
			return cb_localMarkerNotFound;
		}

		/// <summary>
		/// There are no arguments, so only the peer is resolved.
		/// </summary>
		static void n_LocalMarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LocalMarkerNotFound ();
		}
#pragma warning restore 0169

		static IntPtr id_localMarkerNotFound;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='localMarkerNotFound' and count(parameter)=0]"
		[Register ("localMarkerNotFound", "()V", "GetLocalMarkerNotFoundHandler")]
		public virtual void LocalMarkerNotFound ()
		{
			// Looks up "()V" once and reuses the ID.
			if (id_localMarkerNotFound == IntPtr.Zero)
				id_localMarkerNotFound = JNIEnv.GetMethodID (class_ref, "localMarkerNotFound", "()V");
			try {
				// No arguments, so nothing is packed or released.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_localMarkerNotFound);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "localMarkerNotFound", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for markerEngineToUpdate.
		/// </summary>
		static Delegate cb_markerEngineToUpdate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMarkerEngineToUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_markerEngineToUpdate_Ljava_lang_String_ == null)
				cb_markerEngineToUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerEngineToUpdate_Ljava_lang_String_);
			return cb_markerEngineToUpdate_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string argument and calls the virtual method.
		/// </summary>
		static void n_MarkerEngineToUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerEngineToUpdate (p0);
		}
#pragma warning restore 0169

		static IntPtr id_markerEngineToUpdate_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='markerEngineToUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("markerEngineToUpdate", "(Ljava/lang/String;)V", "GetMarkerEngineToUpdate_Ljava_lang_String_Handler")]
		public virtual unsafe void MarkerEngineToUpdate (string p0)
		{
			// Looked up by its lower-case Java name with one string parameter.
			if (id_markerEngineToUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_markerEngineToUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerEngineToUpdate", "(Ljava/lang/String;)V");
			// Java copy of p0, created before try so finally only runs once it exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_markerEngineToUpdate_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markerEngineToUpdate", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the per-call Java string after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for markerTrackingLost.
		/// </summary>
		static Delegate cb_markerTrackingLost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMarkerTrackingLost_Ljava_lang_String_Handler ()
		{
			if (cb_markerTrackingLost_Ljava_lang_String_ == null)
				cb_markerTrackingLost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerTrackingLost_Ljava_lang_String_);
			return cb_markerTrackingLost_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string argument and forwards it, so a C# override receives Java's call.
		/// </summary>
		static void n_MarkerTrackingLost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerTrackingLost (p0);
		}
#pragma warning restore 0169

		static IntPtr id_markerTrackingLost_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='markerTrackingLost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("markerTrackingLost", "(Ljava/lang/String;)V", "GetMarkerTrackingLost_Ljava_lang_String_Handler")]
		public virtual unsafe void MarkerTrackingLost (string p0)
		{
			// Same string-taking descriptor as markerEngineToUpdate, under a different name.
			if (id_markerTrackingLost_Ljava_lang_String_ == IntPtr.Zero)
				id_markerTrackingLost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerTrackingLost", "(Ljava/lang/String;)V");
			// Local reference for the string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_markerTrackingLost_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markerTrackingLost", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released in finally, as with every string argument in this class.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for scheduleTimers.
		/// </summary>
		static Delegate cb_scheduleTimers;
#pragma warning disable 0169
		static Delegate GetScheduleTimersHandler ()
		{
			if (cb_scheduleTimers == null)
				cb_scheduleTimers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleTimers);
			return cb_scheduleTimers;
		}

		/// <summary>
		/// Resolves the peer and calls the virtual method; there are no arguments.
		/// </summary>
		static void n_ScheduleTimers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleTimers ();
		}
#pragma warning restore 0169

		static IntPtr id_scheduleTimers;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='scheduleTimers' and count(parameter)=0]"
		[Register ("scheduleTimers", "()V", "GetScheduleTimersHandler")]
		public virtual void ScheduleTimers ()
		{
			// Looks up "()V" once.
			if (id_scheduleTimers == IntPtr.Zero)
				id_scheduleTimers = JNIEnv.GetMethodID (class_ref, "scheduleTimers", "()V");
			try {
				// No arguments to pack, so only the dispatch choice is made here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scheduleTimers);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scheduleTimers", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for startRecognition, which takes an options object and a listener.
		/// </summary>
		static Delegate cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
#pragma warning disable 0169
		static Delegate GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_Handler ()
		{
			if (cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ == null)
				cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_);
			return cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
		}

		/// <summary>
		/// Wraps both incoming handles without taking ownership before forwarding them.
		/// </summary>
		static void n_StartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.IRecognitionListener p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartRecognition (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='startRecognition' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.RecognitionOptions'] and parameter[2][@type='com.teltador.ar.recognition.IRecognitionListener']]"
		[Register ("startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V", "GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_Handler")]
		public virtual unsafe void StartRecognition (global::Com.Teltador.AR.Recognition.RecognitionOptions p0, global::Com.Teltador.AR.Recognition.IRecognitionListener p1)
		{
			// Looked up once with both class paths in the descriptor; moving either Java type
			// breaks the lookup.
			if (id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ == IntPtr.Zero)
				id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNIEnv.GetMethodID (class_ref, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// Both arguments are Java objects passed by their existing handles, so unlike the
				// string methods there is no cleanup in finally.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Same virtual or nonvirtual choice as the other instance methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for stopRecognition.
		/// </summary>
		static Delegate cb_stopRecognition;
#pragma warning disable 0169
		static Delegate GetStopRecognitionHandler ()
		{
			if (cb_stopRecognition == null)
				cb_stopRecognition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopRecognition);
			return cb_stopRecognition;
		}

		/// <summary>
		/// Forwards Java's call to the C# StopRecognition.
		/// </summary>
		static void n_StopRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRecognition ();
		}
#pragma warning restore 0169

		static IntPtr id_stopRecognition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='stopRecognition' and count(parameter)=0]"
		[Register ("stopRecognition", "()V", "GetStopRecognitionHandler")]
		public virtual void StopRecognition ()
		{
			// Looks up "()V" once and reuses the ID.
			if (id_stopRecognition == IntPtr.Zero)
				id_stopRecognition = JNIEnv.GetMethodID (class_ref, "stopRecognition", "()V");
			try {
				// Subclasses use the nonvirtual branch so a base call runs the Java body.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopRecognition);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecognition", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for stopTimers.
		/// </summary>
		static Delegate cb_stopTimers;
#pragma warning disable 0169
		static Delegate GetStopTimersHandler ()
		{
			if (cb_stopTimers == null)
				cb_stopTimers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTimers);
			return cb_stopTimers;
		}

		/// <summary>
		/// Forwards Java's call to the C# StopTimers, reaching any override.
		/// </summary>
		static void n_StopTimers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionManager __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTimers ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTimers;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='stopTimers' and count(parameter)=0]"
		[Register ("stopTimers", "()V", "GetStopTimersHandler")]
		public virtual void StopTimers ()
		{
			// Looks up "()V" once.
			if (id_stopTimers == IntPtr.Zero)
				id_stopTimers = JNIEnv.GetMethodID (class_ref, "stopTimers", "()V");
			try {
				// Same dispatch as ScheduleTimers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopTimers);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTimers", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// ID cache for the static syncMarkersWithFolder.
		/// </summary>
		static IntPtr id_syncMarkersWithFolder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='syncMarkersWithFolder' and count(parameter)=0]"
		[Register ("syncMarkersWithFolder", "()V", "")]
		public static void SyncMarkersWithFolder ()
		{
			// The Register attribute names no handler: the method is static, so there is no C#
			// override and no callback.
			if (id_syncMarkersWithFolder == IntPtr.Zero)
				id_syncMarkersWithFolder = JNIEnv.GetStaticMethodID (class_ref, "syncMarkersWithFolder", "()V");
			try {
				// Calls the Java static method on class_ref with no arguments and no result.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_syncMarkersWithFolder);
			} finally {
			}
		}

	}
}
