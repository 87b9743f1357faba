/*
 * Lets managed code create and use a Java object of class
 * com/teltador/ar/recognition/items/Marker, with its state kept on the Java side and reached
 * through Handle. Each property accessor looks up its Java method ID on first use, caches it in a
 * static field, and calls the Java method through JNI. The accessor makes a virtual call when the
 * runtime type is exactly Marker, and a non-virtual call on the Java Marker class when it is a
 * managed subclass. The static n_* methods handle calls in the other direction: Java invokes them
 * through delegates built by the Get*Handler methods, and they find the managed wrapper and
 * forward to its virtual property. Strings and object references are converted at each crossing,
 * and local references created here are deleted once the call finishes.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Items
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/items/Marker", DoNotGenerateAcw=true)]
	public class Marker : global::Java.Lang.Object {

		/// <summary>
		/// Starts as IntPtr.Zero. FindClass fills it through the ref parameter on the first read of
		/// class_ref, and later reads reuse the stored class reference instead of looking it up
		/// again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java class that every method-ID lookup in the exact-type paths runs against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/items/Marker", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that non-virtual calls target when a managed subclass is in use, so the
		/// Marker implementation in Java runs instead of a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares GetType() with this value to choose virtual or non-virtual
		/// dispatch; only an instance whose runtime type is exactly Marker takes the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Marker); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper takes
		/// ownership of javaReference or leaves it to the caller.
		/// </summary>
		protected Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the six-argument constructor ID; only the exact-Marker path below fills it,
		/// because a subclass is constructed by signature string against its own class.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_items_MarkerDatabase_FF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/constructor[@name='Marker' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.teltador.ar.recognition.items.MarkerDatabase'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/items/MarkerDatabase;FF)V", "")]
		public unsafe Marker (string p0, int p1, string p2, global::Com.Teltador.AR.Recognition.Items.MarkerDatabase p3, float p4, float p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a Java peer attached returns here, so a second Java
			// object is not created and bound over the first.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references before the try, so the finally block can
			// release them whether construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The slots follow the JNI signature order: String, int, String, MarkerDatabase,
				// float, float. p3 goes in as its Java reference and the floats go in unchanged.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// For a managed subclass, the instance is created from GetType() so the Java
				// object belongs to the subclass's own Java class rather than plain Marker.
				if (GetType () != typeof (Marker)) {
					// The local reference returned by StartCreateInstance is handed to the
					// wrapper, which takes ownership through TransferLocalRef.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/items/MarkerDatabase;FF)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Construction takes two steps: the handle is stored first, then the Java
					// constructor runs. Any call back into managed code during that constructor
					// can therefore already find this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/items/MarkerDatabase;FF)V", __args);
					return;
				}

				// The constructor ID is looked up only once; later exact-type constructions reuse
				// it.
				if (id_ctor_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_items_MarkerDatabase_FF == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_items_MarkerDatabase_FF = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILjava/lang/String;Lcom/teltador/ar/recognition/items/MarkerDatabase;FF)V");
				// Same two-step creation as the subclass path, but it uses the cached constructor
				// ID on class_ref.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_items_MarkerDatabase_FF, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_Lcom_teltador_ar_recognition_items_MarkerDatabase_FF, __args);
			} finally {
				// Only the local references are deleted here. The Java strings stay reachable for
				// as long as the new Java object keeps its own references to them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Holds the callback delegate. It is created on the first request and shared by later
		/// requests.
		/// </summary>
		static Delegate cb_isArLogoEnabled;
		/// <summary>
		/// The runtime finds this handler by the name given in the getter's Register attribute. It
		/// calls the handler to get the delegate that Java's isArLogoEnabled is bound to for
		/// managed subclasses.
		/// </summary>
		static Delegate GetIsArLogoEnabledHandler ()
		{
			if (cb_isArLogoEnabled == null)
				cb_isArLogoEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsArLogoEnabled);
			return cb_isArLogoEnabled;
		}

		/// <summary>
		/// Java calls this method. DoNotTransfer looks up the wrapper for native__this without
		/// taking ownership of the caller's reference, and the virtual property lets a managed
		/// override supply the answer.
		/// </summary>
		static bool n_IsArLogoEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ArLogoEnabled;
		}
		/// <summary>
		/// Cached delegate for the setter callback, built once on first request.
		/// </summary>
		static Delegate cb_setArLogoEnabled_Z;
		static Delegate GetSetArLogoEnabled_ZHandler ()
		{
			if (cb_setArLogoEnabled_Z == null)
				cb_setArLogoEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetArLogoEnabled_Z);
			return cb_setArLogoEnabled_Z;
		}

		/// <summary>
		/// p0 arrives as a plain boolean, so it needs no reference handling before it goes to the
		/// virtual setter.
		/// </summary>
		static void n_SetArLogoEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ArLogoEnabled = p0;
		}

		/// <summary>
		/// The getter and setter cache separate method IDs, each resolved the first time that
		/// accessor runs.
		/// </summary>
		static IntPtr id_isArLogoEnabled;
		static IntPtr id_setArLogoEnabled_Z;
		public virtual unsafe bool ArLogoEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='isArLogoEnabled' and count(parameter)=0]"
			[Register ("isArLogoEnabled", "()Z", "GetIsArLogoEnabledHandler")]
			get {
				// The first read resolves the ID and stores it; later reads skip the lookup.
				if (id_isArLogoEnabled == IntPtr.Zero)
					id_isArLogoEnabled = JNIEnv.GetMethodID (class_ref, "isArLogoEnabled", "()Z");
				try {

					// Non-virtual dispatch avoids a loop. If a subclass overrides ArLogoEnabled
					// and calls base.ArLogoEnabled, a virtual Java call would be sent back to that
					// override. The else branch runs Java's Marker method instead and looks up its
					// ID on each call without caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isArLogoEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isArLogoEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='setArLogoEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setArLogoEnabled", "(Z)V", "GetSetArLogoEnabled_ZHandler")]
			set {
				// The setter has its own ID cache, separate from the getter's.
				if (id_setArLogoEnabled_Z == IntPtr.Zero)
					id_setArLogoEnabled_Z = JNIEnv.GetMethodID (class_ref, "setArLogoEnabled", "(Z)V");
				try {
					// The single boolean goes into one stack-allocated JValue, which is valid only
					// until this accessor returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter: exact type uses a virtual call, a subclass
					// uses a non-virtual call on ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setArLogoEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setArLogoEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getCustomData that a managed override handles.
		/// </summary>
		static Delegate cb_getCustomData;
		static Delegate GetGetCustomDataHandler ()
		{
			if (cb_getCustomData == null)
				cb_getCustomData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomData);
			return cb_getCustomData;
		}

		/// <summary>
		/// Reads the managed property and returns a new Java string as a local reference, which
		/// passes to the Java caller as the method's result.
		/// </summary>
		static IntPtr n_GetCustomData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CustomData);
		}
		static Delegate cb_setCustomData_Ljava_lang_String_;
		static Delegate GetSetCustomData_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomData_Ljava_lang_String_ == null)
				cb_setCustomData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomData_Ljava_lang_String_);
			return cb_setCustomData_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setCustomData for a managed subclass.
		/// </summary>
		static void n_SetCustomData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string reference belongs to the Java caller, so DoNotTransfer copies its text
			// without deleting that reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomData = p0;
		}

		static IntPtr id_getCustomData;
		static IntPtr id_setCustomData_Ljava_lang_String_;
		/// <summary>
		/// Both CustomData accessors cross the boundary with string conversion: the getter copies a
		/// Java string out, and the setter creates a temporary Java string.
		/// </summary>
		public virtual unsafe string CustomData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='getCustomData' and count(parameter)=0]"
			[Register ("getCustomData", "()Ljava/lang/String;", "GetGetCustomDataHandler")]
			get {
				// The ID for getCustomData is resolved once and then reused.
				if (id_getCustomData == IntPtr.Zero)
					id_getCustomData = JNIEnv.GetMethodID (class_ref, "getCustomData", "()Ljava/lang/String;");
				try {

					// TransferLocalRef makes GetString delete the returned local reference after
					// copying the characters into a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomData), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='setCustomData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCustomData", "(Ljava/lang/String;)V", "GetSetCustomData_Ljava_lang_String_Handler")]
			set {
				// The setter's ID is resolved once and then reused.
				if (id_setCustomData_Ljava_lang_String_ == IntPtr.Zero)
					id_setCustomData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomData", "(Ljava/lang/String;)V");
				// The Java string is created before the try, so the finally block always has a
				// reference to release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same choice between virtual and non-virtual dispatch as the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCustomData_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomData", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference here keeps repeated sets from building up local
					// references; the Java side keeps its own reference if it stores the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDatabase that a managed override handles.
		/// </summary>
		static Delegate cb_getDatabase;
		static Delegate GetGetDatabaseHandler ()
		{
			if (cb_getDatabase == null)
				cb_getDatabase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDatabase);
			return cb_getDatabase;
		}

		/// <summary>
		/// Converts the managed MarkerDatabase back to a Java reference for the caller.
		/// </summary>
		static IntPtr n_GetDatabase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the database's Java object, which
			// Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Database);
		}
		static Delegate cb_setDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_;
		static Delegate GetSetDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_Handler ()
		{
			if (cb_setDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_ == null)
				cb_setDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_);
			return cb_setDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_;
		}

		/// <summary>
		/// Handles Java calls to setDatabase for a managed subclass.
		/// </summary>
		static void n_SetDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gets the managed wrapper for the incoming database reference without taking
			// ownership of it, since the Java caller still owns that reference.
			global::Com.Teltador.AR.Recognition.Items.MarkerDatabase p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.MarkerDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Database = p0;
		}

		static IntPtr id_getDatabase;
		static IntPtr id_setDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_;
		/// <summary>
		/// The database is stored and read on the Java side; the managed wrapper returned by the
		/// getter does not own the Java object's own reference.
		/// </summary>
		public virtual unsafe global::Com.Teltador.AR.Recognition.Items.MarkerDatabase Database {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='getDatabase' and count(parameter)=0]"
			[Register ("getDatabase", "()Lcom/teltador/ar/recognition/items/MarkerDatabase;", "GetGetDatabaseHandler")]
			get {
				// The ID for getDatabase is looked up on first use.
				if (id_getDatabase == IntPtr.Zero)
					id_getDatabase = JNIEnv.GetMethodID (class_ref, "getDatabase", "()Lcom/teltador/ar/recognition/items/MarkerDatabase;");
				try {

					// GetObject takes ownership of the returned local reference and gives back a
					// managed MarkerDatabase wrapper for that Java object.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.MarkerDatabase> (JNIEnv.CallObjectMethod  (Handle, id_getDatabase), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.MarkerDatabase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDatabase", "()Lcom/teltador/ar/recognition/items/MarkerDatabase;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='setDatabase' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.items.MarkerDatabase']]"
			[Register ("setDatabase", "(Lcom/teltador/ar/recognition/items/MarkerDatabase;)V", "GetSetDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_Handler")]
			set {
				// The ID for setDatabase is looked up on first use.
				if (id_setDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_ == IntPtr.Zero)
					id_setDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_ = JNIEnv.GetMethodID (class_ref, "setDatabase", "(Lcom/teltador/ar/recognition/items/MarkerDatabase;)V");
				try {
					// One argument slot holding the database's Java reference.
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the wrapper's existing Java reference. No new reference is
					// created, so there is nothing to delete afterward, unlike the string setter.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDatabase_Lcom_teltador_ar_recognition_items_MarkerDatabase_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDatabase", "(Lcom/teltador/ar/recognition/items/MarkerDatabase;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Height is read-only, so only a getter callback and a single method ID exist for it.
		/// </summary>
		static Delegate cb_getHeight;
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// A managed override of Height answers Java's getHeight through this method, and the float
		/// return needs no conversion.
		/// </summary>
		static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		static IntPtr id_getHeight;
		/// <summary>
		/// The value comes from the Java object, and the two float constructor arguments are the
		/// only values shown feeding into the object here.
		/// </summary>
		public virtual unsafe float Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
				// The getHeight ID is cached after its first lookup.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()F");
				try {

					// An exact Marker calls getHeight virtually; a subclass calls Marker's Java
					// implementation non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getHeight);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Id is read-only and has no setter handler.
		/// </summary>
		static Delegate cb_getId;
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Converts the managed Id into a new Java string local reference, which is returned to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}

		static IntPtr id_getId;
		/// <summary>
		/// The identifier is read back from the Java object as a string on each access.
		/// </summary>
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// The getId ID is cached after its first lookup.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {

					// TransferLocalRef frees the Java string reference after its text is copied
					// into the returned managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// InternalId is read-only, so only the getter callback exists.
		/// </summary>
		static Delegate cb_getInternalId;
		static Delegate GetGetInternalIdHandler ()
		{
			if (cb_getInternalId == null)
				cb_getInternalId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInternalId);
			return cb_getInternalId;
		}

		/// <summary>
		/// The int passes through to Java unchanged.
		/// </summary>
		static int n_GetInternalId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InternalId;
		}

		static IntPtr id_getInternalId;
		public virtual unsafe int InternalId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='getInternalId' and count(parameter)=0]"
			[Register ("getInternalId", "()I", "GetGetInternalIdHandler")]
			get {
				// The getInternalId ID is cached after its first lookup.
				if (id_getInternalId == IntPtr.Zero)
					id_getInternalId = JNIEnv.GetMethodID (class_ref, "getInternalId", "()I");
				try {

					// Same dispatch rule as the other getters, using CallIntMethod for the int
					// result.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getInternalId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternalId", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// PatternCode has both a getter and a setter callback, matching its read-write property.
		/// </summary>
		static Delegate cb_getPatternCode;
		static Delegate GetGetPatternCodeHandler ()
		{
			if (cb_getPatternCode == null)
				cb_getPatternCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPatternCode);
			return cb_getPatternCode;
		}

		/// <summary>
		/// Forwards Java's getPatternCode to the managed property so a subclass override supplies
		/// the result.
		/// </summary>
		static int n_GetPatternCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PatternCode;
		}
		static Delegate cb_setPatternCode_I;
		static Delegate GetSetPatternCode_IHandler ()
		{
			if (cb_setPatternCode_I == null)
				cb_setPatternCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPatternCode_I);
			return cb_setPatternCode_I;
		}

		/// <summary>
		/// The int from Java is passed straight to the virtual setter.
		/// </summary>
		static void n_SetPatternCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PatternCode = p0;
		}

		static IntPtr id_getPatternCode;
		static IntPtr id_setPatternCode_I;
		public virtual unsafe int PatternCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='getPatternCode' and count(parameter)=0]"
			[Register ("getPatternCode", "()I", "GetGetPatternCodeHandler")]
			get {
				// The getPatternCode ID is cached after its first lookup.
				if (id_getPatternCode == IntPtr.Zero)
					id_getPatternCode = JNIEnv.GetMethodID (class_ref, "getPatternCode", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPatternCode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPatternCode", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='setPatternCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPatternCode", "(I)V", "GetSetPatternCode_IHandler")]
			set {
				// The setPatternCode ID is cached separately from the getter's.
				if (id_setPatternCode_I == IntPtr.Zero)
					id_setPatternCode_I = JNIEnv.GetMethodID (class_ref, "setPatternCode", "(I)V");
				try {
					// One stack-allocated int argument; the value is stored exactly as given.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPatternCode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPatternCode", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Tracking is read-write, so it has a callback delegate for each direction.
		/// </summary>
		static Delegate cb_isTracking;
		static Delegate GetIsTrackingHandler ()
		{
			if (cb_isTracking == null)
				cb_isTracking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTracking);
			return cb_isTracking;
		}

		/// <summary>
		/// Java's isTracking reaches a managed override through this forwarder.
		/// </summary>
		static bool n_IsTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Tracking;
		}
		static Delegate cb_setTracking_Z;
		static Delegate GetSetTracking_ZHandler ()
		{
			if (cb_setTracking_Z == null)
				cb_setTracking_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTracking_Z);
			return cb_setTracking_Z;
		}

		/// <summary>
		/// Java's setTracking reaches a managed override through this forwarder.
		/// </summary>
		static void n_SetTracking_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tracking = p0;
		}

		static IntPtr id_isTracking;
		static IntPtr id_setTracking_Z;
		public virtual unsafe bool Tracking {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='isTracking' and count(parameter)=0]"
			[Register ("isTracking", "()Z", "GetIsTrackingHandler")]
			get {
				// The isTracking ID is resolved on first use and then reused.
				if (id_isTracking == IntPtr.Zero)
					id_isTracking = JNIEnv.GetMethodID (class_ref, "isTracking", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTracking);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTracking", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='setTracking' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTracking", "(Z)V", "GetSetTracking_ZHandler")]
			set {
				// The setTracking ID is resolved on first use and then reused.
				if (id_setTracking_Z == IntPtr.Zero)
					id_setTracking_Z = JNIEnv.GetMethodID (class_ref, "setTracking", "(Z)V");
				try {
					// One boolean argument slot for the Java setter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTracking_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTracking", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Width is read-only, like Height, so only a getter callback exists.
		/// </summary>
		static Delegate cb_getWidth;
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// The float result goes from the managed property to the Java caller unchanged.
		/// </summary>
		static float n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Items.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		static IntPtr id_getWidth;
		public virtual unsafe float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()F", "GetGetWidthHandler")]
			get {
				// The getWidth ID is cached after its first lookup.
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()F");
				try {

					// An exact Marker makes a virtual call; a subclass makes a non-virtual call on
					// ThresholdClass, with that method ID looked up on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getWidth);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()F"));
				} finally {
				}
			}
		}

	}
}
