/*
 * Lets managed code create a Java options object and read its storage choice, mode and cloud info
 * through JNI, and wraps the two Java enums those values come from. Each wrapper resolves its Java
 * class once through JNIEnv.FindClass, keeps method and field IDs in static IntPtr fields filled
 * on first use, and turns returned local references into managed wrappers with GetObject. The
 * getters pick between a virtual and a nonvirtual JNI call by comparing the runtime type with
 * ThresholdType. The Get...Handler methods hand out cached delegates that route a Java call back
 * into the managed property. The enums expose each constant as a static property that reads the
 * Java static field on every access, plus valueOf and values.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace Com.Teltador.AR.Recognition
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionOptions", DoNotGenerateAcw=true)]
	public class RecognitionOptions : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference that FindClass fills in on first use of class_ref;
		/// after that, class_ref reuses it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together name the Java class and managed type this
		/// wrapper maps exactly; the getters compare GetType() with ThresholdType to choose how to
		/// call Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionOptions); }
		}

		/// <summary>
		/// Constructor method ID, left at zero until the first construction of an exact
		/// RecognitionOptions and reused after that; subclass construction uses the signature
		/// string instead.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions']/constructor[@name='RecognitionOptions' and count(parameter)=3 and parameter[1][@type='Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage'] and parameter[2][@type='Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode'] and parameter[3][@type='Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo']]"
		[Register (".ctor", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V", "")]
		public unsafe RecognitionOptions (global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage p0, global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode p1, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this instance is already bound to a Java object, so the body
			// returns to avoid creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are packed in Java signature order: storage in slot 0, mode in slot 1,
				// cloud info in slot 2; swapping slots would mismatch the descriptor passed
				// alongside.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass the Java object is allocated from the subclass's own
				// registered type and the signature string, not from class_ref, so the Java side
				// gets the subclass's class.
				if (GetType () != typeof (RecognitionOptions)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only here, after SetHandle has bound the allocated
					// object to this instance, so any call Java makes back into managed code
					// during construction finds this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V", __args);
					// Returns so the base-class allocation below does not also run and create a
					// second Java object.
					return;
				}

				// The ID is looked up only when still zero, so later constructions skip the JNI
				// lookup.
				if (id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V");
				// TransferLocalRef makes the wrapper take over the local reference from allocation
				// rather than leaving it for the caller to release.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Used when an existing Java reference has to be wrapped; transfer tells the base class
		/// whether to take over the reference or leave it with the caller.
		/// </summary>
		protected RecognitionOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for Java calls to getCloudInfo; stays null until
		/// GetGetCloudInfoHandler first runs.
		/// </summary>
		static Delegate cb_getCloudInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CloudInfo; creates the delegate once and returns the
		/// same one every later time.
		/// </summary>
		static Delegate GetGetCloudInfoHandler ()
		{
			if (cb_getCloudInfo == null)
				cb_getCloudInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCloudInfo);
			return cb_getCloudInfo;
		}

		/// <summary>
		/// Entry point when Java calls getCloudInfo: it finds the managed instance for native__this
		/// without taking the caller's reference, reads CloudInfo so a managed override is
		/// honoured, and returns the result as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetCloudInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionOptions __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CloudInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getCloudInfo;
		/// <summary>
		/// Returns the cloud info from the Java object, wrapped as a managed CloudRecognitionInfo.
		/// </summary>
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo CloudInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions']/method[@name='getCloudInfo' and count(parameter)=0]"
			[Register ("getCloudInfo", "()Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;", "GetGetCloudInfoHandler")]
			get {
				// The ID for the virtual call is resolved once against class_ref and kept for
				// later calls.
				if (id_getCloudInfo == IntPtr.Zero)
					id_getCloudInfo = JNIEnv.GetMethodID (class_ref, "getCloudInfo", "()Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;");
				try {

					// An exact RecognitionOptions uses a virtual call; a subclass calls the base
					// Java method nonvirtually, so a managed override that calls base.CloudInfo
					// reaches Java's own getCloudInfo instead of dispatching back to itself. That
					// branch looks the ID up on every call rather than using id_getCloudInfo.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCloudInfo), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCloudInfo", "()Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to getMode; filled on the first call to
		/// GetGetModeHandler.
		/// </summary>
		static Delegate cb_getMode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Mode; builds the delegate once and reuses it.
		/// </summary>
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// Java-to-managed entry for getMode: wraps native__this without taking ownership, reads
		/// Mode, and passes the enum back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionOptions __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mode's method ID, zero until the first read of Mode.
		/// </summary>
		static IntPtr id_getMode;
		/// <summary>
		/// Returns the Java object's RecognitionMode constant as a managed RecognitionMode wrapper.
		/// </summary>
		public virtual unsafe global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;", "GetGetModeHandler")]
			get {
				// Lazy lookup against class_ref, so the JNI search runs only on the first read.
				if (id_getMode == IntPtr.Zero)
					id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;");
				try {

					// Same virtual or nonvirtual choice as CloudInfo: an exact type dispatches
					// normally, while a subclass calls the base Java getMode directly to avoid
					// looping back into its own override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (JNIEnv.CallObjectMethod  (Handle, id_getMode), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMode", "()Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to getStorage; filled on the first call to
		/// GetGetStorageHandler.
		/// </summary>
		static Delegate cb_getStorage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Storage; creates the delegate only once.
		/// </summary>
		static Delegate GetGetStorageHandler ()
		{
			if (cb_getStorage == null)
				cb_getStorage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorage);
			return cb_getStorage;
		}

		/// <summary>
		/// Java-to-managed entry for getStorage: resolves the managed instance without taking the
		/// caller's reference and returns Storage as a new local reference.
		/// </summary>
		static IntPtr n_GetStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionOptions __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Storage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Storage's method ID, resolved on the first read.
		/// </summary>
		static IntPtr id_getStorage;
		/// <summary>
		/// Returns the Java object's RecognitionStorage constant as a managed RecognitionStorage
		/// wrapper.
		/// </summary>
		public virtual unsafe global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Storage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions']/method[@name='getStorage' and count(parameter)=0]"
			[Register ("getStorage", "()Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;", "GetGetStorageHandler")]
			get {
				// Looked up once against class_ref and kept in id_getStorage.
				if (id_getStorage == IntPtr.Zero)
					id_getStorage = JNIEnv.GetMethodID (class_ref, "getStorage", "()Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
				try {

					// Exact type uses the cached ID and a virtual call; a subclass takes the
					// nonvirtual path with a fresh ID lookup, as in CloudInfo and Mode.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (JNIEnv.CallObjectMethod  (Handle, id_getStorage), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStorage", "()Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionMode']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionOptions$RecognitionMode", DoNotGenerateAcw=true)]
		public sealed class RecognitionMode : global::Java.Lang.Enum {

			/// <summary>
			/// Static field ID for CONTINUOUS_SCAN, resolved on first access and then kept.
			/// </summary>
			static IntPtr CONTINUOUS_SCAN_jfieldId;

			/// <java-name>
			/// CONTINUOUS_SCAN
			/// </java-name>
			[Register ("CONTINUOUS_SCAN")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode ContinuousScan {
				// The field ID is cached, but the Java static field is read again on every access,
				// so each read goes through JNI.
				get {
					if (CONTINUOUS_SCAN_jfieldId == IntPtr.Zero)
						CONTINUOUS_SCAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTINUOUS_SCAN", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONTINUOUS_SCAN_jfieldId);
					// The static field read yields a local reference, which GetObject takes over
					// through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for TAP_TO_SCAN, resolved on first access.
			/// </summary>
			static IntPtr TAP_TO_SCAN_jfieldId;

			/// <java-name>
			/// TAP_TO_SCAN
			/// </java-name>
			[Register ("TAP_TO_SCAN")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode TapToScan {
				// Like ContinuousScan: cached field ID, fresh read of the static field on each
				// access.
				get {
					if (TAP_TO_SCAN_jfieldId == IntPtr.Zero)
						TAP_TO_SCAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAP_TO_SCAN", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAP_TO_SCAN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for the static valueOf on RecognitionMode's own class; RecognitionStorage
			/// keeps a separate field of the same name.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;", "")]
			public static unsafe global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;");
				// The managed name is copied into a new Java string, whose local reference the
				// finally block deletes whether valueOf returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf matches the constant name exactly, so "TAP_TO_SCAN"
					// finds TapToScan, while "TapToScan" matches nothing and Java throws.
					global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for the static values method, resolved on the first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;", "")]
			public static unsafe global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;");
				try {
					// values returns a Java array in declaration order; GetArray takes over that
					// array reference and builds a managed array of wrappers of the same length.
					return (global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode));
				} finally {
				}
			}

			/// <summary>
			/// Internal, so managed code cannot make new constants and gets instances only through
			/// the static properties, ValueOf or Values.
			/// </summary>
			internal RecognitionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// RecognitionMode's own class cache, separate from the outer class's java_class_handle
			/// even though the names match.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionOptions$RecognitionMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the base Java.Lang.Enum machinery see the nested Java enum class instead of the
			/// outer options class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RecognitionMode); }
			}
		} // RecognitionOptions.RecognitionMode


		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionStorage']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionOptions$RecognitionStorage", DoNotGenerateAcw=true)]
		public sealed class RecognitionStorage : global::Java.Lang.Enum {

			/// <summary>
			/// Static field ID for DATABASE, filled on first access of Database.
			/// </summary>
			static IntPtr DATABASE_jfieldId;

			/// <java-name>
			/// DATABASE
			/// </java-name>
			[Register ("DATABASE")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Database {
				// Every storage constant below reads its Java static field through a cached field
				// ID and wraps the returned local reference.
				get {
					if (DATABASE_jfieldId == IntPtr.Zero)
						DATABASE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATABASE", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DATABASE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for DEEPRECOGNITION, resolved once.
			/// </summary>
			static IntPtr DEEPRECOGNITION_jfieldId;

			/// <java-name>
			/// DEEPRECOGNITION
			/// </java-name>
			[Register ("DEEPRECOGNITION")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Deeprecognition {
				get {
					if (DEEPRECOGNITION_jfieldId == IntPtr.Zero)
						DEEPRECOGNITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEEPRECOGNITION", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEEPRECOGNITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for DISCOVER, resolved once.
			/// </summary>
			static IntPtr DISCOVER_jfieldId;

			/// <java-name>
			/// DISCOVER
			/// </java-name>
			[Register ("DISCOVER")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Discover {
				get {
					if (DISCOVER_jfieldId == IntPtr.Zero)
						DISCOVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISCOVER", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISCOVER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for GLOBAL, resolved once.
			/// </summary>
			static IntPtr GLOBAL_jfieldId;

			/// <java-name>
			/// GLOBAL
			/// </java-name>
			[Register ("GLOBAL")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Global {
				get {
					if (GLOBAL_jfieldId == IntPtr.Zero)
						GLOBAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GLOBAL", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GLOBAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for LOCAL, resolved once.
			/// </summary>
			static IntPtr LOCAL_jfieldId;

			/// <java-name>
			/// LOCAL
			/// </java-name>
			[Register ("LOCAL")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Local {
				get {
					if (LOCAL_jfieldId == IntPtr.Zero)
						LOCAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCAL", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID for PUREDATABASE, resolved once.
			/// </summary>
			static IntPtr PUREDATABASE_jfieldId;

			/// <java-name>
			/// PUREDATABASE
			/// </java-name>
			[Register ("PUREDATABASE")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Puredatabase {
				get {
					if (PUREDATABASE_jfieldId == IntPtr.Zero)
						PUREDATABASE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUREDATABASE", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUREDATABASE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID for RecognitionStorage.valueOf, separate from RecognitionMode's field of
			/// the same name because each nested class has its own statics.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionStorage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;", "")]
			public static unsafe global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
				// The Java string made here is always deleted in the finally block, including when
				// Java rejects a name that matches no constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for RecognitionStorage.values, resolved on first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionStorage']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;", "")]
			public static unsafe global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
				try {
					// The managed array is built from the Java array in declaration order, with
					// one wrapper per constant.
					return (global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage));
				} finally {
				}
			}

			/// <summary>
			/// Internal, so storage constants come only from the Java enum's static fields and
			/// methods.
			/// </summary>
			internal RecognitionStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Class cache for the nested storage enum, filled on first use of its class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionOptions$RecognitionStorage", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base enum wrapper at the storage enum's Java class, not at the outer
			/// options class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RecognitionStorage); }
			}
		} // RecognitionOptions.RecognitionStorage
	}
}
