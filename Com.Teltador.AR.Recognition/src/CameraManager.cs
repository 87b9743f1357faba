/*
 * Exposes a Java camera class to managed code over JNI, calling across for every field read or
 * write and every method call. The protected properties read and write the Java object's own
 * fields through its Handle, so that state lives only on the Java side. Each virtual member has
 * two halves: a managed wrapper that calls the Java method, and a static n_ callback, reached
 * through a lazily created delegate, that lets Java call a managed override. The ThresholdType
 * check in each wrapper keeps the two halves from calling each other in a loop. Field and method
 * IDs are looked up once against class_ref and cached in static IntPtr fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.Graphics;
using Android.Hardware;
using Java.Nio;
using Java.Lang;

namespace Com.Teltador.AR.Recognition
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is generated for this type, because the Java
	/// class com.teltador.ar.recognition.CameraManager already exists and every member here
	/// forwards to it over JNI.
	/// </summary>
	[Register ("com/teltador/ar/recognition/CameraManager", DoNotGenerateAcw = true)]
	public class CameraManager : global::Java.Lang.Object, global::Android.Hardware.Camera.IPreviewCallback
	{
		/// <summary>
		/// Sets camera to autofocus mode
		/// </summary>
		[Register ("FOCUS_MODE_CENTER")]
		public const string FocusModeCenter = "focus-center";
		/// <summary>
		///Sets camera to the continuous focus mode but and enables touch-to-focus. 
		/// </summary>
		[Register ("FOCUS_MODE_CENTER_W_TAP")]
		public const string FocusModeCenterWTap = "focus-center-with-tap-to-focus";

		/// <summary>
		/// Cached JNI field ID for _avgRowsValuesLastFocus. IntPtr.Zero means it has not been
		/// looked up yet. Field IDs stay valid while the class is loaded, so one lookup serves
		/// every instance and both accessors.
		/// </summary>
		static IntPtr _avgRowsValuesLastFocus_jfieldId;

		/// <summary>
		/// Java float[] field (JNI signature "[F"). Each get reads the field again, so a list
		/// obtained earlier keeps pointing at the old array if the Java side later stores a
		/// different array in the field.
		/// </summary>
		[Register ("_avgRowsValuesLastFocus")]
		protected IList<float> AvgRowsValuesLastFocus {
			get {
				// The lookup is done by whichever accessor runs first; the other accessor then
				// reuses the stored ID.
				if (_avgRowsValuesLastFocus_jfieldId == IntPtr.Zero)
					_avgRowsValuesLastFocus_jfieldId = JNIEnv.GetFieldID (class_ref, "_avgRowsValuesLastFocus", "[F");
				// TransferLocalRef hands the local reference returned by GetObjectField to the
				// returned wrapper, so this getter releases nothing itself.
				return JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, _avgRowsValuesLastFocus_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_avgRowsValuesLastFocus_jfieldId == IntPtr.Zero)
					_avgRowsValuesLastFocus_jfieldId = JNIEnv.GetFieldID (class_ref, "_avgRowsValuesLastFocus", "[F");
				// Turns the managed list into a Java float[] and returns a local reference to that
				// array.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					// Once stored, the Java field holds its own reference to the array, so the
					// local reference is not needed after this call.
					JNIEnv.SetField (Handle, _avgRowsValuesLastFocus_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the local reference is never left behind in
					// the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for _avgRowsValuesPrev, filled on first use.
		/// </summary>
		static IntPtr _avgRowsValuesPrev_jfieldId;

		/// <summary>
		/// A second float[] field, separate from AvgRowsValuesLastFocus. Setting one leaves the
		/// other array unchanged.
		/// </summary>
		[Register ("_avgRowsValuesPrev")]
		protected IList<float> AvgRowsValuesPrev {
			get {
				if (_avgRowsValuesPrev_jfieldId == IntPtr.Zero)
					_avgRowsValuesPrev_jfieldId = JNIEnv.GetFieldID (class_ref, "_avgRowsValuesPrev", "[F");
				// The wrapper takes over the local reference, as in AvgRowsValuesLastFocus.
				return JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, _avgRowsValuesPrev_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_avgRowsValuesPrev_jfieldId == IntPtr.Zero)
					_avgRowsValuesPrev_jfieldId = JNIEnv.GetFieldID (class_ref, "_avgRowsValuesPrev", "[F");
				// Builds the Java array that the field will hold.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _avgRowsValuesPrev_jfieldId, native_value);
				} finally {
					// Released in finally so a failed SetField leaves no local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the _camera field.
		/// </summary>
		static IntPtr _camera_jfieldId;

		/// <summary>
		/// Object field with the JNI signature Landroid/hardware/Camera;. Get and set both cross
		/// JNI, so reading the property twice performs two field reads.
		/// </summary>
		[Register ("_camera")]
		protected global::Android.Hardware.Camera Camera {
			get {
				if (_camera_jfieldId == IntPtr.Zero)
					_camera_jfieldId = JNIEnv.GetFieldID (class_ref, "_camera", "Landroid/hardware/Camera;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, _camera_jfieldId);
				// GetObject wraps the Java Camera reference in a managed Camera and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_camera_jfieldId == IntPtr.Zero)
					_camera_jfieldId = JNIEnv.GetFieldID (class_ref, "_camera", "Landroid/hardware/Camera;");
				// Creates a local reference to the Java side of the managed Camera, so it can be
				// stored in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _camera_jfieldId, native_value);
				} finally {
					// The field now holds its own reference, so this local one is released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for _cameraID.
		/// </summary>
		static IntPtr _cameraID_jfieldId;

		/// <summary>
		/// Int field (signature "I"). Primitive values cross JNI by value, with no reference to
		/// create or release.
		/// </summary>
		[Register ("_cameraID")]
		protected int CameraID {
			get {
				if (_cameraID_jfieldId == IntPtr.Zero)
					_cameraID_jfieldId = JNIEnv.GetFieldID (class_ref, "_cameraID", "I");
				return JNIEnv.GetIntField (Handle, _cameraID_jfieldId);
			}
			set {
				if (_cameraID_jfieldId == IntPtr.Zero)
					_cameraID_jfieldId = JNIEnv.GetFieldID (class_ref, "_cameraID", "I");
				// The finally block is empty because a primitive value leaves nothing to release.
				try {
					JNIEnv.SetField (Handle, _cameraID_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for _checkfocus.
		/// </summary>
		static IntPtr _checkfocus_jfieldId;

		/// <summary>
		/// Boolean field (signature "Z"), read and written directly on the Java instance.
		/// </summary>
		[Register ("_checkfocus")]
		protected bool Checkfocus {
			get {
				if (_checkfocus_jfieldId == IntPtr.Zero)
					_checkfocus_jfieldId = JNIEnv.GetFieldID (class_ref, "_checkfocus", "Z");
				return JNIEnv.GetBooleanField (Handle, _checkfocus_jfieldId);
			}
			set {
				if (_checkfocus_jfieldId == IntPtr.Zero)
					_checkfocus_jfieldId = JNIEnv.GetFieldID (class_ref, "_checkfocus", "Z");
				try {
					JNIEnv.SetField (Handle, _checkfocus_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for _focusAtCenterActive.
		/// </summary>
		static IntPtr _focusAtCenterActive_jfieldId;

		/// <summary>
		/// Boolean field on the Java object. Its value here is only as fresh as the last read,
		/// because Java code can change it between calls.
		/// </summary>
		[Register ("_focusAtCenterActive")]
		protected bool FocusAtCenterActive {
			get {
				if (_focusAtCenterActive_jfieldId == IntPtr.Zero)
					_focusAtCenterActive_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusAtCenterActive", "Z");
				return JNIEnv.GetBooleanField (Handle, _focusAtCenterActive_jfieldId);
			}
			set {
				if (_focusAtCenterActive_jfieldId == IntPtr.Zero)
					_focusAtCenterActive_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusAtCenterActive", "Z");
				try {
					JNIEnv.SetField (Handle, _focusAtCenterActive_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for _focusStep1.
		/// </summary>
		static IntPtr _focusStep1_jfieldId;

		/// <summary>
		/// Boolean field (signature "Z") on the Java instance.
		/// </summary>
		[Register ("_focusStep1")]
		protected bool FocusStep1 {
			get {
				if (_focusStep1_jfieldId == IntPtr.Zero)
					_focusStep1_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusStep1", "Z");
				return JNIEnv.GetBooleanField (Handle, _focusStep1_jfieldId);
			}
			set {
				if (_focusStep1_jfieldId == IntPtr.Zero)
					_focusStep1_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusStep1", "Z");
				try {
					JNIEnv.SetField (Handle, _focusStep1_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for _focusTimer.
		/// </summary>
		static IntPtr _focusTimer_jfieldId;

		/// <summary>
		/// java.util.Timer field. The getter returns a managed wrapper around whatever Timer the
		/// Java field holds at the time of the call.
		/// </summary>
		[Register ("_focusTimer")]
		protected global::Java.Util.Timer FocusTimer {
			get {
				if (_focusTimer_jfieldId == IntPtr.Zero)
					_focusTimer_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusTimer", "Ljava/util/Timer;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, _focusTimer_jfieldId);
				// Wraps the Java Timer and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_focusTimer_jfieldId == IntPtr.Zero)
					_focusTimer_jfieldId = JNIEnv.GetFieldID (class_ref, "_focusTimer", "Ljava/util/Timer;");
				// Local reference to the Timer being stored; it is released once the field holds
				// it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _focusTimer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for _frameData.
		/// </summary>
		static IntPtr _frameData_jfieldId;

		/// <summary>
		/// Field holding an array of java.nio.ByteBuffer (signature "[Ljava/nio/ByteBuffer;"). Each
		/// element is a Java buffer object, not a managed byte array.
		/// </summary>
		[Register ("_frameData")]
		protected IList<global::Java.Nio.ByteBuffer> FrameData {
			get {
				if (_frameData_jfieldId == IntPtr.Zero)
					_frameData_jfieldId = JNIEnv.GetFieldID (class_ref, "_frameData", "[Ljava/nio/ByteBuffer;");
				// Wraps the Java ByteBuffer[] that the field holds, taking over the local
				// reference.
				return JavaArray<global::Java.Nio.ByteBuffer>.FromJniHandle (JNIEnv.GetObjectField (Handle, _frameData_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_frameData_jfieldId == IntPtr.Zero)
					_frameData_jfieldId = JNIEnv.GetFieldID (class_ref, "_frameData", "[Ljava/nio/ByteBuffer;");
				// Builds a Java ByteBuffer[] from the list elements and returns a local reference
				// to it.
				IntPtr native_value = JavaArray<global::Java.Nio.ByteBuffer>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _frameData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for _isTracking.
		/// </summary>
		static IntPtr _isTracking_jfieldId;

		/// <summary>
		/// Boolean field (signature "Z") read directly from the Java object.
		/// </summary>
		[Register ("_isTracking")]
		protected bool IsTracking {
			get {
				if (_isTracking_jfieldId == IntPtr.Zero)
					_isTracking_jfieldId = JNIEnv.GetFieldID (class_ref, "_isTracking", "Z");
				return JNIEnv.GetBooleanField (Handle, _isTracking_jfieldId);
			}
			set {
				if (_isTracking_jfieldId == IntPtr.Zero)
					_isTracking_jfieldId = JNIEnv.GetFieldID (class_ref, "_isTracking", "Z");
				try {
					JNIEnv.SetField (Handle, _isTracking_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for _nframesSteady.
		/// </summary>
		static IntPtr _nframesSteady_jfieldId;

		/// <summary>
		/// Int field (signature "I"), passed by value in both directions.
		/// </summary>
		[Register ("_nframesSteady")]
		protected int NframesSteady {
			get {
				if (_nframesSteady_jfieldId == IntPtr.Zero)
					_nframesSteady_jfieldId = JNIEnv.GetFieldID (class_ref, "_nframesSteady", "I");
				return JNIEnv.GetIntField (Handle, _nframesSteady_jfieldId);
			}
			set {
				if (_nframesSteady_jfieldId == IntPtr.Zero)
					_nframesSteady_jfieldId = JNIEnv.GetFieldID (class_ref, "_nframesSteady", "I");
				try {
					JNIEnv.SetField (Handle, _nframesSteady_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for _parent.
		/// </summary>
		static IntPtr _parent_jfieldId;

		/// <summary>
		/// Holds the Android Fragment the Java object was built with, or any Fragment later stored
		/// in the field through this setter.
		/// </summary>
		[Register ("_parent")]
		protected global::Android.App.Fragment Parent {
			get {
				if (_parent_jfieldId == IntPtr.Zero)
					_parent_jfieldId = JNIEnv.GetFieldID (class_ref, "_parent", "Landroid/app/Fragment;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, _parent_jfieldId);
				// Wraps the Fragment reference and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_parent_jfieldId == IntPtr.Zero)
					_parent_jfieldId = JNIEnv.GetFieldID (class_ref, "_parent", "Landroid/app/Fragment;");
				// Local reference to the Fragment; it is deleted once the field stores it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _parent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for _surface.
		/// </summary>
		static IntPtr _surface_jfieldId;

		/// <summary>
		/// SurfaceTexture field (signature Landroid/graphics/SurfaceTexture;).
		/// </summary>
		[Register ("_surface")]
		protected global::Android.Graphics.SurfaceTexture Surface {
			get {
				if (_surface_jfieldId == IntPtr.Zero)
					_surface_jfieldId = JNIEnv.GetFieldID (class_ref, "_surface", "Landroid/graphics/SurfaceTexture;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, _surface_jfieldId);
				// Wraps the SurfaceTexture, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_surface_jfieldId == IntPtr.Zero)
					_surface_jfieldId = JNIEnv.GetFieldID (class_ref, "_surface", "Landroid/graphics/SurfaceTexture;");
				// Local reference released in finally after the field stores it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _surface_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for _tapToFocusActive.
		/// </summary>
		static IntPtr _tapToFocusActive_jfieldId;

		/// <summary>
		/// Boolean field (signature "Z") on the Java instance.
		/// </summary>
		[Register ("_tapToFocusActive")]
		protected bool TapToFocusActive {
			get {
				if (_tapToFocusActive_jfieldId == IntPtr.Zero)
					_tapToFocusActive_jfieldId = JNIEnv.GetFieldID (class_ref, "_tapToFocusActive", "Z");
				return JNIEnv.GetBooleanField (Handle, _tapToFocusActive_jfieldId);
			}
			set {
				if (_tapToFocusActive_jfieldId == IntPtr.Zero)
					_tapToFocusActive_jfieldId = JNIEnv.GetFieldID (class_ref, "_tapToFocusActive", "Z");
				try {
					JNIEnv.SetField (Handle, _tapToFocusActive_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for externalProcessor. This field name has no leading underscore, unlike
		/// most fields here, and the JNI lookup must match the Java name exactly.
		/// </summary>
		static IntPtr externalProcessor_jfieldId;

		/// <summary>
		/// Field typed as a Java interface. The getter returns it through the managed interface
		/// IExternalComputerVisionProcessor.
		/// </summary>
		[Register ("externalProcessor")]
		protected IExternalComputerVisionProcessor ExternalProcessor {
			get {
				if (externalProcessor_jfieldId == IntPtr.Zero)
					externalProcessor_jfieldId = JNIEnv.GetFieldID (class_ref, "externalProcessor", "Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, externalProcessor_jfieldId);
				// GetObject with an interface type gives a managed object that implements the
				// interface for the Java reference.
				return global::Java.Lang.Object.GetObject<IExternalComputerVisionProcessor> (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (externalProcessor_jfieldId == IntPtr.Zero)
					externalProcessor_jfieldId = JNIEnv.GetFieldID (class_ref, "externalProcessor", "Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;");
				// Local reference to the Java object behind the interface value, needed for
				// SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, externalProcessor_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for frames.
		/// </summary>
		static IntPtr frames_jfieldId;

		/// <summary>
		/// Int field (signature "I"). Reading it costs a JNI call each time.
		/// </summary>
		[Register ("frames")]
		protected int Frames {
			get {
				if (frames_jfieldId == IntPtr.Zero)
					frames_jfieldId = JNIEnv.GetFieldID (class_ref, "frames", "I");
				return JNIEnv.GetIntField (Handle, frames_jfieldId);
			}
			set {
				if (frames_jfieldId == IntPtr.Zero)
					frames_jfieldId = JNIEnv.GetFieldID (class_ref, "frames", "I");
				try {
					JNIEnv.SetField (Handle, frames_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for saved_focus_mode.
		/// </summary>
		static IntPtr saved_focus_mode_jfieldId;

		/// <summary>
		/// java.lang.String field. The getter converts it to a managed string, and the setter
		/// creates a new Java string from the value.
		/// </summary>
		[Register ("saved_focus_mode")]
		protected string SavedFocusMode {
			get {
				if (saved_focus_mode_jfieldId == IntPtr.Zero)
					saved_focus_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "saved_focus_mode", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.GetObjectField (Handle, saved_focus_mode_jfieldId);
				// GetString converts the Java string to a managed string and releases the local
				// reference it was given.
				return JNIEnv.GetString (native_value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (saved_focus_mode_jfieldId == IntPtr.Zero)
					saved_focus_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "saved_focus_mode", "Ljava/lang/String;");
				// NewString creates a Java string from the managed value and returns a local
				// reference to it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, saved_focus_mode_jfieldId, native_value);
				} finally {
					// The field now references the Java string, so the local reference is
					// released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Storage for the class reference that class_ref fills on first use and returns
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All field and method ID lookups in this class pass through here. FindClass resolves the
		/// Java class only while java_class_handle is still IntPtr.Zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/CameraManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations the nonvirtual branches call for subclass
		/// instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this type. Only an instance whose runtime type is
		/// exactly CameraManager takes the plain virtual-call branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CameraManager); }
		}

		/// <summary>
		/// Wraps an existing Java instance. transfer says whether this wrapper takes over
		/// javaReference. The n_ callbacks rely on this constructor when
		/// GetObject&lt;CameraManager&gt; must build a peer for a Java object that has none yet.
		/// </summary>
		protected CameraManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor that takes a Fragment.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Fragment_;

		/// <summary>
		/// Creates the Java object and binds it to this managed instance. The base call starts with
		/// no handle, and the body supplies one.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Fragment;)V", "")]
		public unsafe CameraManager (global::Android.App.Fragment p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this object, so creating
			// a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JValue for the constructor's single Fragment argument, kept on the stack
				// only for the duration of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the object is created from the Java class registered for
				// that subclass, so Java calls on it can reach the subclass's overrides.
				if (GetType () != typeof (CameraManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Fragment;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle has bound the handle, so any
					// callback made during construction already finds this managed peer.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Fragment;)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up once against class_ref.
				if (id_ctor_Landroid_app_Fragment_ == IntPtr.Zero)
					id_ctor_Landroid_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Fragment;)V");
				// StartCreateInstance allocates the Java object without running its constructor.
				// The reference is bound first, and FinishCreateInstance then runs the
				// constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Fragment_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Fragment_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getCameraOrientation;
		/// <summary>
		/// Connector named in the Register attribute on CameraOrientation. The runtime calls it to
		/// get the delegate for Java's getCameraOrientation.
		/// </summary>
		static Delegate GetGetCameraOrientationHandler ()
		{
			if (cb_getCameraOrientation == null)
				cb_getCameraOrientation = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetCameraOrientation));
			return cb_getCameraOrientation;
		}

		/// <summary>
		/// Entry point when Java calls getCameraOrientation. The managed peer is found with
		/// DoNotTransfer because the reference belongs to the JNI call frame. The call then goes
		/// through the managed property, which a subclass may override.
		/// </summary>
		static int n_GetCameraOrientation (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraOrientation;
		}

		static IntPtr id_getCameraOrientation;
		/// <summary>
		/// Value returned by the Java getCameraOrientation method. Nothing in this class caches it,
		/// so every read calls into Java.
		/// </summary>
		public virtual int CameraOrientation {
			[Register ("getCameraOrientation", "()I", "GetGetCameraOrientationHandler")]
			get {
				if (id_getCameraOrientation == IntPtr.Zero)
					id_getCameraOrientation = JNIEnv.GetMethodID (class_ref, "getCameraOrientation", "()I");
				try {
					// Example: for a subclass MySub that overrides this property and calls base,
					// GetType() is MySub, so the else branch calls Java's implementation
					// nonvirtually. A virtual call would reach MySub's Java override, come back
					// through n_GetCameraOrientation into MySub, and recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCameraOrientation);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraOrientation", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Static delegate for Java's getCurrentCameraOrientation, created on first request.
		/// </summary>
		static Delegate cb_getCurrentCameraOrientation;
		static Delegate GetGetCurrentCameraOrientationHandler ()
		{
			if (cb_getCurrentCameraOrientation == null)
				cb_getCurrentCameraOrientation = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetCurrentCameraOrientation));
			return cb_getCurrentCameraOrientation;
		}

		/// <summary>
		/// Java-to-managed entry point. It resolves the peer and reads the possibly overridden
		/// CurrentCameraOrientation.
		/// </summary>
		static int n_GetCurrentCameraOrientation (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentCameraOrientation;
		}

		static IntPtr id_getCurrentCameraOrientation;
		/// <summary>
		/// Separate from CameraOrientation: it calls the Java getCurrentCameraOrientation method,
		/// each time through JNI.
		/// </summary>
		public virtual int CurrentCameraOrientation {
			[Register ("getCurrentCameraOrientation", "()I", "GetGetCurrentCameraOrientationHandler")]
			get {
				if (id_getCurrentCameraOrientation == IntPtr.Zero)
					id_getCurrentCameraOrientation = JNIEnv.GetMethodID (class_ref, "getCurrentCameraOrientation", "()I");
				try {
					// Same loop-avoiding dispatch rule as CameraOrientation.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCurrentCameraOrientation);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentCameraOrientation", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID. GetStaticMethodID is needed here because the Java method has no
		/// receiver.
		/// </summary>
		static IntPtr id_getDeviceName;
		/// <summary>
		/// Static, so no ThresholdType check applies: it always calls the Java static method on
		/// class_ref.
		/// </summary>
		public static string DeviceName {
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get {
				if (id_getDeviceName == IntPtr.Zero)
					id_getDeviceName = JNIEnv.GetStaticMethodID (class_ref, "getDeviceName", "()Ljava/lang/String;");
				try {
					// The returned local reference is turned into a managed string and released.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getDeviceName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getFocusMode, created once.
		/// </summary>
		static Delegate cb_getFocusMode;
		static Delegate GetGetFocusModeHandler ()
		{
			if (cb_getFocusMode == null)
				cb_getFocusMode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetFocusMode));
			return cb_getFocusMode;
		}

		/// <summary>
		/// The managed string is turned into a new Java string, and its local reference becomes the
		/// JNI return value for the Java caller.
		/// </summary>
		static IntPtr n_GetFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FocusMode);
		}

		/// <summary>
		/// Delegate for Java's setFocusMode, created once.
		/// </summary>
		static Delegate cb_setFocusMode_Ljava_lang_String_;
		static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFocusMode_Ljava_lang_String_ == null)
				cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetFocusMode_Ljava_lang_String_));
			return cb_setFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter entry point. The string argument is read with DoNotTransfer
		/// because the Java caller's frame owns that reference.
		/// </summary>
		static void n_SetFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FocusMode = p0;
		}

		static IntPtr id_getFocusMode;
		static IntPtr id_setFocusMode_Ljava_lang_String_;
		/// <summary>
		/// Read and written through the Java getFocusMode and setFocusMode methods. FocusModeCenter
		/// and FocusModeCenterWTap are const, so their values are compiled into callers, and a
		/// change here reaches callers only after they are recompiled.
		/// </summary>
		public virtual unsafe string FocusMode {
			[Register ("getFocusMode", "()Ljava/lang/String;", "GetGetFocusModeHandler")]
			get {
				if (id_getFocusMode == IntPtr.Zero)
					id_getFocusMode = JNIEnv.GetMethodID (class_ref, "getFocusMode", "()Ljava/lang/String;");
				try {
					// Exact type calls the Java getter virtually; a subclass calls the Java
					// implementation nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFocusMode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusMode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFocusMode", "(Ljava/lang/String;)V", "GetSetFocusMode_Ljava_lang_String_Handler")]
			set {
				if (id_setFocusMode_Ljava_lang_String_ == IntPtr.Zero)
					id_setFocusMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFocusMode", "(Ljava/lang/String;)V");
				// Java copy of the new value, passed as the single argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch rule as the getter, so a subclass calling base.FocusMode = x
					// reaches Java's setFocusMode without looping.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFocusMode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusMode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument string even if the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's isRecognitionRunning, created on first request.
		/// </summary>
		static Delegate cb_isRecognitionRunning;
		static Delegate GetIsRecognitionRunningHandler ()
		{
			if (cb_isRecognitionRunning == null)
				cb_isRecognitionRunning = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsRecognitionRunning));
			return cb_isRecognitionRunning;
		}

		/// <summary>
		/// Java-to-managed entry point for isRecognitionRunning. It forwards to the managed
		/// property.
		/// </summary>
		static bool n_IsRecognitionRunning (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRecognitionRunning;
		}

		static IntPtr id_isRecognitionRunning;
		/// <summary>
		/// Asks the Java object on every read; the result is not stored on the managed side.
		/// </summary>
		public virtual bool IsRecognitionRunning {
			[Register ("isRecognitionRunning", "()Z", "GetIsRecognitionRunningHandler")]
			get {
				if (id_isRecognitionRunning == IntPtr.Zero)
					id_isRecognitionRunning = JNIEnv.GetMethodID (class_ref, "isRecognitionRunning", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isRecognitionRunning);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecognitionRunning", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getZoomValue.
		/// </summary>
		static Delegate cb_getZoomValue;
		static Delegate GetGetZoomValueHandler ()
		{
			if (cb_getZoomValue == null)
				cb_getZoomValue = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetZoomValue));
			return cb_getZoomValue;
		}

		/// <summary>
		/// Java-to-managed entry point for getZoomValue.
		/// </summary>
		static int n_GetZoomValue (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomValue;
		}

		static IntPtr id_getZoomValue;
		/// <summary>
		/// Zoom value as reported by the Java getZoomValue method.
		/// </summary>
		public virtual int ZoomValue {
			[Register ("getZoomValue", "()I", "GetGetZoomValueHandler")]
			get {
				if (id_getZoomValue == IntPtr.Zero)
					id_getZoomValue = JNIEnv.GetMethodID (class_ref, "getZoomValue", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getZoomValue);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomValue", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's DisableExternalProcessor, whose Java name starts with a capital
		/// letter as registered.
		/// </summary>
		static Delegate cb_DisableExternalProcessor;
		static Delegate GetDisableExternalProcessorHandler ()
		{
			if (cb_DisableExternalProcessor == null)
				cb_DisableExternalProcessor = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_DisableExternalProcessor));
			return cb_DisableExternalProcessor;
		}

		/// <summary>
		/// Forwards a Java call of DisableExternalProcessor to the managed method, which may be
		/// overridden.
		/// </summary>
		static void n_DisableExternalProcessor (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableExternalProcessor ();
		}

		static IntPtr id_DisableExternalProcessor;
		[Register ("DisableExternalProcessor", "()V", "GetDisableExternalProcessorHandler")]
		public virtual void DisableExternalProcessor ()
		{
			if (id_DisableExternalProcessor == IntPtr.Zero)
				id_DisableExternalProcessor = JNIEnv.GetMethodID (class_ref, "DisableExternalProcessor", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_DisableExternalProcessor);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DisableExternalProcessor", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's SetExternalProcessor, created once.
		/// </summary>
		static Delegate cb_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_;
		static Delegate GetSetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_Handler ()
		{
			if (cb_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ == null)
				cb_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_));
			return cb_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_;
		}

		/// <summary>
		/// Both the receiver and the argument are wrapped with DoNotTransfer, since their
		/// references belong to the Java caller.
		/// </summary>
		static void n_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IExternalComputerVisionProcessor p0 = global::Java.Lang.Object.GetObject<IExternalComputerVisionProcessor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExternalProcessor (p0);
		}

		static IntPtr id_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_;
		[Register ("SetExternalProcessor", "(Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;)V", "GetSetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_Handler")]
		public virtual unsafe void SetExternalProcessor (IExternalComputerVisionProcessor p0)
		{
			if (id_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ == IntPtr.Zero)
				id_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_ = JNIEnv.GetMethodID (class_ref, "SetExternalProcessor", "(Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue holds the Java reference behind the interface value for the length of the
				// call.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_SetExternalProcessor_Lcom_teltador_ar_recognition_ExternalComputerVisionProcessor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetExternalProcessor", "(Lcom/teltador/ar/recognition/ExternalComputerVisionProcessor;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's computeAvgRowsValues.
		/// </summary>
		static Delegate cb_computeAvgRowsValues;
		static Delegate GetComputeAvgRowsValuesHandler ()
		{
			if (cb_computeAvgRowsValues == null)
				cb_computeAvgRowsValues = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ComputeAvgRowsValues));
			return cb_computeAvgRowsValues;
		}

		/// <summary>
		/// Java-to-managed entry point, so a subclass override of ComputeAvgRowsValues runs when
		/// Java calls it.
		/// </summary>
		static void n_ComputeAvgRowsValues (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ComputeAvgRowsValues ();
		}

		static IntPtr id_computeAvgRowsValues;
		[Register ("computeAvgRowsValues", "()V", "GetComputeAvgRowsValuesHandler")]
		protected virtual void ComputeAvgRowsValues ()
		{
			if (id_computeAvgRowsValues == IntPtr.Zero)
				id_computeAvgRowsValues = JNIEnv.GetMethodID (class_ref, "computeAvgRowsValues", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_computeAvgRowsValues);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeAvgRowsValues", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's createFocusTimer.
		/// </summary>
		static Delegate cb_createFocusTimer;
		static Delegate GetCreateFocusTimerHandler ()
		{
			if (cb_createFocusTimer == null)
				cb_createFocusTimer = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_CreateFocusTimer));
			return cb_createFocusTimer;
		}

		/// <summary>
		/// Java-to-managed entry point for createFocusTimer.
		/// </summary>
		static void n_CreateFocusTimer (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateFocusTimer ();
		}

		static IntPtr id_createFocusTimer;
		[Register ("createFocusTimer", "()V", "GetCreateFocusTimerHandler")]
		protected virtual void CreateFocusTimer ()
		{
			if (id_createFocusTimer == IntPtr.Zero)
				id_createFocusTimer = JNIEnv.GetMethodID (class_ref, "createFocusTimer", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_createFocusTimer);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createFocusTimer", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's disableTorch, typed to return a JNI boolean.
		/// </summary>
		static Delegate cb_disableTorch;
		static Delegate GetDisableTorchHandler ()
		{
			if (cb_disableTorch == null)
				cb_disableTorch = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_DisableTorch));
			return cb_disableTorch;
		}

		/// <summary>
		/// The managed result becomes the boolean that Java receives.
		/// </summary>
		static bool n_DisableTorch (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisableTorch ();
		}

		static IntPtr id_disableTorch;
		[Register ("disableTorch", "()Z", "GetDisableTorchHandler")]
		public virtual bool DisableTorch ()
		{
			if (id_disableTorch == IntPtr.Zero)
				id_disableTorch = JNIEnv.GetMethodID (class_ref, "disableTorch", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_disableTorch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableTorch", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's enableTorch.
		/// </summary>
		static Delegate cb_enableTorch;
		static Delegate GetEnableTorchHandler ()
		{
			if (cb_enableTorch == null)
				cb_enableTorch = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_EnableTorch));
			return cb_enableTorch;
		}

		/// <summary>
		/// Forwards Java's enableTorch call to the managed method and returns its boolean.
		/// </summary>
		static bool n_EnableTorch (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableTorch ();
		}

		static IntPtr id_enableTorch;
		[Register ("enableTorch", "()Z", "GetEnableTorchHandler")]
		public virtual bool EnableTorch ()
		{
			if (id_enableTorch == IntPtr.Zero)
				id_enableTorch = JNIEnv.GetMethodID (class_ref, "enableTorch", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_enableTorch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableTorch", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's initCamera.
		/// </summary>
		static Delegate cb_initCamera;
		static Delegate GetInitCameraHandler ()
		{
			if (cb_initCamera == null)
				cb_initCamera = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_InitCamera));
			return cb_initCamera;
		}

		/// <summary>
		/// Java-to-managed entry point for initCamera.
		/// </summary>
		static void n_InitCamera (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitCamera ();
		}

		static IntPtr id_initCamera;
		[Register ("initCamera", "()V", "GetInitCameraHandler")]
		protected virtual void InitCamera ()
		{
			if (id_initCamera == IntPtr.Zero)
				id_initCamera = JNIEnv.GetMethodID (class_ref, "initCamera", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_initCamera);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initCamera", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's onCreate.
		/// </summary>
		static Delegate cb_onCreate;
		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnCreate));
			return cb_onCreate;
		}

		/// <summary>
		/// Java-to-managed entry point, so an overridden OnCreate runs when Java calls onCreate.
		/// </summary>
		static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate ();
		}

		static IntPtr id_onCreate;
		[Register ("onCreate", "()V", "GetOnCreateHandler")]
		public virtual void OnCreate ()
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onCreate);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's onDestroy.
		/// </summary>
		static Delegate cb_onDestroy;
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnDestroy));
			return cb_onDestroy;
		}

		/// <summary>
		/// Java-to-managed entry point for onDestroy.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		static IntPtr id_onDestroy;
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onDestroy);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's onPause.
		/// </summary>
		static Delegate cb_onPause;
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnPause));
			return cb_onPause;
		}

		/// <summary>
		/// Java-to-managed entry point for onPause.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}

		static IntPtr id_onPause;
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onPause);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for onPreviewFrame, the Camera.IPreviewCallback method this class implements.
		/// </summary>
		static Delegate cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		static Delegate GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler ()
		{
			if (cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ == null)
				cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnPreviewFrame_arrayBLandroid_hardware_Camera_));
			return cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		}

		/// <summary>
		/// Java calls this with a byte[] frame and the Camera that produced it.
		/// </summary>
		static void n_OnPreviewFrame_arrayBLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed byte[] for the managed override.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Hardware.Camera p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPreviewFrame (p0, p1);
			// After the override returns, its changes to the managed array are copied back into
			// the Java array, so the Java caller sees them.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		static IntPtr id_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		[Register ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
		public virtual unsafe void OnPreviewFrame (byte[] p0, global::Android.Hardware.Camera p1)
		{
			if (id_onPreviewFrame_arrayBLandroid_hardware_Camera_ == IntPtr.Zero)
				id_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "onPreviewFrame", "([BLandroid/hardware/Camera;)V");
			// Creates a Java byte[] from p0 for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same dispatch rule as the other wrappers; a subclass reaches Java's
				// implementation without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onPreviewFrame_arrayBLandroid_hardware_Camera_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreviewFrame", "([BLandroid/hardware/Camera;)V"), __args);
			} finally {
				// Only a non-null p0 has a Java array to copy back and release.
				if (p0 != null) {
					// Copies any changes Java made to the array back into p0, so the caller's
					// buffer reflects them.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's onResume.
		/// </summary>
		static Delegate cb_onResume;
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnResume));
			return cb_onResume;
		}

		/// <summary>
		/// Java-to-managed entry point for onResume.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}

		static IntPtr id_onResume;
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onResume);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's onTouch, taking a View and a MotionEvent and returning a boolean.
		/// </summary>
		static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_));
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the View and MotionEvent references without taking ownership, then returns the
		/// managed result to Java.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTouch (p0, p1);
			return __ret;
		}

		static IntPtr id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouch (global::Android.Views.View p0, global::Android.Views.MotionEvent p1)
		{
			if (id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z");
			try {
				// Two JValues, in the order of the Java signature: View first, then MotionEvent.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's openCamera, which returns an object.
		/// </summary>
		static Delegate cb_openCamera;
		static Delegate GetOpenCameraHandler ()
		{
			if (cb_openCamera == null)
				cb_openCamera = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_OpenCamera));
			return cb_openCamera;
		}

		/// <summary>
		/// The managed Camera is returned to Java as a new local reference, which the JNI return
		/// hands over to the Java caller.
		/// </summary>
		static IntPtr n_OpenCamera (IntPtr jnienv, IntPtr native__this)
		{
			CameraManager __this = global::Java.Lang.Object.GetObject<CameraManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenCamera ());
		}

		static IntPtr id_openCamera;
		[Register ("openCamera", "()Landroid/hardware/Camera;", "GetOpenCameraHandler")]
		protected virtual global::Android.Hardware.Camera OpenCamera ()
		{
			if (id_openCamera == IntPtr.Zero)
				id_openCamera = JNIEnv.GetMethodID (class_ref, "openCamera", "()Landroid/hardware/Camera;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.CallObjectMethod (Handle, id_openCamera), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openCamera", "()Landroid/hardware/Camera;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
