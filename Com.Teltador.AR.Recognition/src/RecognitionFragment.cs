/*
 * Exposes a Java fragment class to C# through JNI. Each member forwards to a Java field or method
 * of com/teltador/ar/recognition/RecognitionFragment, which is looked up by name and signature on
 * first use and cached in a static IntPtr. Instance calls compare GetType() with ThresholdType to
 * choose between a virtual call and a nonvirtual call on the Java base, so a C# subclass can
 * override a member and still reach the Java code through base. For each virtual member, a static
 * handler method builds a delegate around an n_ method that takes Java's call, turns the raw
 * handles into managed objects and calls the member. Static members call Java statics directly,
 * and five protected properties read and write Java instance fields by field ID.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.App;
using Android.Content;
using Com.Teltador.AR.Recognition.Items;
using Android.Content.Res;
using Com.Teltador.AR.Recognition.Data;

namespace Com.Teltador.AR.Recognition
{
	/// <summary>
	/// Maps this managed class to the Java class named in the attribute. DoNotGenerateAcw = true
	/// tells the Android build not to emit a Java callable wrapper for this type, because a Java
	/// class with this name already exists. It also implements View.IOnTouchListener, so an
	/// instance can be passed wherever Android expects a touch listener, and the touch call lands
	/// in OnTouch below.
	/// </summary>
	[Register("com/teltador/ar/recognition/RecognitionFragment", DoNotGenerateAcw = true)]
	public class RecognitionFragment : global::Android.App.Fragment, global::Android.Views.View.IOnTouchListener
	{
		/// <summary>
		/// Cached JNI field IDs, one per wrapped Java field. Each stays IntPtr.Zero until its
		/// property is first read or written, and the same ID is then reused for every instance,
		/// because a field ID belongs to the class rather than to an object.
		/// </summary>
		static IntPtr _fragmentView_jfieldId;
		static IntPtr _recognitionManager_jfieldId;
		static IntPtr asset_manager_jfieldId;
		static IntPtr requestedRecognitionCallback_jfieldId;
		static IntPtr requestedRecognitionOptions_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='_fragmentView']"
		[Register("_fragmentView")]
		protected global::Android.Views.View FragmentView {
			// Reads the Java field _fragmentView, typed android.view.View, from the Java object
			// behind Handle. If the Java field holds null, GetObject gets a zero handle and the
			// property returns null.
			get {
				// Lazy lookup: the field is resolved against class_ref by exact name and JNI type
				// descriptor. If the Java class has no such field, GetFieldID fails here instead
				// of at class load.
				if (_fragmentView_jfieldId == System.IntPtr.Zero)
					_fragmentView_jfieldId = JNIEnv.GetFieldID (class_ref, "_fragmentView", "Landroid/view/View;");
				// GetObjectField returns a new JNI local reference, and the next line takes
				// ownership of it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _fragmentView_jfieldId);
				// TransferLocalRef makes the wrapper release the local reference after it finds or
				// creates the managed peer, so repeated reads do not pile up local references on
				// the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field. Assigning null stores a Java null, because a null managed
			// value gives a zero handle.
			set {
				if (_fragmentView_jfieldId == System.IntPtr.Zero)
					_fragmentView_jfieldId = JNIEnv.GetFieldID (class_ref, "_fragmentView", "Landroid/view/View;");
				// ToLocalJniHandle gives a local reference that this setter owns, not the peer's
				// own handle, so it must be released after use.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The try/finally ensures the local reference from the line above is deleted even
				// when SetField throws.
				try {
					JNIEnv.SetField (Handle, _fragmentView_jfieldId, native_value);
				} finally {
					// Releasing the local reference does not clear the field; the Java field keeps
					// its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='_recognitionManager']"
		[Register("_recognitionManager")]
		protected RecognitionManager RecognitionManager {
			// Same read pattern as FragmentView, for the Java field _recognitionManager of type
			// com/teltador/ar/recognition/RecognitionManager. The descriptor must match the Java
			// field's declared type exactly, or the ID lookup fails.
			get {
				if (_recognitionManager_jfieldId == System.IntPtr.Zero)
					_recognitionManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_recognitionManager", "Lcom/teltador/ar/recognition/RecognitionManager;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _recognitionManager_jfieldId);
				return global::Java.Lang.Object.GetObject<RecognitionManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a RecognitionManager into the Java field through a local reference that is
			// released in the finally block.
			set {
				if (_recognitionManager_jfieldId == System.IntPtr.Zero)
					_recognitionManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_recognitionManager", "Lcom/teltador/ar/recognition/RecognitionManager;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _recognitionManager_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='asset_manager']"
		[Register("asset_manager")]
		protected global::Android.Content.Res.AssetManager AssetManager {
			// Reads the Java field asset_manager. The Java name keeps its underscore while the C#
			// property is AssetManager, so renaming either side breaks the GetFieldID lookup.
			get {
				if (asset_manager_jfieldId == System.IntPtr.Zero)
					asset_manager_jfieldId = JNIEnv.GetFieldID (class_ref, "asset_manager", "Landroid/content/res/AssetManager;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, asset_manager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.AssetManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes asset_manager using the same acquire, set and release sequence as the other
			// field setters.
			set {
				if (asset_manager_jfieldId == System.IntPtr.Zero)
					asset_manager_jfieldId = JNIEnv.GetFieldID (class_ref, "asset_manager", "Landroid/content/res/AssetManager;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, asset_manager_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='requestedRecognitionCallback']"
		[Register("requestedRecognitionCallback")]
		protected IRecognitionListener RequestedRecognitionCallback {
			// Reads requestedRecognitionCallback, declared on the Java side with the
			// IRecognitionListener interface type. GetObject then gives back a managed
			// IRecognitionListener for whatever Java object the field holds.
			get {
				if (requestedRecognitionCallback_jfieldId == System.IntPtr.Zero)
					requestedRecognitionCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "requestedRecognitionCallback", "Lcom/teltador/ar/recognition/IRecognitionListener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, requestedRecognitionCallback_jfieldId);
				return global::Java.Lang.Object.GetObject<IRecognitionListener> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the stored listener. Java code that reads this field sees the new object on
			// its next read.
			set {
				if (requestedRecognitionCallback_jfieldId == System.IntPtr.Zero)
					requestedRecognitionCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "requestedRecognitionCallback", "Lcom/teltador/ar/recognition/IRecognitionListener;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, requestedRecognitionCallback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='requestedRecognitionOptions']"
		[Register("requestedRecognitionOptions")]
		protected RecognitionOptions RequestedRecognitionOptions {
			// Reads the Java field requestedRecognitionOptions as a managed RecognitionOptions, or
			// null when the Java field is unset.
			get {
				if (requestedRecognitionOptions_jfieldId == System.IntPtr.Zero)
					requestedRecognitionOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "requestedRecognitionOptions", "Lcom/teltador/ar/recognition/RecognitionOptions;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, requestedRecognitionOptions_jfieldId);
				return global::Java.Lang.Object.GetObject<RecognitionOptions> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes requestedRecognitionOptions. Like every field setter here, it writes the
			// field directly and runs no Java method on the way.
			set {
				if (requestedRecognitionOptions_jfieldId == System.IntPtr.Zero)
					requestedRecognitionOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "requestedRecognitionOptions", "Lcom/teltador/ar/recognition/RecognitionOptions;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, requestedRecognitionOptions_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills in on the first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field lookup in this class resolves against this Java class. FindClass
		/// with a ref argument reuses java_class_handle once it is set, instead of searching the
		/// class by name again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the dispatch checks: when the runtime type is a subclass, calls go nonvirtually
		/// to this Java class so that the Java base implementation runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The type the dispatch checks compare GetType() against. An exact match means the object
		/// is a plain RecognitionFragment, so a normal virtual JNI call is correct.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionFragment); }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses it when a Java RecognitionFragment
		/// reaches managed code, and transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected RecognitionFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. It is only used when the object
		/// being built is exactly RecognitionFragment.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/constructor[@name='RecognitionFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RecognitionFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first and the
			// runtime is attaching this managed peer to it; creating a second Java object would
			// then be wrong, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object must be an instance of that subclass's own
				// Java type so that Java calls reach its overrides. For that reason the instance
				// is created from GetType() instead of from class_ref.
				if (GetType () != typeof (RecognitionFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object that
					// StartCreateInstance allocated and that SetHandle has already bound. The
					// handle must be set first, so that Java callbacks made during construction
					// find this managed peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Plain RecognitionFragment path: it resolves the ()V constructor on the Java
				// class once and reuses the ID afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step creation as the subclass path, with a class and method ID instead
				// of a type and signature string.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID of the Java constructor that takes an android.content.Context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/constructor[@name='RecognitionFragment' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RecognitionFragment (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor when a Java object is already
			// bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JValue slot on the stack for the single constructor argument. It only has to
				// live until the Java constructor returns, which happens inside this method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The argument array is filled before this branch, so the subclass path and the
				// direct path pass the same Context to Java.
				if (GetType () != typeof (RecognitionFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Passing the same __args again means the Java constructor receives the
					// Context given by the caller.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cached after its first creation, so Java's registration for GetAppPath binds to
		/// a single delegate.
		/// </summary>
		static Delegate cb_GetAppPath;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AppPath. The runtime calls it
		/// to get the delegate that Java's GetAppPath forwards to when a managed subclass overrides
		/// AppPath.
		/// </summary>
		static Delegate GetGetAppPathHandler ()
		{
			// CreateDelegate wraps n_GetAppPath so that a managed exception thrown during the
			// callback is handled before control goes back to Java, instead of unwinding through
			// the JNI frame.
			if (cb_GetAppPath == null)
				cb_GetAppPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppPath);
			return cb_GetAppPath;
		}

		/// <summary>
		/// Entry point for calls that come from Java. jnienv and native__this are raw JNI pointers,
		/// and the return value is a raw jstring handle.
		/// </summary>
		static IntPtr n_GetAppPath (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference to this object belongs to the JNI caller, so the
			// wrapper must not release it.
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the possibly overridden AppPath and converts the managed string into a new
			// Java string, which Java receives as the method's return value.
			return JNIEnv.NewString (__this.AppPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual call to GetAppPath on plain RecognitionFragment
		/// instances.
		/// </summary>
		static IntPtr id_GetAppPath;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='GetAppPath' and count(parameter)=0]"
		public virtual unsafe string AppPath {
			// The Java method name is GetAppPath with a capital G, and the lookup below uses that
			// exact name.
			[Register ("GetAppPath", "()Ljava/lang/String;", "GetGetAppPathHandler")]
			get {
				if (id_GetAppPath == IntPtr.Zero)
					id_GetAppPath = JNIEnv.GetMethodID (class_ref, "GetAppPath", "()Ljava/lang/String;");
				try {

					// Example: a subclass that overrides AppPath and calls base.AppPath arrives
					// here with GetType() not equal to ThresholdType. A virtual JNI call would
					// then go to the subclass's Java type, back into the override, and recurse.
					// The nonvirtual call on ThresholdClass runs the Java base method instead. The
					// method ID on that path is looked up again on every call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetAppPath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetAppPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCameraOrientation callbacks that come from Java.
		/// </summary>
		static Delegate cb_getCameraOrientation;
#pragma warning disable 0169
		static Delegate GetGetCameraOrientationHandler ()
		{
			if (cb_getCameraOrientation == null)
				cb_getCameraOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCameraOrientation);
			return cb_getCameraOrientation;
		}

		/// <summary>
		/// Returns the possibly overridden int property directly; a C# int maps to jint, so no
		/// conversion is needed.
		/// </summary>
		static int n_GetCameraOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraOrientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getCameraOrientation, a method with no arguments that returns a Java int.
		/// </summary>
		static IntPtr id_getCameraOrientation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='getCameraOrientation' and count(parameter)=0]"
		public virtual unsafe int CameraOrientation {
			[Register ("getCameraOrientation", "()I", "GetGetCameraOrientationHandler")]
			get {
				if (id_getCameraOrientation == IntPtr.Zero)
					id_getCameraOrientation = JNIEnv.GetMethodID (class_ref, "getCameraOrientation", "()I");
				try {

					// Subclass calls go to the Java base method through the nonvirtual branch, as
					// for AppPath.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCameraOrientation);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraOrientation", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of a Java static method, resolved with GetStaticMethodID because this getter
		/// has no instance.
		/// </summary>
		static IntPtr id_getCurrentMarker;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='getCurrentMarker' and count(parameter)=0]"
		public static unsafe global::Com.Teltador.AR.Recognition.Items.Marker CurrentMarker {
			[Register ("getCurrentMarker", "()Lcom/teltador/ar/recognition/items/Marker;", "GetGetCurrentMarkerHandler")]
			get {
				if (id_getCurrentMarker == IntPtr.Zero)
					id_getCurrentMarker = JNIEnv.GetStaticMethodID (class_ref, "getCurrentMarker", "()Lcom/teltador/ar/recognition/items/Marker;");
				try {
				// The returned local reference is handed to the wrapper with TransferLocalRef; a
				// null return from Java gives a null Marker.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentMarker), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getter half of FocusMode.
		/// </summary>
		static Delegate cb_getFocusMode;
#pragma warning disable 0169
		static Delegate GetGetFocusModeHandler ()
		{
			if (cb_getFocusMode == null)
				cb_getFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusMode);
			return cb_getFocusMode;
		}

		/// <summary>
		/// Java calls this when getFocusMode runs on a managed subclass. It returns a new Java
		/// string built from the managed value.
		/// </summary>
		static IntPtr n_GetFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FocusMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter half. Getter and setter have separate delegates, because
		/// Java sees them as two methods with different signatures.
		/// </summary>
		static Delegate cb_setFocusMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFocusMode_Ljava_lang_String_ == null)
				cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFocusMode_Ljava_lang_String_);
			return cb_setFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes setFocusMode(String) from Java and assigns the property, so a C# override of the
		/// setter runs.
		/// </summary>
		static void n_SetFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the Java string argument stays owned by the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FocusMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two cached IDs, one for each Java accessor of FocusMode.
		/// </summary>
		static IntPtr id_getFocusMode;
		static IntPtr id_setFocusMode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='getFocusMode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='setFocusMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string FocusMode {
			// Same dispatch shape as AppPath, with its own cached ID.
			[Register ("getFocusMode", "()Ljava/lang/String;", "GetGetFocusModeHandler")]
			get {
				if (id_getFocusMode == IntPtr.Zero)
					id_getFocusMode = JNIEnv.GetMethodID (class_ref, "getFocusMode", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFocusMode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusMode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter is registered separately with a (String)V signature, so getFocusMode and
			// setFocusMode can be overridden independently in a subclass.
			[Register ("setFocusMode", "(Ljava/lang/String;)V", "GetSetFocusMode_Ljava_lang_String_Handler")]
			set {
				if (id_setFocusMode_Ljava_lang_String_ == IntPtr.Zero)
					id_setFocusMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFocusMode", "(Ljava/lang/String;)V");
				// Turns the managed value into a Java string local reference that this setter
				// owns. A null value gives a zero handle, so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The JValue slot holds the handle for this one call only.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFocusMode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusMode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the string reference in every case, including when the Java setter
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for isRecognitionActive callbacks.
		/// </summary>
		static Delegate cb_isRecognitionActive;
#pragma warning disable 0169
		static Delegate GetIsRecognitionActiveHandler ()
		{
			if (cb_isRecognitionActive == null)
				cb_isRecognitionActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecognitionActive);
			return cb_isRecognitionActive;
		}

		/// <summary>
		/// Returns the managed bool; it is marshalled to jboolean when the callback returns to
		/// Java.
		/// </summary>
		static bool n_IsRecognitionActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRecognitionActive;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isRecognitionActive, which takes no arguments and returns a boolean ()Z.
		/// </summary>
		static IntPtr id_isRecognitionActive;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='isRecognitionActive' and count(parameter)=0]"
		public virtual unsafe bool IsRecognitionActive {
			[Register ("isRecognitionActive", "()Z", "GetIsRecognitionActiveHandler")]
			get {
				if (id_isRecognitionActive == IntPtr.Zero)
					id_isRecognitionActive = JNIEnv.GetMethodID (class_ref, "isRecognitionActive", "()Z");
				try {

					// Subclass calls again go nonvirtually to the Java base implementation.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRecognitionActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecognitionActive", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for IsRecognitionEnabled, a Java method whose name starts with a capital
		/// I.
		/// </summary>
		static Delegate cb_IsRecognitionEnabled;
#pragma warning disable 0169
		static Delegate GetIsRecognitionEnabledHandler ()
		{
			if (cb_IsRecognitionEnabled == null)
				cb_IsRecognitionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecognitionEnabled);
			return cb_IsRecognitionEnabled;
		}

		/// <summary>
		/// Forwards Java's call to the virtual property so that a C# override of
		/// IsRecognitionEnabled decides the result.
		/// </summary>
		static bool n_IsRecognitionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRecognitionEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID; the lookup below uses the capitalized Java name exactly, so it differs from
		/// isRecognitionActive in case as well as in word.
		/// </summary>
		static IntPtr id_IsRecognitionEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='IsRecognitionEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsRecognitionEnabled {
			[Register ("IsRecognitionEnabled", "()Z", "GetIsRecognitionEnabledHandler")]
			get {
				if (id_IsRecognitionEnabled == IntPtr.Zero)
					id_IsRecognitionEnabled = JNIEnv.GetMethodID (class_ref, "IsRecognitionEnabled", "()Z");
				try {

					// Same two-way dispatch as the other boolean properties.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_IsRecognitionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsRecognitionEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static Java method isTracking.
		/// </summary>
		static IntPtr id_isTracking;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='isTracking' and count(parameter)=0]"
		public static unsafe bool IsTracking {
			[Register ("isTracking", "()Z", "GetIsTrackingHandler")]
			get {
				if (id_isTracking == IntPtr.Zero)
					id_isTracking = JNIEnv.GetStaticMethodID (class_ref, "isTracking", "()Z");
				try {
					// Calls the Java static on class_ref directly and returns its boolean
					// unchanged.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isTracking);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument changeRecognitionOptions overload. Each overload has
		/// its own cache, because Java tells them apart by signature.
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
		/// Wraps the incoming options handle without taking ownership and calls the managed
		/// one-argument overload.
		/// </summary>
		static void n_ChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ChangeRecognitionOptions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the three-argument changeRecognitionOptions overload.
		/// </summary>
		static Delegate cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
#pragma warning disable 0169
		static Delegate GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler ()
		{
			if (cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == null)
				cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_);
			return cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		}

		/// <summary>
		/// Turns three Java references (mode, storage and cloud info) into managed peers in
		/// parameter order, then calls the matching managed overload.
		/// </summary>
		static void n_ChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// RecognitionMode and RecognitionStorage are nested types of RecognitionOptions and
			// travel as object references. In the JNI descriptor they appear as
			// RecognitionOptions$RecognitionMode and RecognitionOptions$RecognitionStorage.
			global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p2 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ChangeRecognitionOptions (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the two overloads. Sharing one field would send calls to the
		/// wrong Java signature.
		/// </summary>
		static IntPtr id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		static IntPtr id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='changeRecognitionOptions' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.RecognitionOptions']]"
		[Register ("changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V", "GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_Handler")]
		public virtual unsafe void ChangeRecognitionOptions (global::Com.Teltador.AR.Recognition.RecognitionOptions p0)
		{
			// Resolves the overload that takes a whole RecognitionOptions object.
			if (id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ == IntPtr.Zero)
				id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNIEnv.GetMethodID (class_ref, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V");
			try {
				// One argument slot holding the options reference for the duration of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same dispatch rule as the other instance members chooses between a virtual
				// and a nonvirtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='changeRecognitionOptions' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.recognition.RecognitionOptions.RecognitionMode'] and parameter[2][@type='com.teltador.ar.recognition.RecognitionOptions.RecognitionStorage'] and parameter[3][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo']]"
		[Register ("changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V", "GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Handler")]
		public virtual unsafe void ChangeRecognitionOptions (global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode p0, global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage p1, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p2)
		{
			// Resolves the three-argument overload; the descriptor lists mode, storage and cloud
			// info in that order.
			if (id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == IntPtr.Zero)
				id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNIEnv.GetMethodID (class_ref, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V");
			try {
				// Three slots in the same order as the descriptor. Swapping the lines that fill
				// them would pass arguments of the wrong type to Java.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Subclass instances reach the Java base implementation of this overload
				// nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for disableTorch callbacks.
		/// </summary>
		static Delegate cb_disableTorch;
#pragma warning disable 0169
		static Delegate GetDisableTorchHandler ()
		{
			if (cb_disableTorch == null)
				cb_disableTorch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DisableTorch);
			return cb_disableTorch;
		}

		/// <summary>
		/// Returns the boolean from the possibly overridden DisableTorch to the Java caller.
		/// </summary>
		static bool n_DisableTorch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisableTorch ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of disableTorch, which takes no arguments and returns a boolean.
		/// </summary>
		static IntPtr id_disableTorch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='disableTorch' and count(parameter)=0]"
		[Register ("disableTorch", "()Z", "GetDisableTorchHandler")]
		public virtual unsafe bool DisableTorch ()
		{
			if (id_disableTorch == IntPtr.Zero)
				id_disableTorch = JNIEnv.GetMethodID (class_ref, "disableTorch", "()Z");
			try {

				// Returns the Java method's boolean unchanged; this wrapper gives no meaning to
				// true or false.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_disableTorch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableTorch", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for enableTorch callbacks.
		/// </summary>
		static Delegate cb_enableTorch;
#pragma warning disable 0169
		static Delegate GetEnableTorchHandler ()
		{
			if (cb_enableTorch == null)
				cb_enableTorch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EnableTorch);
			return cb_enableTorch;
		}

		/// <summary>
		/// Forwards to the virtual EnableTorch, so a subclass override also handles calls that come
		/// from Java.
		/// </summary>
		static bool n_EnableTorch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableTorch ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of enableTorch ()Z.
		/// </summary>
		static IntPtr id_enableTorch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='enableTorch' and count(parameter)=0]"
		[Register ("enableTorch", "()Z", "GetEnableTorchHandler")]
		public virtual unsafe bool EnableTorch ()
		{
			if (id_enableTorch == IntPtr.Zero)
				id_enableTorch = JNIEnv.GetMethodID (class_ref, "enableTorch", "()Z");
			try {

				// The same threshold check as DisableTorch decides which Java method body runs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_enableTorch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableTorch", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of a static Java method that returns a float[].
		/// </summary>
		static IntPtr id_getCurrentModelViewMatrix;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='getCurrentModelViewMatrix' and count(parameter)=0]"
		[Register ("getCurrentModelViewMatrix", "()[F", "")]
		public static unsafe float[] GetCurrentModelViewMatrix ()
		{
			// The ()[F descriptor means no arguments and a Java float array as the result.
			if (id_getCurrentModelViewMatrix == IntPtr.Zero)
				id_getCurrentModelViewMatrix = JNIEnv.GetStaticMethodID (class_ref, "getCurrentModelViewMatrix", "()[F");
			try {
				// Converts the returned Java float array into a managed float[]. TransferLocalRef
				// releases the local reference once the conversion is done, and the array length
				// is whatever Java returned.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentModelViewMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static getter for the projection matrix.
		/// </summary>
		static IntPtr id_getCurrentProjectionMatrix;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='getCurrentProjectionMatrix' and count(parameter)=0]"
		[Register ("getCurrentProjectionMatrix", "()[F", "")]
		public static unsafe float[] GetCurrentProjectionMatrix ()
		{
			if (id_getCurrentProjectionMatrix == IntPtr.Zero)
				id_getCurrentProjectionMatrix = JNIEnv.GetStaticMethodID (class_ref, "getCurrentProjectionMatrix", "()[F");
			try {
				// Same array conversion as GetCurrentModelViewMatrix, for the static
				// getCurrentProjectionMatrix.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentProjectionMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for init(Context) callbacks.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context passed in from Java and calls the virtual Init.
		/// </summary>
		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again: the Context reference is borrowed from the JNI caller for the
			// length of this call.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java instance method init, which takes a Context.
		/// </summary>
		static IntPtr id_init_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context p0)
		{
			// The Java name is init in lower case; the managed method is Init.
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			try {
				// One argument slot holding the Context reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass's Init that calls base.Init takes the nonvirtual branch to the Java
				// base method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for loadMarkerDatabase callbacks.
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
		/// Takes a Java string argument and returns a boolean, forwarding both through the virtual
		/// LoadMarkerDatabase.
		/// </summary>
		static bool n_LoadMarkerDatabase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string without releasing the caller's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.LoadMarkerDatabase (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of loadMarkerDatabase, which takes a String and returns a boolean.
		/// </summary>
		static IntPtr id_loadMarkerDatabase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='loadMarkerDatabase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadMarkerDatabase", "(Ljava/lang/String;)Z", "GetLoadMarkerDatabase_Ljava_lang_String_Handler")]
		public virtual unsafe bool LoadMarkerDatabase (string p0)
		{
			if (id_loadMarkerDatabase_Ljava_lang_String_ == IntPtr.Zero)
				id_loadMarkerDatabase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadMarkerDatabase", "(Ljava/lang/String;)Z");
			// Created before the try block, so the finally below always has a valid handle to
			// release; a null p0 gives a zero handle, so Java receives null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is kept in a local so the finally block can delete the string
				// reference before the value is returned.
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_loadMarkerDatabase_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadMarkerDatabase", "(Ljava/lang/String;)Z"), __args);
				// The finally block runs after this line and before control leaves the method.
				return __ret;
			} finally {
				// Releases the Java string created for p0. The boolean result does not depend on
				// this reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for onTouch. This connects the IOnTouchListener contract to Java.
		/// </summary>
		static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java calls this with the touched View and the MotionEvent. Both are wrapped without
		/// taking ownership before the virtual OnTouch is called.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The boolean from OnTouch goes back to Java, where Android's touch dispatch reads it
			// as whether the event was consumed.
			bool __ret = __this.OnTouch (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of onTouch(View, MotionEvent) returning a boolean.
		/// </summary>
		static IntPtr id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouch (global::Android.Views.View p0, global::Android.Views.MotionEvent p1)
		{
			// Resolved against the fragment's own Java class, which provides the onTouch
			// implementation that these calls reach.
			if (id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z");
			try {
				// Two slots, for the View and the MotionEvent in descriptor order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __ret;
				// Subclass instances reach the Java base onTouch nonvirtually; plain instances use
				// a normal virtual call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static Java method renderCamera, which takes three ints.
		/// </summary>
		static IntPtr id_renderCamera_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='renderCamera' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("renderCamera", "(III)V", "")]
		public static unsafe void RenderCamera (int p0, int p1, int p2)
		{
			if (id_renderCamera_III == IntPtr.Zero)
				id_renderCamera_III = JNIEnv.GetStaticMethodID (class_ref, "renderCamera", "(III)V");
			try {
				// Three JValue slots, each holding a jint in the order of the (III)V descriptor.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Calls the Java static directly; there is no instance, so no threshold check is
				// needed.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_renderCamera_III, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setMarkerCacheSize callbacks.
		/// </summary>
		static Delegate cb_setMarkerCacheSize_I;
#pragma warning disable 0169
		static Delegate GetSetMarkerCacheSize_IHandler ()
		{
			if (cb_setMarkerCacheSize_I == null)
				cb_setMarkerCacheSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMarkerCacheSize_I);
			return cb_setMarkerCacheSize_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value, so unlike the object parameters it needs no
		/// handle conversion.
		/// </summary>
		static void n_SetMarkerCacheSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the raw int on without any range check.
			__this.SetMarkerCacheSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setMarkerCacheSize, which takes an int and returns nothing.
		/// </summary>
		static IntPtr id_setMarkerCacheSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='setMarkerCacheSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMarkerCacheSize", "(I)V", "GetSetMarkerCacheSize_IHandler")]
		public virtual unsafe void SetMarkerCacheSize (int p0)
		{
			if (id_setMarkerCacheSize_I == IntPtr.Zero)
				id_setMarkerCacheSize_I = JNIEnv.GetMethodID (class_ref, "setMarkerCacheSize", "(I)V");
			try {
				// A single jint slot holding the value as given, including zero or negative
				// numbers.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as the other instance members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMarkerCacheSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarkerCacheSize", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument startRecognition overload.
		/// </summary>
		static Delegate cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_;
#pragma warning disable 0169
		static Delegate GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_Handler ()
		{
			if (cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_ == null)
				cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_);
			return cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_;
		}

		/// <summary>
		/// Turns mode, storage, cloud info and listener from raw handles into managed peers before
		/// calling the managed overload.
		/// </summary>
		static void n_StartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p2 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped as IRecognitionListener, so a Java object that implements
			// the interface arrives as a managed interface reference.
			global::Com.Teltador.AR.Recognition.IRecognitionListener p3 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.StartRecognition (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the two-argument startRecognition overload.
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
		/// Wraps the options object and listener and forwards them to the two-argument
		/// StartRecognition.
		/// </summary>
		static void n_StartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.IRecognitionListener p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartRecognition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the four-argument startRecognition overload.
		/// </summary>
		static IntPtr id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_;
		/// <summary>
		/// Cached ID of the two-argument overload; it is kept apart from the other because the JNI
		/// signatures differ.
		/// </summary>
		static IntPtr id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='startRecognition' and count(parameter)=4 and parameter[1][@type='com.teltador.ar.recognition.RecognitionOptions.RecognitionMode'] and parameter[2][@type='com.teltador.ar.recognition.RecognitionOptions.RecognitionStorage'] and parameter[3][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[4][@type='com.teltador.ar.recognition.IRecognitionListener']]"
		[Register ("startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/IRecognitionListener;)V", "GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_Handler")]
		public virtual unsafe void StartRecognition (global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode p0, global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage p1, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p2, global::Com.Teltador.AR.Recognition.IRecognitionListener p3)
		{
			// Resolves the overload whose descriptor lists mode, storage, cloud info and listener,
			// in that order.
			if (id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_ == IntPtr.Zero)
				id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNIEnv.GetMethodID (class_ref, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/IRecognitionListener;)V");
			try {
				// Four slots filled in descriptor order; the listener comes last.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Subclass calls go to the Java base startRecognition nonvirtually, as elsewhere.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_recognition_IRecognitionListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/recognition/IRecognitionListener;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='startRecognition' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.RecognitionOptions'] and parameter[2][@type='com.teltador.ar.recognition.IRecognitionListener']]"
		[Register ("startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V", "GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_Handler")]
		public virtual unsafe void StartRecognition (global::Com.Teltador.AR.Recognition.RecognitionOptions p0, global::Com.Teltador.AR.Recognition.IRecognitionListener p1)
		{
			// Resolves the overload that takes a RecognitionOptions object and a listener.
			if (id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ == IntPtr.Zero)
				id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNIEnv.GetMethodID (class_ref, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V");
			try {
				// Two slots, holding the options first and the listener second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Chooses between a virtual and a nonvirtual call for the two-argument form.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for stopRecognition callbacks.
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
		/// Forwards Java's stopRecognition call to the virtual StopRecognition so that a subclass
		/// override runs.
		/// </summary>
		static void n_StopRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRecognition ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of stopRecognition ()V.
		/// </summary>
		static IntPtr id_stopRecognition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='stopRecognition' and count(parameter)=0]"
		[Register ("stopRecognition", "()V", "GetStopRecognitionHandler")]
		public virtual void StopRecognition ()
		{
			if (id_stopRecognition == IntPtr.Zero)
				id_stopRecognition = JNIEnv.GetMethodID (class_ref, "stopRecognition", "()V");
			try {

				// With no arguments, the calls take only the handle and the method ID; subclass
				// instances still reach the Java base method nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopRecognition);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecognition", "()V"));
			} finally {
			}
		}

	}
}
