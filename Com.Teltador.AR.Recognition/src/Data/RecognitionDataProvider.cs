/*
 * Exposes the Java class com.teltador.ar.recognition.data.RecognitionDataProvider and its nested
 * request classes to C# over JNI, in both directions. A call from C# looks up a JNI field, method
 * or constructor ID once and caches it in a static field. It then packs the arguments into a
 * stack-allocated JValue array, invokes the Java member and frees the local references it made.
 * Calls from Java reach managed overrides through static n_ methods, wrapped in delegates built
 * lazily by the handler getters named in Register attributes. A wrapper needs a non-zero Handle,
 * set by a constructor, before any instance member runs.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider", DoNotGenerateAcw=true)]
	public class RecognitionDataProvider : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/field[@name='_cachedDeepModel']"
		[global::Android.Runtime.Register ("_cachedDeepModel")]
		protected global::Com.Teltador.AR.Recognition.Data.Models.DeepModel CachedDeepModel {
			// Resolves the JNI ID of the Java field _cachedDeepModel on first access and stores it
			// in id__cachedDeepModel, so later reads and writes from any instance skip the lookup.
			// The descriptor string must name the field's declared Java type exactly, or
			// GetFieldID fails.
			get {
				if (id__cachedDeepModel == IntPtr.Zero)
					id__cachedDeepModel = JNIEnv.GetFieldID (class_ref, "_cachedDeepModel", "Lcom/teltador/ar/recognition/data/models/DeepModel;");
				// GetObjectField returns a new JNI local reference to whatever the Java field
				// holds at this moment. Each read sees live Java state; nothing is cached on the
				// managed side.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id__cachedDeepModel);
				// TransferLocalRef hands the local reference to the wrapper lookup, which releases
				// it, so reading this property in a loop does not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the value of the Java field on this object, so Java code that reads
			// _cachedDeepModel afterwards sees the new object.
			set {
				if (id__cachedDeepModel == IntPtr.Zero)
					id__cachedDeepModel = JNIEnv.GetFieldID (class_ref, "_cachedDeepModel", "Lcom/teltador/ar/recognition/data/models/DeepModel;");
				// ToLocalJniHandle makes a fresh local reference from the managed wrapper, because
				// SetField needs a JNI handle rather than a .NET object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once stored, the Java field keeps its own reference to the object, which is
					// why the temporary local reference can be dropped straight after.
					JNIEnv.SetField (Handle, id__cachedDeepModel, native_value);
				} finally {
					// Deleting in finally frees the local reference even if SetField throws. A JNI
					// frame can hold only a limited number of local references, so repeated sets
					// without this step would use them up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Zero until the first get or set of CachedDeepModel. Because it is static, one lookup
		/// serves every RecognitionDataProvider wrapper.
		/// </summary>
		static IntPtr id__cachedDeepModel;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/field[@name='_cachedMarker']"
		[global::Android.Runtime.Register ("_cachedMarker")]
		protected global::Com.Teltador.AR.Recognition.Data.Models.Marker CachedMarker {
			// Follows the same read path as CachedDeepModel, but against the Java field
			// _cachedMarker, whose ID is cached separately in id__cachedMarker.
			get {
				if (id__cachedMarker == IntPtr.Zero)
					id__cachedMarker = JNIEnv.GetFieldID (class_ref, "_cachedMarker", "Lcom/teltador/ar/recognition/data/models/Marker;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id__cachedMarker);
				// The local reference from GetObjectField is wrapped as a Marker and released
				// through the TransferLocalRef ownership hand-off.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter checks the same cached field ID as the getter, so whichever of the two
			// runs first pays for the lookup.
			set {
				if (id__cachedMarker == IntPtr.Zero)
					id__cachedMarker = JNIEnv.GetFieldID (class_ref, "_cachedMarker", "Lcom/teltador/ar/recognition/data/models/Marker;");
				// A temporary local reference to the Marker is made only for the duration of
				// SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__cachedMarker, native_value);
				} finally {
					// The temporary reference is released whether or not the store succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Shared by the getter and setter of CachedMarker; zero until either is first used.
		/// </summary>
		static IntPtr id__cachedMarker;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/field[@name='_cloudRecognitionService']"
		[global::Android.Runtime.Register ("_cloudRecognitionService")]
		protected global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService CloudRecognitionService {
			// Reads the Java field _cloudRecognitionService each time and resolves its ID once.
			// The descriptor repeats the field's declared Java type and must stay in step with it.
			get {
				if (id__cloudRecognitionService == IntPtr.Zero)
					id__cloudRecognitionService = JNIEnv.GetFieldID (class_ref, "_cloudRecognitionService", "Lcom/teltador/ar/recognition/data/CloudRecognitionService;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id__cloudRecognitionService);
				// The local reference becomes owned by the lookup that produces the
				// CloudRecognitionService wrapper, and it is freed there.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replacing this field changes which CloudRecognitionService object the Java side
			// holds for this provider.
			set {
				if (id__cloudRecognitionService == IntPtr.Zero)
					id__cloudRecognitionService = JNIEnv.GetFieldID (class_ref, "_cloudRecognitionService", "Lcom/teltador/ar/recognition/data/CloudRecognitionService;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__cloudRecognitionService, native_value);
				} finally {
					// The local reference is freed in finally once the Java field holds the
					// object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for _cloudRecognitionService, shared across instances.
		/// </summary>
		static IntPtr id__cloudRecognitionService;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/field[@name='_context']"
		[global::Android.Runtime.Register ("_context")]
		protected global::Android.Content.Context Context {
			// Reads the Java field _context, declared as android.content.Context, and returns it
			// as an Android.Content.Context wrapper.
			get {
				if (id__context == IntPtr.Zero)
					id__context = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id__context);
				// As with the other object fields, the reference from GetObjectField is consumed
				// by the wrapper lookup and not kept.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setting a new Context replaces the one held by the Java object for later use by its
			// own methods.
			set {
				if (id__context == IntPtr.Zero)
					id__context = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__context, native_value);
				} finally {
					// Released after the store, because the Java field now references the Context
					// on its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for _context.
		/// </summary>
		static IntPtr id__context;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/field[@name='_dataProviderListener']"
		[global::Android.Runtime.Register ("_dataProviderListener")]
		protected global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener DataProviderListener {
			// The Java field _dataProviderListener is typed by an interface, so GetObject returns
			// an IRecognitionDataProviderListener view of whatever Java object the field holds.
			get {
				if (id__dataProviderListener == IntPtr.Zero)
					id__dataProviderListener = JNIEnv.GetFieldID (class_ref, "_dataProviderListener", "Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id__dataProviderListener);
				// The interface wrapper takes over the local reference through TransferLocalRef,
				// just as the class-typed fields do.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning a listener stores its Java object in the field, so the Java side can later
			// call it.
			set {
				if (id__dataProviderListener == IntPtr.Zero)
					id__dataProviderListener = JNIEnv.GetFieldID (class_ref, "_dataProviderListener", "Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__dataProviderListener, native_value);
				} finally {
					// The local reference is freed in finally, including when SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for _dataProviderListener.
		/// </summary>
		static IntPtr id__dataProviderListener;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/field[@name='_deviceId']"
		[global::Android.Runtime.Register ("_deviceId")]
		protected string DeviceId {
			// Unlike the other fields, _deviceId is a java.lang.String, so reads and writes
			// convert between Java and .NET strings instead of wrapping an object.
			get {
				if (id__deviceId == IntPtr.Zero)
					id__deviceId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id__deviceId);
				// GetString copies the Java characters into a new .NET string and, with
				// TransferLocalRef, deletes the local reference returned by GetObjectField.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning builds a new Java string each time, so later changes on either side do not
			// affect the other.
			set {
				if (id__deviceId == IntPtr.Zero)
					id__deviceId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				// NewString builds a new Java String from the .NET value. The Java field then
				// references that string, and the local reference is freed below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id__deviceId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for _deviceId.
		/// </summary>
		static IntPtr id__deviceId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/field[@name='_localRecognitionService']"
		[global::Android.Runtime.Register ("_localRecognitionService")]
		protected global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService LocalRecognitionService {
			// Reads the Java field _localRecognitionService and wraps it as a
			// LocalRecognitionService; the field ID is resolved on first use only.
			get {
				if (id__localRecognitionService == IntPtr.Zero)
					id__localRecognitionService = JNIEnv.GetFieldID (class_ref, "_localRecognitionService", "Lcom/teltador/ar/recognition/data/LocalRecognitionService;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id__localRecognitionService);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id__localRecognitionService == IntPtr.Zero)
					id__localRecognitionService = JNIEnv.GetFieldID (class_ref, "_localRecognitionService", "Lcom/teltador/ar/recognition/data/LocalRecognitionService;");
				// A local reference is made just for the store and released in the finally below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id__localRecognitionService, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for _localRecognitionService.
		/// </summary>
		static IntPtr id__localRecognitionService;
		/// <summary>
		/// Holds the Java class handle once FindClass has found it; zero before the first use of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in RecognitionDataProvider goes through this
		/// property. The class is resolved when it is first needed and taken from java_class_handle
		/// after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The slash-separated name is the JNI form of the Java class. The ref argument
				// lets FindClass fill the cache on the first call and return the cached handle on
				// later ones.
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the non-virtual calls below run when this
		/// wrapper is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance method compares this with GetType(). Equal means the object is exactly
		/// RecognitionDataProvider, so plain virtual JNI dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionDataProvider); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. javaReference is its
		/// handle, and transfer says whether this wrapper takes over that reference or leaves it
		/// with the caller.
		/// </summary>
		protected RecognitionDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor. It is resolved only when an exact
		/// RecognitionDataProvider is built through the parameterless constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/constructor[@name='RecognitionDataProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected RecognitionDataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means a Java object is already attached, for example
			// when Java created the object first. Building a second Java object would detach the
			// managed peer from it.
			if (Handle != IntPtr.Zero)
				return;

			// Nothing is allocated before the call, so the finally has nothing to release.
			try {
				// A managed subclass has its own Java peer class, so the object is created from
				// GetType() and the signature rather than from class_ref. Otherwise Java would
				// build a plain base object with no link to the subclass's overrides.
				if (GetType () != typeof (RecognitionDataProvider)) {
					// StartCreateInstance allocates the Java object and returns a local reference.
					// SetHandle turns it into this wrapper's Handle and takes ownership of it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the already-allocated
					// object. Splitting the two steps means Handle is set before constructor code
					// can call back into managed overrides.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For the exact type, the <init> ID is resolved once against class_ref and reused
				// for every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation happens against RecognitionDataProvider's own class, and ownership of
				// the resulting local reference passes to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor using the cached ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the four-argument Java constructor; the long name spells out its JNI
		/// parameter types.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/constructor[@name='RecognitionDataProvider' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[3][@type='com.teltador.ar.recognition.data.IRecognitionDataProviderListener'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;Ljava/lang/String;)V", "")]
		public unsafe RecognitionDataProvider (global::Android.Content.Context p0, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p1, global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As with the parameterless constructor, an existing Handle means a Java object is
			// already attached, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// p3 is turned into a Java String before the try, so the finally can always delete it.
			// p0, p1 and p2 are already Java objects and pass their handles directly.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four JValue slots on the stack, one for each Java parameter. Their order must
				// match the constructor signature string exactly.
				JValue* __args = stackalloc JValue [4];
				// JValue takes the Java handle of the Context wrapper, not a copy of the object.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The Java String handle, not the .NET string, goes into the fourth slot.
				__args [3] = new JValue (native_p3);
				// Managed subclasses create their own Java peer with the same signature and
				// argument array.
				if (GetType () != typeof (RecognitionDataProvider)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the four-argument Java constructor on the subclass peer that was just
					// allocated.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;Ljava/lang/String;)V", __args);
					return;
				}
				// The exact-type path caches the constructor ID so that later constructions skip
				// GetMethodID.
				if (id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IRecognitionDataProviderListener;Ljava/lang/String;)V");
				// Allocation and construction are split for the same reason as in the
				// parameterless constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The cached ID and the same four arguments are passed to the Java constructor.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IRecognitionDataProviderListener_Ljava_lang_String_, __args);
			} finally {
				// The Java String is freed only after the constructor returns, because the
				// argument array points at it until then.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Lazily built delegate through which Java calls the managed IsFindMarkerRequestRunning
		/// getter; null until the runtime first asks for it.
		/// </summary>
		static Delegate cb_isFindMarkerRequestRunning;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute. The runtime calls it when it
		/// binds the Java native method isFindMarkerRequestRunning to managed code.
		/// </summary>
		static Delegate GetIsFindMarkerRequestRunningHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsFindMarkerRequestRunning so that managed
			// exceptions are handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_isFindMarkerRequestRunning == null)
				cb_isFindMarkerRequestRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFindMarkerRequestRunning);
			// The same delegate instance is returned on every call after the first.
			return cb_isFindMarkerRequestRunning;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides the property. It recovers the
		/// managed object for native__this and reads the virtual property, so the override runs.
		/// </summary>
		static bool n_IsFindMarkerRequestRunning (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this handle belongs to the Java caller's frame,
			// and the wrapper must not delete it.
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member, so a managed override takes effect rather than the base
			// Java code.
			return __this.IsFindMarkerRequestRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual JNI call, resolved on first read of the property.
		/// </summary>
		static IntPtr id_isFindMarkerRequestRunning;
		/// <summary>
		/// Virtual, so managed subclasses can override it; Java sees such an override through the
		/// callback above.
		/// </summary>
		public virtual bool IsFindMarkerRequestRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='isFindMarkerRequestRunning' and count(parameter)=0]"
			[Register ("isFindMarkerRequestRunning", "()Z", "GetIsFindMarkerRequestRunningHandler")]
			get {
				// Looked up against class_ref with signature ()Z, a Java boolean with no
				// arguments.
				if (id_isFindMarkerRequestRunning == IntPtr.Zero)
					id_isFindMarkerRequestRunning = JNIEnv.GetMethodID (class_ref, "isFindMarkerRequestRunning", "()Z");
				try {

					// If this object is exactly RecognitionDataProvider, a normal virtual call is
					// made. For a managed subclass, a virtual call would land in the subclass's
					// Java peer and come back into the managed override, making base calls
					// recurse. The non-virtual call runs RecognitionDataProvider's own Java code
					// instead, and it looks up the method ID afresh each time.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFindMarkerRequestRunning);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFindMarkerRequestRunning", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for isFindSimilarMarkerRequestRunning. It has the same shape as
		/// the one above: two handles in, a bool out.
		/// </summary>
		static Delegate cb_isFindSimilarMarkerRequestRunning;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in this getter's Register attribute, used when Java binds the native
		/// method.
		/// </summary>
		static Delegate GetIsFindSimilarMarkerRequestRunningHandler ()
		{
			if (cb_isFindSimilarMarkerRequestRunning == null)
				cb_isFindSimilarMarkerRequestRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFindSimilarMarkerRequestRunning);
			return cb_isFindSimilarMarkerRequestRunning;
		}

		/// <summary>
		/// Converts the Java this handle to its managed wrapper and returns the possibly overridden
		/// property value to Java.
		/// </summary>
		static bool n_IsFindSimilarMarkerRequestRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFindSimilarMarkerRequestRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isFindSimilarMarkerRequestRunning, cached separately from that of
		/// isFindMarkerRequestRunning.
		/// </summary>
		static IntPtr id_isFindSimilarMarkerRequestRunning;
		/// <summary>
		/// Overriding this in a subclass changes what Java code sees when it calls
		/// isFindSimilarMarkerRequestRunning on the peer.
		/// </summary>
		public virtual bool IsFindSimilarMarkerRequestRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='isFindSimilarMarkerRequestRunning' and count(parameter)=0]"
			[Register ("isFindSimilarMarkerRequestRunning", "()Z", "GetIsFindSimilarMarkerRequestRunningHandler")]
			get {
				if (id_isFindSimilarMarkerRequestRunning == IntPtr.Zero)
					id_isFindSimilarMarkerRequestRunning = JNIEnv.GetMethodID (class_ref, "isFindSimilarMarkerRequestRunning", "()Z");
				try {

					// The same virtual-versus-non-virtual choice as IsFindMarkerRequestRunning,
					// applied to isFindSimilarMarkerRequestRunning.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFindSimilarMarkerRequestRunning);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFindSimilarMarkerRequestRunning", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate through which Java invokes a managed override of SetCloudRecognitionInfo.
		/// </summary>
		static Delegate cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetSetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler ()
		{
			if (cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == null)
				cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_);
			return cb_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		}

		/// <summary>
		/// Receives three handles: the JNI environment, the Java this, and the CloudRecognitionInfo
		/// argument.
		/// </summary>
		static void n_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also wrapped with DoNotTransfer, since the Java caller owns that
			// reference for the duration of the call.
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so a managed override receives the wrapped argument.
			__this.SetCloudRecognitionInfo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI lookup uses the Java method name exactly as written, including its capital S.
		/// </summary>
		static IntPtr id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='SetCloudRecognitionInfo' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo']]"
		[Register ("SetCloudRecognitionInfo", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V", "GetSetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler")]
		public virtual unsafe void SetCloudRecognitionInfo (global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p0)
		{
			// Resolves the instance method ID once, against class_ref.
			if (id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == IntPtr.Zero)
				id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNIEnv.GetMethodID (class_ref, "SetCloudRecognitionInfo", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V");
			try {
				// p0 is already a Java object, so its handle goes straight into the single
				// argument slot and nothing needs releasing afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Exact-type objects dispatch virtually. Managed subclasses call
				// RecognitionDataProvider's Java implementation non-virtually, which stops base
				// calls from recursing into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetCloudRecognitionInfo_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetCloudRecognitionInfo", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID of the five-argument static SyncMarkers. A static method has no Java-side override
		/// path, so there is no callback delegate and the Register connector is empty.
		/// </summary>
		static IntPtr id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='SyncMarkers' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[5][@type='com.teltador.ar.recognition.data.IMarkerProgressListener']]"
		[Register ("SyncMarkers", "(Landroid/content/Context;[Ljava/lang/String;[Ljava/lang/String;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IMarkerProgressListener;)V", "")]
		public static unsafe void SyncMarkers (global::Android.Content.Context p0, string[] p1, string[] p2, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p3, global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener p4)
		{
			// GetStaticMethodID is required here, because GetMethodID does not find static
			// methods.
			if (id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_ == IntPtr.Zero)
				id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_ = JNIEnv.GetStaticMethodID (class_ref, "SyncMarkers", "(Landroid/content/Context;[Ljava/lang/String;[Ljava/lang/String;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/data/IMarkerProgressListener;)V");
			// Each string array becomes a new Java String[] holding the managed elements, made
			// before the try so that the finally can copy back and release it.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Five slots in signature order: Context, String[], String[],
				// CloudRecognitionInfo, IMarkerProgressListener.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Static calls go straight to class_ref. No ThresholdType check is made, because
				// there is no instance to dispatch on.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_, __args);
			} finally {
				// The copy-back and release are skipped when the managed array is null, since
				// there is nothing to copy into.
				if (p1 != null) {
					// CopyArray writes the Java array's elements back into p1, so any element Java
					// replaced during the call shows up in the caller's array afterwards.
					JNIEnv.CopyArray (native_p1, p1);
					// The Java array is freed only after its contents have been copied out.
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// The second array gets the same copy-back and release as the first,
				// independently, so either array may be null.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Four-argument overload of the static SyncMarkers, without the CloudRecognitionInfo
		/// argument. Its ID is cached separately because the JNI signature differs.
		/// </summary>
		static IntPtr id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='SyncMarkers' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='com.teltador.ar.recognition.data.IMarkerProgressListener']]"
		[Register ("SyncMarkers", "(Landroid/content/Context;[Ljava/lang/String;[Ljava/lang/String;Lcom/teltador/ar/recognition/data/IMarkerProgressListener;)V", "")]
		public static unsafe void SyncMarkers (global::Android.Content.Context p0, string[] p1, string[] p2, global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener p3)
		{
			// The four-argument signature is resolved as a static method of its own.
			if (id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_ == IntPtr.Zero)
				id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_ = JNIEnv.GetStaticMethodID (class_ref, "SyncMarkers", "(Landroid/content/Context;[Ljava/lang/String;[Ljava/lang/String;Lcom/teltador/ar/recognition/data/IMarkerProgressListener;)V");
			// As in the other overload, both managed arrays are copied into new Java String[]
			// arrays before the try.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// The listener goes in the fourth slot, with no CloudRecognitionInfo before it.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_SyncMarkers_Landroid_content_Context_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_, __args);
			} finally {
				// Follows the same copy-back rule as the five-argument overload: p1 and p2 are
				// refreshed from Java, and then their Java arrays are freed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to checkLocalMarkerCache. Its arguments are the environment,
		/// this, a String handle, a bool by value and a Context handle.
		/// </summary>
		static Delegate cb_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by CheckLocalMarkerCache's Register attribute.
		/// </summary>
		static Delegate GetCheckLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_Handler ()
		{
			if (cb_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ == null)
				cb_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CheckLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_);
			return cb_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_;
		}

		/// <summary>
		/// The bool arrives as a plain value; only the string and the Context need converting from
		/// handles.
		/// </summary>
		static void n_CheckLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java String into a .NET string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method with the arguments in Java order, so a managed override
			// sees them as Java sent them.
			__this.CheckLocalMarkerCache (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for checkLocalMarkerCache, cached on first use.
		/// </summary>
		static IntPtr id_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='checkLocalMarkerCache' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='android.content.Context']]"
		[Register ("checkLocalMarkerCache", "(Ljava/lang/String;ZLandroid/content/Context;)V", "GetCheckLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_Handler")]
		public virtual unsafe void CheckLocalMarkerCache (string p0, bool p1, global::Android.Content.Context p2)
		{
			if (id_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ == IntPtr.Zero)
				id_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "checkLocalMarkerCache", "(Ljava/lang/String;ZLandroid/content/Context;)V");
			// Only p0 needs a new local reference: p1 is a primitive and p2 already wraps a Java
			// object.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// The bool is packed as a JNI boolean in slot 1, matching the Z in the signature.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Exact types dispatch virtually, and managed subclasses reach
				// RecognitionDataProvider's Java implementation non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkLocalMarkerCache_Ljava_lang_String_ZLandroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkLocalMarkerCache", "(Ljava/lang/String;ZLandroid/content/Context;)V"), __args);
			} finally {
				// The temporary Java String is deleted in finally, after the call has used it,
				// even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for executeDownloadDeepModel, the widest method here, with eight Java
		/// parameters after the environment and this handles.
		/// </summary>
		static Delegate cb_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
#pragma warning disable 0169
		/// <summary>
		/// Casts n_ExecuteDownloadDeepModel to an Action with ten parameters whose types follow the
		/// JNI signature one by one.
		/// </summary>
		static Delegate GetExecuteDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler ()
		{
			if (cb_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == null)
				cb_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_ExecuteDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_);
			return cb_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		}

		/// <summary>
		/// Converts each handle argument: Context and DeepModel become wrappers, the three strings
		/// become .NET strings and the IProgressListener becomes an interface view. The bool p2 and
		/// int p4 pass through unchanged.
		/// </summary>
		static void n_ExecuteDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.DeepModel p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.IProgressListener p7 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IProgressListener> (native_p7, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in the positions they arrived in, so the managed override
			// sees them in Java order.
			__this.ExecuteDownloadDeepModel (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeDownloadDeepModel, cached after the first call.
		/// </summary>
		static IntPtr id_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeDownloadDeepModel' and count(parameter)=8 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.teltador.ar.recognition.data.models.DeepModel'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.teltador.ar.recognition.data.IProgressListener']]"
		[Register ("executeDownloadDeepModel", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/models/DeepModel;ZLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V", "GetExecuteDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler")]
		public virtual unsafe void ExecuteDownloadDeepModel (global::Android.Content.Context p0, global::Com.Teltador.AR.Recognition.Data.Models.DeepModel p1, bool p2, string p3, int p4, string p5, string p6, global::Com.Teltador.AR.Recognition.Data.IProgressListener p7)
		{
			if (id_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == IntPtr.Zero)
				id_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNIEnv.GetMethodID (class_ref, "executeDownloadDeepModel", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/models/DeepModel;ZLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V");
			// Each of the three string arguments gets its own Java String. All three are created
			// before the try and deleted in its finally.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Eight slots in the order of the Java signature: Context, DeepModel, boolean,
				// String, int, String, String, IProgressListener.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The bool is stored as a JNI boolean in slot 2, matching the Z that follows the
				// DeepModel in the signature.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// The int is passed by value as a JNI int with no range conversion, so any Int32
				// reaches Java unchanged.
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (p7);

				// Exact types dispatch virtually, while managed subclasses call the Java
				// implementation non-virtually using the full eight-argument signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeDownloadDeepModel_Landroid_content_Context_Lcom_teltador_ar_recognition_data_models_DeepModel_ZLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeDownloadDeepModel", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/models/DeepModel;ZLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V"), __args);
			} finally {
				// All three Java strings are released after the call. They are freed in the order
				// they were created, though the order has no effect.
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Delegate for Java calls to executeFindMarkerRequest, whose only argument is a
		/// java.lang.StringBuilder handle.
		/// </summary>
		static Delegate cb_executeFindMarkerRequest_Ljava_lang_StringBuilder_;
#pragma warning disable 0169
		static Delegate GetExecuteFindMarkerRequest_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_executeFindMarkerRequest_Ljava_lang_StringBuilder_ == null)
				cb_executeFindMarkerRequest_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteFindMarkerRequest_Ljava_lang_StringBuilder_);
			return cb_executeFindMarkerRequest_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Recovers the managed wrapper for this and forwards a wrapped StringBuilder to the
		/// virtual method.
		/// </summary>
		static void n_ExecuteFindMarkerRequest_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is a Java StringBuilder wrapper, not a .NET StringBuilder, so the
			// override works on the same Java object the caller passed.
			global::Java.Lang.StringBuilder p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteFindMarkerRequest (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeFindMarkerRequest, cached on first use.
		/// </summary>
		static IntPtr id_executeFindMarkerRequest_Ljava_lang_StringBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeFindMarkerRequest' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
		[Register ("executeFindMarkerRequest", "(Ljava/lang/StringBuilder;)V", "GetExecuteFindMarkerRequest_Ljava_lang_StringBuilder_Handler")]
		public virtual unsafe void ExecuteFindMarkerRequest (global::Java.Lang.StringBuilder p0)
		{
			if (id_executeFindMarkerRequest_Ljava_lang_StringBuilder_ == IntPtr.Zero)
				id_executeFindMarkerRequest_Ljava_lang_StringBuilder_ = JNIEnv.GetMethodID (class_ref, "executeFindMarkerRequest", "(Ljava/lang/StringBuilder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passing the Java StringBuilder by handle means that text the Java method appends
				// to it can be read through p0 once the call returns.
				__args [0] = new JValue (p0);

				// Exact types dispatch virtually; managed subclasses call the Java implementation
				// non-virtually so that base calls do not loop back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeFindMarkerRequest_Ljava_lang_StringBuilder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeFindMarkerRequest", "(Ljava/lang/StringBuilder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to executeFindSimilarMarkerRequest, laid out like the
		/// executeFindMarkerRequest callback.
		/// </summary>
		static Delegate cb_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_;
#pragma warning disable 0169
		static Delegate GetExecuteFindSimilarMarkerRequest_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ == null)
				cb_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteFindSimilarMarkerRequest_Ljava_lang_StringBuilder_);
			return cb_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, then invokes the possibly overridden
		/// ExecuteFindSimilarMarkerRequest.
		/// </summary>
		static void n_ExecuteFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StringBuilder p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteFindSimilarMarkerRequest (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeFindSimilarMarkerRequest, cached separately from that of
		/// executeFindMarkerRequest.
		/// </summary>
		static IntPtr id_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeFindSimilarMarkerRequest' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
		[Register ("executeFindSimilarMarkerRequest", "(Ljava/lang/StringBuilder;)V", "GetExecuteFindSimilarMarkerRequest_Ljava_lang_StringBuilder_Handler")]
		public virtual unsafe void ExecuteFindSimilarMarkerRequest (global::Java.Lang.StringBuilder p0)
		{
			if (id_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ == IntPtr.Zero)
				id_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_ = JNIEnv.GetMethodID (class_ref, "executeFindSimilarMarkerRequest", "(Ljava/lang/StringBuilder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The StringBuilder handle goes in the single slot, and no local reference is
				// created, so the finally stays empty.
				__args [0] = new JValue (p0);

				// Exact types use virtual dispatch; managed subclasses call
				// RecognitionDataProvider's Java code directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeFindSimilarMarkerRequest_Ljava_lang_StringBuilder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeFindSimilarMarkerRequest", "(Ljava/lang/StringBuilder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for a call with no Java arguments: only the environment and this handles reach
		/// n_ExecuteGetCameraParamFromServer.
		/// </summary>
		static Delegate cb_executeGetCameraParamFromServer;
#pragma warning disable 0169
		static Delegate GetExecuteGetCameraParamFromServerHandler ()
		{
			if (cb_executeGetCameraParamFromServer == null)
				cb_executeGetCameraParamFromServer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecuteGetCameraParamFromServer);
			return cb_executeGetCameraParamFromServer;
		}

		/// <summary>
		/// Recovers the managed object and runs the possibly overridden
		/// ExecuteGetCameraParamFromServer.
		/// </summary>
		static void n_ExecuteGetCameraParamFromServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteGetCameraParamFromServer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeGetCameraParamFromServer, signature ()V.
		/// </summary>
		static IntPtr id_executeGetCameraParamFromServer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeGetCameraParamFromServer' and count(parameter)=0]"
		[Register ("executeGetCameraParamFromServer", "()V", "GetExecuteGetCameraParamFromServerHandler")]
		public virtual void ExecuteGetCameraParamFromServer ()
		{
			if (id_executeGetCameraParamFromServer == IntPtr.Zero)
				id_executeGetCameraParamFromServer = JNIEnv.GetMethodID (class_ref, "executeGetCameraParamFromServer", "()V");
			// With no arguments there is no JValue array, which is why this method is not marked
			// unsafe.
			try {

				// The same dispatch choice as the other instance methods, called without an
				// argument pointer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeGetCameraParamFromServer);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeGetCameraParamFromServer", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to executeGetDeepModel, which takes a String and an
		/// IProgressListener.
		/// </summary>
		static Delegate cb_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
#pragma warning disable 0169
		static Delegate GetExecuteGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler ()
		{
			if (cb_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == null)
				cb_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_);
			return cb_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		}

		/// <summary>
		/// Converts the String handle to a .NET string and the listener handle to an interface
		/// view, then forwards both.
		/// </summary>
		static void n_ExecuteGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.IProgressListener p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IProgressListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteGetDeepModel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeGetDeepModel, cached on first use.
		/// </summary>
		static IntPtr id_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeGetDeepModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IProgressListener']]"
		[Register ("executeGetDeepModel", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V", "GetExecuteGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_Handler")]
		public virtual unsafe void ExecuteGetDeepModel (string p0, global::Com.Teltador.AR.Recognition.Data.IProgressListener p1)
		{
			if (id_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ == IntPtr.Zero)
				id_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_ = JNIEnv.GetMethodID (class_ref, "executeGetDeepModel", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V");
			// The .NET string is converted to a Java String before the try so that the finally can
			// always delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The listener is already a Java object, so its handle is passed as is.
				__args [1] = new JValue (p1);

				// Exact types dispatch virtually; managed subclasses call the Java implementation
				// non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeGetDeepModel_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IProgressListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeGetDeepModel", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IProgressListener;)V"), __args);
			} finally {
				// Releases the Java String once executeGetDeepModel has returned or thrown.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to executeGetMarker, which takes a String and a boolean.
		/// </summary>
		static Delegate cb_executeGetMarker_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetExecuteGetMarker_Ljava_lang_String_ZHandler ()
		{
			if (cb_executeGetMarker_Ljava_lang_String_Z == null)
				cb_executeGetMarker_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_ExecuteGetMarker_Ljava_lang_String_Z);
			return cb_executeGetMarker_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Only the String handle needs converting; the bool p1 is already a managed value.
		/// </summary>
		static void n_ExecuteGetMarker_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteGetMarker (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeGetMarker with signature (Ljava/lang/String;Z)V.
		/// </summary>
		static IntPtr id_executeGetMarker_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeGetMarker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("executeGetMarker", "(Ljava/lang/String;Z)V", "GetExecuteGetMarker_Ljava_lang_String_ZHandler")]
		public virtual unsafe void ExecuteGetMarker (string p0, bool p1)
		{
			if (id_executeGetMarker_Ljava_lang_String_Z == IntPtr.Zero)
				id_executeGetMarker_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "executeGetMarker", "(Ljava/lang/String;Z)V");
			// A Java String is made for p0; p1 needs no conversion.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The bool goes in the second slot, after the string, as the signature orders
				// them.
				__args [1] = new JValue (p1);

				// Exact types dispatch virtually, and managed subclasses reach the base Java
				// method non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeGetMarker_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeGetMarker", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				// The Java String for p0 is freed after the call, whatever its outcome.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to executeSyncLocalMarkers, which takes a boolean and an
		/// IMarkerProgressListener.
		/// </summary>
		static Delegate cb_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_;
#pragma warning disable 0169
		static Delegate GetExecuteSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_Handler ()
		{
			if (cb_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ == null)
				cb_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_ExecuteSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_);
			return cb_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_;
		}

		/// <summary>
		/// The bool comes first in this signature, so it arrives before the listener handle.
		/// </summary>
		static void n_ExecuteSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteSyncLocalMarkers (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeSyncLocalMarkers, cached on first use.
		/// </summary>
		static IntPtr id_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeSyncLocalMarkers' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.teltador.ar.recognition.data.IMarkerProgressListener']]"
		[Register ("executeSyncLocalMarkers", "(ZLcom/teltador/ar/recognition/data/IMarkerProgressListener;)V", "GetExecuteSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_Handler")]
		public virtual unsafe void ExecuteSyncLocalMarkers (bool p0, global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener p1)
		{
			if (id_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ == IntPtr.Zero)
				id_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_ = JNIEnv.GetMethodID (class_ref, "executeSyncLocalMarkers", "(ZLcom/teltador/ar/recognition/data/IMarkerProgressListener;)V");
			// Neither argument needs a local reference of its own, so the finally is empty.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Exact types use virtual dispatch; managed subclasses call the Java
				// implementation non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeSyncLocalMarkers_ZLcom_teltador_ar_recognition_data_IMarkerProgressListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeSyncLocalMarkers", "(ZLcom/teltador/ar/recognition/data/IMarkerProgressListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to executeSyncMarker, which takes a String and an
		/// ISyncMarkerCallback.
		/// </summary>
		static Delegate cb_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_;
#pragma warning disable 0169
		static Delegate GetExecuteSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_Handler ()
		{
			if (cb_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ == null)
				cb_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_);
			return cb_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_;
		}

		/// <summary>
		/// Converts the string and wraps the callback before handing both to the virtual method.
		/// </summary>
		static void n_ExecuteSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ISyncMarkerCallback is an interface, so GetObject yields a managed view of the Java
			// object that implements it.
			global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteSyncMarker (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeSyncMarker, cached on first use.
		/// </summary>
		static IntPtr id_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='executeSyncMarker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.ISyncMarkerCallback']]"
		[Register ("executeSyncMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/ISyncMarkerCallback;)V", "GetExecuteSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_Handler")]
		public virtual unsafe void ExecuteSyncMarker (string p0, global::Com.Teltador.AR.Recognition.Data.ISyncMarkerCallback p1)
		{
			if (id_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ == IntPtr.Zero)
				id_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_ = JNIEnv.GetMethodID (class_ref, "executeSyncMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/ISyncMarkerCallback;)V");
			// The Java String for p0 is created before the try so that its release in finally is
			// guaranteed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				// Exact types dispatch virtually; managed subclasses run RecognitionDataProvider's
				// Java code directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_executeSyncMarker_Ljava_lang_String_Lcom_teltador_ar_recognition_data_ISyncMarkerCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeSyncMarker", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/ISyncMarkerCallback;)V"), __args);
			} finally {
				// Releases the Java String after executeSyncMarker returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Unlike the other callbacks, this one returns a value, so its delegate is a Func ending
		/// in IntPtr rather than an Action.
		/// </summary>
		static Delegate cb_getDeepRecognitionModelData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeepRecognitionModelData_Ljava_lang_String_Handler ()
		{
			// Casts n_GetDeepRecognitionModelData to a Func whose three IntPtr inputs and IntPtr
			// result match the JNI shape.
			if (cb_getDeepRecognitionModelData_Ljava_lang_String_ == null)
				cb_getDeepRecognitionModelData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeepRecognitionModelData_Ljava_lang_String_);
			return cb_getDeepRecognitionModelData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GetDeepRecognitionModelData; the
		/// IntPtr result becomes the Java method's return value.
		/// </summary>
		static IntPtr n_GetDeepRecognitionModelData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The String argument is copied into a .NET string, and the caller keeps its own
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The DeepModel returned by the managed method is turned into a new local reference,
			// which JNI hands back to the Java caller as the method's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeepRecognitionModelData (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDeepRecognitionModelData, whose signature returns a DeepModel object.
		/// </summary>
		static IntPtr id_getDeepRecognitionModelData_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='getDeepRecognitionModelData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDeepRecognitionModelData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;", "GetGetDeepRecognitionModelData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.DeepModel GetDeepRecognitionModelData (string p0)
		{
			if (id_getDeepRecognitionModelData_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeepRecognitionModelData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeepRecognitionModelData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;");
			// The Java String for p0 is created before the try so that it is freed on every exit
			// path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Holds the wrapped result so that it can be returned from inside the try.
				global::Com.Teltador.AR.Recognition.Data.Models.DeepModel __ret;
				// For the exact type the Java method is called virtually; for a managed subclass
				// the non-virtual path runs RecognitionDataProvider's Java implementation. Either
				// way, the returned local reference is handed to the wrapper lookup through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallObjectMethod  (Handle, id_getDeepRecognitionModelData_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.DeepModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepRecognitionModelData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/DeepModel;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning inside the try still runs the finally, so the Java String for p0 is
				// freed after the result has been wrapped.
				return __ret;
			} finally {
				// Releases only the argument string; the returned DeepModel's reference was
				// already consumed by GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for loadLocalMarkerDatabaseOnStartup. Each of the three startup loaders that
		/// follow takes a single bool and has this same layout.
		/// </summary>
		static Delegate cb_loadLocalMarkerDatabaseOnStartup_Z;
#pragma warning disable 0169
		static Delegate GetLoadLocalMarkerDatabaseOnStartup_ZHandler ()
		{
			if (cb_loadLocalMarkerDatabaseOnStartup_Z == null)
				cb_loadLocalMarkerDatabaseOnStartup_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LoadLocalMarkerDatabaseOnStartup_Z);
			return cb_loadLocalMarkerDatabaseOnStartup_Z;
		}

		/// <summary>
		/// The bool needs no conversion; only the this handle is turned into a managed object.
		/// </summary>
		static void n_LoadLocalMarkerDatabaseOnStartup_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadLocalMarkerDatabaseOnStartup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for loadLocalMarkerDatabaseOnStartup, signature (Z)V.
		/// </summary>
		static IntPtr id_loadLocalMarkerDatabaseOnStartup_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='loadLocalMarkerDatabaseOnStartup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("loadLocalMarkerDatabaseOnStartup", "(Z)V", "GetLoadLocalMarkerDatabaseOnStartup_ZHandler")]
		public virtual unsafe void LoadLocalMarkerDatabaseOnStartup (bool p0)
		{
			if (id_loadLocalMarkerDatabaseOnStartup_Z == IntPtr.Zero)
				id_loadLocalMarkerDatabaseOnStartup_Z = JNIEnv.GetMethodID (class_ref, "loadLocalMarkerDatabaseOnStartup", "(Z)V");
			try {
				// A single primitive argument needs no local reference, so nothing is released
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Exact types dispatch virtually; managed subclasses call the base Java method
				// non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadLocalMarkerDatabaseOnStartup_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalMarkerDatabaseOnStartup", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for loadLocalMarkers3DOnStartup, cached independently of the database
		/// loader's.
		/// </summary>
		static Delegate cb_loadLocalMarkers3DOnStartup_Z;
#pragma warning disable 0169
		static Delegate GetLoadLocalMarkers3DOnStartup_ZHandler ()
		{
			if (cb_loadLocalMarkers3DOnStartup_Z == null)
				cb_loadLocalMarkers3DOnStartup_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LoadLocalMarkers3DOnStartup_Z);
			return cb_loadLocalMarkers3DOnStartup_Z;
		}

		/// <summary>
		/// Forwards the bool to the possibly overridden LoadLocalMarkers3DOnStartup.
		/// </summary>
		static void n_LoadLocalMarkers3DOnStartup_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadLocalMarkers3DOnStartup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for loadLocalMarkers3DOnStartup, kept in its own static field.
		/// </summary>
		static IntPtr id_loadLocalMarkers3DOnStartup_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='loadLocalMarkers3DOnStartup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("loadLocalMarkers3DOnStartup", "(Z)V", "GetLoadLocalMarkers3DOnStartup_ZHandler")]
		public virtual unsafe void LoadLocalMarkers3DOnStartup (bool p0)
		{
			if (id_loadLocalMarkers3DOnStartup_Z == IntPtr.Zero)
				id_loadLocalMarkers3DOnStartup_Z = JNIEnv.GetMethodID (class_ref, "loadLocalMarkers3DOnStartup", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Follows the same dispatch choice as the other bool loaders, against the
				// loadLocalMarkers3DOnStartup name.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadLocalMarkers3DOnStartup_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalMarkers3DOnStartup", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for loadLocalMarkersOnStartup, the third single-bool loader.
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
		/// Unwraps this and forwards the bool to LoadLocalMarkersOnStartup.
		/// </summary>
		static void n_LoadLocalMarkersOnStartup_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadLocalMarkersOnStartup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for loadLocalMarkersOnStartup, cached on first use.
		/// </summary>
		static IntPtr id_loadLocalMarkersOnStartup_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='loadLocalMarkersOnStartup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("loadLocalMarkersOnStartup", "(Z)V", "GetLoadLocalMarkersOnStartup_ZHandler")]
		public virtual unsafe void LoadLocalMarkersOnStartup (bool p0)
		{
			if (id_loadLocalMarkersOnStartup_Z == IntPtr.Zero)
				id_loadLocalMarkersOnStartup_Z = JNIEnv.GetMethodID (class_ref, "loadLocalMarkersOnStartup", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Exact types use virtual dispatch; managed subclasses call the Java
				// implementation directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadLocalMarkersOnStartup_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalMarkersOnStartup", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to saveLocalMarker, which takes a Marker and two booleans.
		/// </summary>
		static Delegate cb_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ;
#pragma warning disable 0169
		static Delegate GetSaveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZHandler ()
		{
			if (cb_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ == null)
				cb_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_SaveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ);
			return cb_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ;
		}

		/// <summary>
		/// Only the Marker handle is converted; the two bools arrive as values.
		/// </summary>
		static void n_SaveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Marker is wrapped with DoNotTransfer, so the Java caller keeps ownership of its
			// reference.
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveLocalMarker (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for saveLocalMarker with signature
		/// (Lcom/teltador/ar/recognition/data/models/Marker;ZZ)V.
		/// </summary>
		static IntPtr id_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='saveLocalMarker' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.recognition.data.models.Marker'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("saveLocalMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;ZZ)V", "GetSaveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZHandler")]
		public virtual unsafe void SaveLocalMarker (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0, bool p1, bool p2)
		{
			if (id_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ == IntPtr.Zero)
				id_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ = JNIEnv.GetMethodID (class_ref, "saveLocalMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;ZZ)V");
			try {
				// Three slots: the Marker handle, then two booleans in the ZZ order of the
				// signature. Because both have the same type, swapping p1 and p2 would not be
				// caught and would pass the flags the wrong way round.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Exact types dispatch virtually; managed subclasses reach the base Java method
				// non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveLocalMarker_Lcom_teltador_ar_recognition_data_models_Marker_ZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveLocalMarker", "(Lcom/teltador/ar/recognition/data/models/Marker;ZZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Static like SyncMarkers and not overridable from Java, so there is no delegate and the
		/// connector is empty.
		/// </summary>
		static IntPtr id_saveLocalMarkerFile_Landroid_content_Context_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider']/method[@name='saveLocalMarkerFile' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[Register ("saveLocalMarkerFile", "(Landroid/content/Context;Ljava/lang/String;[B)V", "")]
		public static unsafe void SaveLocalMarkerFile (global::Android.Content.Context p0, string p1, byte[] p2)
		{
			// Resolved with GetStaticMethodID against class_ref.
			if (id_saveLocalMarkerFile_Landroid_content_Context_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_saveLocalMarkerFile_Landroid_content_Context_Ljava_lang_String_arrayB = JNIEnv.GetStaticMethodID (class_ref, "saveLocalMarkerFile", "(Landroid/content/Context;Ljava/lang/String;[B)V");
			// p1 becomes a Java String and p2 a new Java byte[] holding a copy of the managed
			// bytes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Invoked statically; no instance and no ThresholdType check are involved.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_saveLocalMarkerFile_Landroid_content_Context_Ljava_lang_String_arrayB, __args);
			} finally {
				// The String is always deleted; the byte array is handled below only when p2 is
				// non-null.
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					// Copying back means that bytes the Java method changed in its array are
					// written into the caller's p2, overwriting its contents.
					JNIEnv.CopyArray (native_p2, p2);
					// The Java byte array is freed only after its contents have been copied out.
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.DownloadDeepModel']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$DownloadDeepModel", DoNotGenerateAcw=true)]
		public class DownloadDeepModel : global::Java.Lang.Object, global::Com.Teltador.Net.IDownloadManagerCallback {
			/// <summary>
			/// Declaring its own field means that unqualified java_class_handle and class_ref
			/// inside this class refer to the nested Java class, not to the enclosing
			/// RecognitionDataProvider's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// The $ in the name is the JNI form of a Java nested class. Every ID lookup inside
			/// DownloadDeepModel uses this class_ref.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$DownloadDeepModel", ref java_class_handle);
				}
			}

			/// <summary>
			/// Makes non-virtual calls from managed subclasses target the nested Java class's
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() before each call to choose between virtual and non-virtual
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DownloadDeepModel); }
			}

			/// <summary>
			/// The only constructor wraps an existing Java handle; nothing here creates a new Java
			/// DownloadDeepModel.
			/// </summary>
			protected DownloadDeepModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Each nested class has its own static cb_execute and id_execute, separate from those
			/// of its siblings with the same names.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			/// <summary>
			/// Connector for execute, named in the Register attribute on Execute.
			/// </summary>
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Recovers the managed DownloadDeepModel for the Java this and calls its possibly
			/// overridden Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.DownloadDeepModel __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.DownloadDeepModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute on the nested Java class, not on RecognitionDataProvider.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.DownloadDeepModel']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				// Resolved against DownloadDeepModel's class_ref, so the ID is valid only for this
				// nested Java class.
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types dispatch virtually; managed subclasses call DownloadDeepModel's
					// Java execute non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for onError, which takes a Java exception as its single handle
			/// argument.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Wraps both handles without taking ownership and forwards the exception to OnError.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.DownloadDeepModel __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.DownloadDeepModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java exception is wrapped as Java.Lang.Exception. It is not thrown here,
				// only passed to OnError as a value.
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onError, cached on first use.
			/// </summary>
			static IntPtr id_onError_Ljava_lang_Exception_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.DownloadDeepModel']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The exception object's handle goes into the single slot, and no local
					// reference is made.
					__args [0] = new JValue (p0);

					// The same dispatch choice as Execute, applied to onError.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onError_Ljava_lang_Exception_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// The progress callback carries one int by value, so the delegate converts no handle
			/// for it.
			/// </summary>
			static Delegate cb_onProgress_I;
#pragma warning disable 0169
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			/// <summary>
			/// Passes the int straight through to the possibly overridden OnProgress.
			/// </summary>
			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.DownloadDeepModel __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.DownloadDeepModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onProgress, signature (I)V.
			/// </summary>
			static IntPtr id_onProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.DownloadDeepModel']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onProgress", "(I)V", "GetOnProgress_IHandler")]
			public virtual unsafe void OnProgress (int p0)
			{
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int reaches Java unchanged; this code imposes no range on it.
					__args [0] = new JValue (p0);

					// Exact types dispatch virtually; managed subclasses reach the Java onProgress
					// non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgress", "(I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for onSuccess, which takes a DownloadResponseInfo.
			/// </summary>
			static Delegate cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler ()
			{
				if (cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == null)
					cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_);
				return cb_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			}

			/// <summary>
			/// Unwraps this and the response info, then calls OnSuccess.
			/// </summary>
			static void n_OnSuccess_Lcom_teltador_net_DownloadResponseInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.DownloadDeepModel __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.DownloadDeepModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DownloadResponseInfo comes from the Com.Teltador.Net namespace, matching the
				// com/teltador/net path in the signature.
				global::Com.Teltador.Net.DownloadResponseInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.Net.DownloadResponseInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onSuccess, cached on first use.
			/// </summary>
			static IntPtr id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.DownloadDeepModel']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
			[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler")]
			public virtual unsafe void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0)
			{
				if (id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ == IntPtr.Zero)
					id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The DownloadResponseInfo handle is passed as is, with nothing to release.
					__args [0] = new JValue (p0);

					// The same dispatch choice as the other DownloadDeepModel methods.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lcom_teltador_net_DownloadResponseInfo_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.FindMarkerRequest']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$FindMarkerRequest", DoNotGenerateAcw=true)]
		public class FindMarkerRequest : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
			/// <summary>
			/// This nested class's own class handle cache, separate from the one in
			/// DownloadDeepModel.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Points every lookup in FindMarkerRequest at
			/// RecognitionDataProvider$FindMarkerRequest.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$FindMarkerRequest", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for non-virtual calls made by managed subclasses of FindMarkerRequest.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Used to tell an exact FindMarkerRequest from a managed subclass before each call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (FindMarkerRequest); }
			}

			/// <summary>
			/// Wraps an existing Java FindMarkerRequest; no constructor here creates one.
			/// </summary>
			protected FindMarkerRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for Java calls to execute on a FindMarkerRequest peer.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Recovers the managed FindMarkerRequest and calls its possibly overridden Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.FindMarkerRequest __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.FindMarkerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute on RecognitionDataProvider$FindMarkerRequest, not shared with the
			/// other nested classes.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.FindMarkerRequest']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types dispatch virtually; managed subclasses call the nested Java
					// class's execute non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for onRensponse, which takes one CloudResponse handle. The name
			/// onRensponse must match the Java method exactly, both in the Register attribute and
			/// in both lookups.
			/// </summary>
			static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
			static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
			{
				if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
					cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
				return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			}

			/// <summary>
			/// Wraps this and the CloudResponse, keeping ownership of both with the Java caller.
			/// </summary>
			static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.FindMarkerRequest __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.FindMarkerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The CloudResponse handle is wrapped without transfer, because Java still holds
				// it for the call.
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRensponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRensponse on FindMarkerRequest.
			/// </summary>
			static IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.FindMarkerRequest']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
			[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler")]
			public virtual unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
			{
				if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
					id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The CloudResponse handle fills the single slot, and no local reference is
					// created.
					__args [0] = new JValue (p0);

					// The same virtual-versus-non-virtual choice as execute.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.FindSimilarMarkersRequest']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$FindSimilarMarkersRequest", DoNotGenerateAcw=true)]
		public class FindSimilarMarkersRequest : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
			/// <summary>
			/// Class handle cache for RecognitionDataProvider$FindSimilarMarkersRequest.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Routes every lookup in this class to the nested Java class named below.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$FindSimilarMarkersRequest", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class whose own code managed subclasses run through non-virtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to choose the dispatch path in Execute and OnRensponse.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (FindSimilarMarkersRequest); }
			}

			/// <summary>
			/// Wraps an existing Java object; the transfer argument decides who owns javaReference.
			/// </summary>
			protected FindSimilarMarkersRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for execute, separate from FindMarkerRequest's field of the same
			/// name.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Unwraps the Java this and runs the possibly overridden Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.FindSimilarMarkersRequest __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.FindSimilarMarkersRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute, looked up against this nested class.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.FindSimilarMarkersRequest']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types dispatch virtually; managed subclasses call the Java execute
					// non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onRensponse on FindSimilarMarkersRequest, with the same shape as in
			/// FindMarkerRequest.
			/// </summary>
			static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
			static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
			{
				if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
					cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
				return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			}

			/// <summary>
			/// Converts this and the CloudResponse to wrappers without ownership and forwards them.
			/// </summary>
			static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.FindSimilarMarkersRequest __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.FindSimilarMarkersRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRensponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRensponse, resolved against FindSimilarMarkersRequest's class.
			/// </summary>
			static IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.FindSimilarMarkersRequest']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
			[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler")]
			public virtual unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
			{
				if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
					id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The CloudResponse is passed by handle, with nothing to free afterwards.
					__args [0] = new JValue (p0);

					// The usual dispatch choice, against the nested Java class.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.GetCameraParamFromServer']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$GetCameraParamFromServer", DoNotGenerateAcw=true)]
		public class GetCameraParamFromServer : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
			/// <summary>
			/// Class handle cache for RecognitionDataProvider$GetCameraParamFromServer.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class on first use and returns the cached handle
			/// afterwards.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$GetCameraParamFromServer", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual target class for managed subclasses of GetCameraParamFromServer.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies an exact GetCameraParamFromServer wrapper, for which virtual dispatch is
			/// used.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (GetCameraParamFromServer); }
			}

			/// <summary>
			/// Wraps a Java object created elsewhere.
			/// </summary>
			protected GetCameraParamFromServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for execute in GetCameraParamFromServer.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Forwards a Java call to execute into the managed Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetCameraParamFromServer __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetCameraParamFromServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute on the GetCameraParamFromServer Java class.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.GetCameraParamFromServer']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types call execute virtually; managed subclasses call it non-virtually
					// on the nested Java class.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onRensponse, which takes a single CloudResponse handle.
			/// </summary>
			static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
			static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
			{
				if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
					cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
				return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			}

			/// <summary>
			/// Unwraps both handles without ownership before calling OnRensponse.
			/// </summary>
			static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetCameraParamFromServer __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetCameraParamFromServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The CloudResponse wrapper is built with DoNotTransfer, so the Java caller's
				// reference is left alone.
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRensponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRensponse on GetCameraParamFromServer.
			/// </summary>
			static IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.GetCameraParamFromServer']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
			[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler")]
			public virtual unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
			{
				if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
					id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// Dispatch here follows the same exact-type test as Execute.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.GetDeepModel']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$GetDeepModel", DoNotGenerateAcw=true)]
		public class GetDeepModel : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
			/// <summary>
			/// Class handle cache for RecognitionDataProvider$GetDeepModel.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Every lookup in GetDeepModel goes through this property, not through the enclosing
			/// class's.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$GetDeepModel", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual target used when a managed subclass calls the base behaviour.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() before each call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (GetDeepModel); }
			}

			/// <summary>
			/// Wraps an existing Java GetDeepModel; no constructor here creates a new one.
			/// </summary>
			protected GetDeepModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for execute in GetDeepModel.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Recovers the managed GetDeepModel and calls Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetDeepModel __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetDeepModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute on the GetDeepModel Java class.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.GetDeepModel']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types dispatch virtually; managed subclasses call the nested Java
					// class non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onRensponse on GetDeepModel.
			/// </summary>
			static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
			static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
			{
				if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
					cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
				return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			}

			/// <summary>
			/// Converts the handles to wrappers and forwards the CloudResponse.
			/// </summary>
			static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetDeepModel __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetDeepModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The wrapper does not take ownership of the CloudResponse reference.
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRensponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRensponse, cached on first use.
			/// </summary>
			static IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.GetDeepModel']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
			[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler")]
			public virtual unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
			{
				if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
					id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// Follows the same dispatch choice as Execute.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.GetMarker']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$GetMarker", DoNotGenerateAcw=true)]
		public class GetMarker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
			/// <summary>
			/// Class handle cache for RecognitionDataProvider$GetMarker.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Points every lookup in GetMarker at the nested Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$GetMarker", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual target class for managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies exact GetMarker wrappers, which use virtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (GetMarker); }
			}

			/// <summary>
			/// Wraps an existing Java GetMarker object.
			/// </summary>
			protected GetMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for execute in GetMarker.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Unwraps the Java this and calls the possibly overridden Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetMarker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute on the GetMarker Java class.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.GetMarker']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types call execute virtually; managed subclasses call it
					// non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onRensponse on GetMarker.
			/// </summary>
			static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
			static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
			{
				if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
					cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
				return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			}

			/// <summary>
			/// Wraps this and the CloudResponse without ownership, then calls OnRensponse.
			/// </summary>
			static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetMarker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.GetMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRensponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRensponse on GetMarker.
			/// </summary>
			static IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.GetMarker']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
			[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler")]
			public virtual unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
			{
				if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
					id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// Follows the same dispatch choice as execute.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncLocalMarkers']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$SyncLocalMarkers", DoNotGenerateAcw=true)]
		public class SyncLocalMarkers : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
			/// <summary>
			/// Class handle cache for RecognitionDataProvider$SyncLocalMarkers.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class once, on first use.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$SyncLocalMarkers", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for non-virtual calls from managed subclasses of SyncLocalMarkers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to choose virtual or non-virtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SyncLocalMarkers); }
			}

			/// <summary>
			/// Wraps an existing Java SyncLocalMarkers object.
			/// </summary>
			protected SyncLocalMarkers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for execute in SyncLocalMarkers.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Forwards a Java call to execute into the managed Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncLocalMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncLocalMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute on the SyncLocalMarkers Java class.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncLocalMarkers']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types dispatch virtually; managed subclasses call the Java execute
					// directly.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onRensponse on SyncLocalMarkers.
			/// </summary>
			static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
			static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
			{
				if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
					cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
				return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			}

			/// <summary>
			/// Converts both handles without ownership and calls OnRensponse.
			/// </summary>
			static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncLocalMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncLocalMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRensponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRensponse on SyncLocalMarkers.
			/// </summary>
			static IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncLocalMarkers']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
			[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler")]
			public virtual unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
			{
				if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
					id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// Follows the same dispatch choice as Execute.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncLocalMarkersProcessMarkers']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$SyncLocalMarkersProcessMarkers", DoNotGenerateAcw=true)]
		public class SyncLocalMarkersProcessMarkers : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
			/// <summary>
			/// Class handle cache for RecognitionDataProvider$SyncLocalMarkersProcessMarkers.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Every lookup in this class resolves against the nested Java class named here.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$SyncLocalMarkersProcessMarkers", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual target for managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies exact SyncLocalMarkersProcessMarkers wrappers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SyncLocalMarkersProcessMarkers); }
			}

			/// <summary>
			/// Wraps an existing Java object; no constructor here creates one.
			/// </summary>
			protected SyncLocalMarkersProcessMarkers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for execute in SyncLocalMarkersProcessMarkers.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Unwraps the Java this and runs Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncLocalMarkersProcessMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncLocalMarkersProcessMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute on this nested Java class.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncLocalMarkersProcessMarkers']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types call execute virtually; managed subclasses call it
					// non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onRensponse on SyncLocalMarkersProcessMarkers.
			/// </summary>
			static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
			static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
			{
				if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
					cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
				return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			}

			/// <summary>
			/// Wraps both handles without ownership and forwards the CloudResponse.
			/// </summary>
			static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncLocalMarkersProcessMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncLocalMarkersProcessMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRensponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRensponse, cached on first use.
			/// </summary>
			static IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncLocalMarkersProcessMarkers']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
			[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler")]
			public virtual unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
			{
				if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
					id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// Follows the same dispatch choice as Execute.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncMarker']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$SyncMarker", DoNotGenerateAcw=true)]
		public class SyncMarker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
			/// <summary>
			/// Class handle cache for RecognitionDataProvider$SyncMarker.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Routes every lookup in SyncMarker to the nested Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$SyncMarker", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for non-virtual calls from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() before each call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SyncMarker); }
			}

			/// <summary>
			/// Wraps an existing Java SyncMarker object.
			/// </summary>
			protected SyncMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for execute in SyncMarker.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Recovers the managed SyncMarker and calls Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncMarker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute on the SyncMarker Java class.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncMarker']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types dispatch virtually; managed subclasses call the nested Java
					// class non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onRensponse on SyncMarker.
			/// </summary>
			static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
			static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
			{
				if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
					cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
				return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			}

			/// <summary>
			/// Unwraps this and the CloudResponse, then calls OnRensponse.
			/// </summary>
			static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncMarker __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRensponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRensponse on SyncMarker.
			/// </summary>
			static IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncMarker']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
			[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler")]
			public virtual unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
			{
				if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
					id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// Follows the same dispatch choice as Execute.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncMarkersProcessMarkers']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/RecognitionDataProvider$SyncMarkersProcessMarkers", DoNotGenerateAcw=true)]
		public class SyncMarkersProcessMarkers : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IDownloadCallback {
			/// <summary>
			/// Class handle cache for RecognitionDataProvider$SyncMarkersProcessMarkers.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class on first use and returns the cached handle after
			/// that.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/data/RecognitionDataProvider$SyncMarkersProcessMarkers", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual target class for managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies exact SyncMarkersProcessMarkers wrappers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SyncMarkersProcessMarkers); }
			}

			/// <summary>
			/// Wraps an existing Java SyncMarkersProcessMarkers object.
			/// </summary>
			protected SyncMarkersProcessMarkers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for execute, separate from the same-named fields in the sibling
			/// classes.
			/// </summary>
			static Delegate cb_execute;
#pragma warning disable 0169
			static Delegate GetExecuteHandler ()
			{
				if (cb_execute == null)
					cb_execute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Execute);
				return cb_execute;
			}

			/// <summary>
			/// Forwards a Java call to execute into the managed Execute.
			/// </summary>
			static void n_Execute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncMarkersProcessMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncMarkersProcessMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Execute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// ID of execute on the SyncMarkersProcessMarkers Java class.
			/// </summary>
			static IntPtr id_execute;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncMarkersProcessMarkers']/method[@name='execute' and count(parameter)=0]"
			[Register ("execute", "()V", "GetExecuteHandler")]
			public virtual void Execute ()
			{
				if (id_execute == IntPtr.Zero)
					id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()V");
				try {

					// Exact types dispatch virtually; managed subclasses call the Java execute
					// non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onRensponse on SyncMarkersProcessMarkers.
			/// </summary>
			static Delegate cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
#pragma warning disable 0169
			static Delegate GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler ()
			{
				if (cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == null)
					cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_);
				return cb_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			}

			/// <summary>
			/// Wraps both handles without taking ownership and forwards the CloudResponse.
			/// </summary>
			static void n_OnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncMarkersProcessMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.RecognitionDataProvider.SyncMarkersProcessMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRensponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onRensponse, cached on first use.
			/// </summary>
			static IntPtr id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='RecognitionDataProvider.SyncMarkersProcessMarkers']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
			[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler")]
			public virtual unsafe void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0)
			{
				// Resolved against this nested class's class_ref, so it cannot be reused with a
				// sibling class.
				if (id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ == IntPtr.Zero)
					id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_ = JNIEnv.GetMethodID (class_ref, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// Follows the same dispatch choice as Execute, the last instance of the
					// pattern in this file.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V"), __args);
				} finally {
				}
			}

		}
	}
}
