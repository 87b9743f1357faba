/*
 * Wraps two Java data classes so managed code can build and read them: MarkerSyncRequestData
 * carries two java.util.Date values and MarkerSyncResponse carries three String arrays. The
 * interfaces that follow map Java listener and callback methods to managed signatures through
 * their Register attributes. Each wrapper builds its Java peer over JNI in two steps, resolves
 * method IDs lazily into static fields, and calls the Java getters through those IDs. For each
 * getter, a static n_ method and a cached delegate form the route by which Java calls back into a
 * managed override, so a subclass override is reached from both sides.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/models/MarkerSyncRequestData", DoNotGenerateAcw=true)]
	public class MarkerSyncRequestData : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class. It starts as IntPtr.Zero and is filled by the
		/// first FindClass call below, then reused. The new modifier hides the same-named member of
		/// Java.Lang.Object so this type resolves its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the plain (non-subclass) construction path go through this
		/// reference. It must name exactly the Java class given in the Register attribute on the
		/// type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass takes java_class_handle by ref, so only the first access performs the
				// lookup and later accesses return the stored handle.
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/models/MarkerSyncRequestData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType. When the runtime type is a managed subclass, the getters use
		/// this class to call the Java implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The getters compare GetType() against this value. Equality means no managed subclass
		/// sits in between, so an ordinary virtual Java call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerSyncRequestData); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument tells the base whether this
		/// wrapper takes over the reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer, as the callback methods below do).
		/// </summary>
		protected MarkerSyncRequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the two-Date Java constructor. It is resolved on first use by the plain
		/// construction path and kept for later constructions.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_Date_Ljava_util_Date_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']/constructor[@name='MarkerSyncRequestData' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
		[Register (".ctor", "(Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe MarkerSyncRequestData (global::Java.Util.Date p0, global::Java.Util.Date p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached when the instance is activated from the Java
			// side. In that case the constructor returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two Date arguments are packed into a stack-allocated JValue array in the
				// order of the JNI signature. Swapping p0 and p1 here would swap the two dates on
				// the Java side.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass must be backed by an instance of the Java type registered for
				// that subclass. Creation therefore goes through GetType() and the constructor
				// signature rather than the cached class and method ID.
				if (GetType () != typeof (MarkerSyncRequestData)) {
					// StartCreateInstance allocates the Java object and returns a local reference,
					// which SetHandle takes over with TransferLocalRef. FinishCreateInstance then
					// runs the Java constructor on that handle with the same arguments.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Date;Ljava/util/Date;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// This step has to follow SetHandle, because it reads the handle just stored
					// on this wrapper.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/util/Date;Ljava/util/Date;)V", __args);
					return;
				}

				// The first plain construction resolves the "<init>" method ID once; later
				// constructions reuse the stored value.
				if (id_ctor_Ljava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
					id_ctor_Ljava_util_Date_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Date;Ljava/util/Date;)V");
				// Same allocate-then-initialise sequence as the subclass path, but against
				// class_ref and the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Date_Ljava_util_Date_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_util_Date_Ljava_util_Date_, __args);
			} finally {
			}
		}
		/// <summary>
		/// Delegate wrapping n_GetLastAccessDate. It is created once on demand and held in a static
		/// field so the native callback target stays reachable.
		/// </summary>
		static Delegate cb_getLastAccessDate;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on LastAccessDate. The runtime
		/// looks it up by that name when it registers native methods for a managed subclass, so
		/// renaming it breaks that registration.
		/// </summary>
		static Delegate GetGetLastAccessDateHandler ()
		{
			// CreateDelegate wraps the static method in a JNI-callable delegate. The Func<IntPtr,
			// IntPtr, IntPtr> shape matches the JNIEnv pointer, the receiver and the returned
			// object reference.
			if (cb_getLastAccessDate == null)
				cb_getLastAccessDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastAccessDate);
			return cb_getLastAccessDate;
		}

		/// <summary>
		/// Entry point Java uses to reach the managed LastAccessDate. It resolves the wrapper for
		/// native__this and returns the property value as a JNI handle.
		/// </summary>
		static IntPtr n_GetLastAccessDate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame, so the
			// wrapper must not release it.
			MarkerSyncRequestData __this = global::Java.Lang.Object.GetObject<MarkerSyncRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed Date wrapper into a local reference, which Java
			// receives as the return value of getLastAccessDate.
			return JNIEnv.ToLocalJniHandle (__this.LastAccessDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLastAccessDate, resolved once against class_ref by the getter below.
		/// </summary>
		static IntPtr id_getLastAccessDate;
		/// <summary>
		/// Reads the Java object's getLastAccessDate result. The property is virtual, so a subclass
		/// may override it, and through n_GetLastAccessDate Java callers then see the override too.
		/// </summary>
		public virtual unsafe global::Java.Util.Date LastAccessDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']/method[@name='getLastAccessDate' and count(parameter)=0]"
			[Register ("getLastAccessDate", "()Ljava/util/Date;", "GetGetLastAccessDateHandler")]
			get {
				if (id_getLastAccessDate == IntPtr.Zero)
					id_getLastAccessDate = JNIEnv.GetMethodID (class_ref, "getLastAccessDate", "()Ljava/util/Date;");
				try {

					// For the exact type this is a normal virtual call. For a subclass it is a
					// non-virtual call on ThresholdClass, because a virtual Java call would
					// dispatch to the subclass's Java override, come back into this getter and
					// loop. The non-virtual branch looks up its method ID on every call instead of
					// using the cached field. GetObject with TransferLocalRef takes ownership of
					// the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getLastAccessDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastAccessDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for UpdateDate, with the same create-once lifecycle as
		/// cb_getLastAccessDate.
		/// </summary>
		static Delegate cb_getUpdateDate;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on UpdateDate. It builds the delegate
		/// only on the first request.
		/// </summary>
		static Delegate GetGetUpdateDateHandler ()
		{
			if (cb_getUpdateDate == null)
				cb_getUpdateDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdateDate);
			return cb_getUpdateDate;
		}

		/// <summary>
		/// Java-to-managed bridge for getUpdateDate. It finds the managed wrapper, reads UpdateDate
		/// (including any override) and hands the result back as a local reference.
		/// </summary>
		static IntPtr n_GetUpdateDate (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver reference stays owned by Java (DoNotTransfer); only the wrapper lookup
			// happens here.
			MarkerSyncRequestData __this = global::Java.Lang.Object.GetObject<MarkerSyncRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UpdateDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved ID of getUpdateDate on class_ref.
		/// </summary>
		static IntPtr id_getUpdateDate;
		/// <summary>
		/// Returns the Java object's getUpdateDate result as a java.util.Date wrapper.
		/// </summary>
		public virtual unsafe global::Java.Util.Date UpdateDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']/method[@name='getUpdateDate' and count(parameter)=0]"
			[Register ("getUpdateDate", "()Ljava/util/Date;", "GetGetUpdateDateHandler")]
			get {
				if (id_getUpdateDate == IntPtr.Zero)
					id_getUpdateDate = JNIEnv.GetMethodID (class_ref, "getUpdateDate", "()Ljava/util/Date;");
				try {

					// Same split as in LastAccessDate: a virtual call for the exact type, and a
					// non-virtual call on ThresholdClass for subclasses so the managed override is
					// not re-entered.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getUpdateDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncResponse']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/models/MarkerSyncResponse", DoNotGenerateAcw=true)]
	public class MarkerSyncResponse : global::Java.Lang.Object {
		/// <summary>
		/// Class reference cache for MarkerSyncResponse, filled by the first class_ref access and
		/// reused afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolves the class once; every constructor and method lookup in this type
				// depends on it.
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/models/MarkerSyncResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the Java class for the non-virtual getter calls made when a managed subclass is
		/// in use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Equality with GetType() selects the ordinary virtual call path in the three getters.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerSyncResponse); }
		}

		/// <summary>
		/// Binds an existing Java MarkerSyncResponse, for example when GetObject turns a Java
		/// reference into this wrapper in the callbacks below.
		/// </summary>
		protected MarkerSyncResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the constructor that takes three String arrays.
		/// </summary>
		static IntPtr id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncResponse']/constructor[@name='MarkerSyncResponse' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]']]"
		[Register (".ctor", "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe MarkerSyncResponse (string[] p0, string[] p1, string[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the request type, an already attached Java peer means no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string[] is converted into a Java String[] before the call. These local
			// references belong to this constructor and are released in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// The argument order p0, p1, p2 must match the three String[] slots in the JNI
				// signature, because the Java constructor receives them by position.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Subclass path, as in MarkerSyncRequestData: it creates the Java type registered
				// for the managed subclass so that its overrides are reachable from Java.
				if (GetType () != typeof (MarkerSyncResponse)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V", __args);
					return;
				}

				// Resolved once, on the first plain construction.
				if (id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
					id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V");
				// Allocates the Java object, then hands the local reference to this wrapper before
				// the constructor runs below.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_, __args);
			} finally {
				// Runs whether construction succeeded or threw. CopyArray writes the Java array
				// contents back into the managed array, so any changes the Java constructor made
				// are visible to the caller. DeleteLocalRef then frees the local reference. A null
				// input skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Same copy-back and release for the second array.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Same copy-back and release for the third array.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}
		/// <summary>
		/// Callback delegate for getMarkersToDelete, created on the first request and then reused.
		/// </summary>
		static Delegate cb_getMarkersToDelete;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetMarkersToDelete, so this method name has to stay
		/// in step with that string.
		/// </summary>
		static Delegate GetGetMarkersToDeleteHandler ()
		{
			if (cb_getMarkersToDelete == null)
				cb_getMarkersToDelete = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkersToDelete);
			return cb_getMarkersToDelete;
		}

		/// <summary>
		/// Java calls to getMarkersToDelete on a managed subclass land here. NewArray converts the
		/// managed string[] result into a Java String[] that is returned to the caller.
		/// </summary>
		static IntPtr n_GetMarkersToDelete (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the Java receiver reference.
			MarkerSyncResponse __this = global::Java.Lang.Object.GetObject<MarkerSyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetMarkersToDelete ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of getMarkersToDelete, filled on the first call of the method below.
		/// </summary>
		static IntPtr id_getMarkersToDelete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncResponse']/method[@name='getMarkersToDelete' and count(parameter)=0]"
		[Register ("getMarkersToDelete", "()[Ljava/lang/String;", "GetGetMarkersToDeleteHandler")]
		public virtual unsafe string[] GetMarkersToDelete ()
		{
			// Lazy lookup against class_ref; a zero value means the ID has not been resolved yet.
			if (id_getMarkersToDelete == IntPtr.Zero)
				id_getMarkersToDelete = JNIEnv.GetMethodID (class_ref, "getMarkersToDelete", "()[Ljava/lang/String;");
			try {

				// Returns the Java String[] as a managed string[], with GetArray taking ownership
				// of the returned local reference. A Java array holding three identifiers gives a
				// managed array of length 3 in the same order. Subclasses take the non-virtual
				// branch so their own override is not re-entered.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMarkersToDelete), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersToDelete", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for getMarkersToDownload, built once by the handler below.
		/// </summary>
		static Delegate cb_getMarkersToDownload;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on GetMarkersToDownload.
		/// </summary>
		static Delegate GetGetMarkersToDownloadHandler ()
		{
			if (cb_getMarkersToDownload == null)
				cb_getMarkersToDownload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkersToDownload);
			return cb_getMarkersToDownload;
		}

		/// <summary>
		/// Bridge from Java into the managed GetMarkersToDownload (including overrides). It returns
		/// the result as a new Java String[].
		/// </summary>
		static IntPtr n_GetMarkersToDownload (IntPtr jnienv, IntPtr native__this)
		{
			MarkerSyncResponse __this = global::Java.Lang.Object.GetObject<MarkerSyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetMarkersToDownload ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of getMarkersToDownload, resolved on first use.
		/// </summary>
		static IntPtr id_getMarkersToDownload;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncResponse']/method[@name='getMarkersToDownload' and count(parameter)=0]"
		[Register ("getMarkersToDownload", "()[Ljava/lang/String;", "GetGetMarkersToDownloadHandler")]
		public virtual unsafe string[] GetMarkersToDownload ()
		{
			// First call performs the JNI lookup; later calls reuse the stored ID.
			if (id_getMarkersToDownload == IntPtr.Zero)
				id_getMarkersToDownload = JNIEnv.GetMethodID (class_ref, "getMarkersToDownload", "()[Ljava/lang/String;");
			try {

				// Same dispatch rule as the other getters: a virtual call for the exact type, a
				// non-virtual call on ThresholdClass for a subclass. The Java array is converted
				// into a managed string[].
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMarkersToDownload), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersToDownload", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for getMarkersToUpdate, created once on demand.
		/// </summary>
		static Delegate cb_getMarkersToUpdate;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced by name from the Register attribute on GetMarkersToUpdate.
		/// </summary>
		static Delegate GetGetMarkersToUpdateHandler ()
		{
			if (cb_getMarkersToUpdate == null)
				cb_getMarkersToUpdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkersToUpdate);
			return cb_getMarkersToUpdate;
		}

		/// <summary>
		/// Lets Java reach a managed override of GetMarkersToUpdate and converts the returned
		/// string[] into a Java String[].
		/// </summary>
		static IntPtr n_GetMarkersToUpdate (IntPtr jnienv, IntPtr native__this)
		{
			MarkerSyncResponse __this = global::Java.Lang.Object.GetObject<MarkerSyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetMarkersToUpdate ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of getMarkersToUpdate, resolved lazily against class_ref.
		/// </summary>
		static IntPtr id_getMarkersToUpdate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncResponse']/method[@name='getMarkersToUpdate' and count(parameter)=0]"
		[Register ("getMarkersToUpdate", "()[Ljava/lang/String;", "GetGetMarkersToUpdateHandler")]
		public virtual unsafe string[] GetMarkersToUpdate ()
		{
			// Resolves the method ID on the first call only.
			if (id_getMarkersToUpdate == IntPtr.Zero)
				id_getMarkersToUpdate = JNIEnv.GetMethodID (class_ref, "getMarkersToUpdate", "()[Ljava/lang/String;");
			try {

				// For a subclass, the method ID is fetched from ThresholdClass on each call and
				// invoked non-virtually. The result is taken over with TransferLocalRef and
				// returned as a managed string[].
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMarkersToUpdate), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersToUpdate", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}
}

namespace Com.Teltador.AR.Recognition
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='ExternalComputerVisionProcessor']"
	[Register ("com/teltador/ar/recognition/ExternalComputerVisionProcessor", "", "Com.Teltador.AR.Recognition.IExternalComputerVisionProcessorInvoker")]
	public interface IExternalComputerVisionProcessor : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='ExternalComputerVisionProcessor']/method[@name='ProcessImage' and count(parameter)=5 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='android.hardware.Camera']]"
		[Register ("ProcessImage", "(Ljava/nio/ByteBuffer;IZILandroid/hardware/Camera;)V", "GetProcessImage_Ljava_nio_ByteBuffer_IZILandroid_hardware_Camera_Handler:Com.Teltador.AR.Recognition.IExternalComputerVisionProcessorInvoker, Com.Teltador.AR.Recognition")]
		void ProcessImage (global::Java.Nio.ByteBuffer p0, int p1, bool p2, int p3, global::Android.Hardware.Camera p4);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='INetworkInfoProvider']"
	[Register ("com/teltador/ar/recognition/INetworkInfoProvider", "", "Com.Teltador.AR.Recognition.INetworkInfoProviderInvoker")]
	public interface INetworkInfoProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='INetworkInfoProvider']/method[@name='isConnectionAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isConnectionAvailable", "(Landroid/content/Context;)Z", "GetIsConnectionAvailable_Landroid_content_Context_Handler:Com.Teltador.AR.Recognition.INetworkInfoProviderInvoker, Com.Teltador.AR.Recognition")]
		bool IsConnectionAvailable (global::Android.Content.Context p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']"
	[Register ("com/teltador/ar/recognition/IRecognitionListener", "", "Com.Teltador.AR.Recognition.IRecognitionListenerInvoker")]
	public interface IRecognitionListener : global::Android.Runtime.IJavaObject, global::Com.Teltador.AR.Recognition.INetworkInfoProvider
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']/method[@name='ARLogoFound' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("ARLogoFound", "(Ljava/lang/String;I)V", "GetARLogoFound_Ljava_lang_String_IHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void ARLogoFound (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']/method[@name='cloudMarkerNotFound' and count(parameter)=0]"
		[Register ("cloudMarkerNotFound", "()V", "GetCloudMarkerNotFoundHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void CloudMarkerNotFound ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']/method[@name='executingCloudSearch' and count(parameter)=0]"
		[Register ("executingCloudSearch", "()V", "GetExecutingCloudSearchHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void ExecutingCloudSearch ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']/method[@name='internetConnectionNeeded' and count(parameter)=0]"
		[Register ("internetConnectionNeeded", "()V", "GetInternetConnectionNeededHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void InternetConnectionNeeded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']/method[@name='markerEngineToUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("markerEngineToUpdate", "(Ljava/lang/String;)V", "GetMarkerEngineToUpdate_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void MarkerEngineToUpdate (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']/method[@name='markerFound' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.items.Marker']]"
		[Register ("markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V", "GetMarkerFound_Lcom_teltador_ar_recognition_items_Marker_Handler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void MarkerFound (global::Com.Teltador.AR.Recognition.Items.Marker p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']/method[@name='markerNotFound' and count(parameter)=0]"
		[Register ("markerNotFound", "()V", "GetMarkerNotFoundHandler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void MarkerNotFound ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']/method[@name='markerTrackingLost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("markerTrackingLost", "(Ljava/lang/String;)V", "GetMarkerTrackingLost_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.IRecognitionListenerInvoker, Com.Teltador.AR.Recognition")]
		void MarkerTrackingLost (string p0);

	}
}

namespace Com.Teltador.AR.Recognition.Data
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IDownloadCallback']"
	[Register ("com/teltador/ar/recognition/data/IDownloadCallback", "", "Com.Teltador.AR.Recognition.Data.IDownloadCallbackInvoker")]
	public interface IDownloadCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IDownloadCallback']/method[@name='onRensponse' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.CloudResponse']]"
		[Register ("onRensponse", "(Lcom/teltador/ar/recognition/data/models/CloudResponse;)V", "GetOnRensponse_Lcom_teltador_ar_recognition_data_models_CloudResponse_Handler:Com.Teltador.AR.Recognition.Data.IDownloadCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnRensponse (global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IMarkerProgressListener']"
	[Register ("com/teltador/ar/recognition/data/IMarkerProgressListener", "", "Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker")]
	public interface IMarkerProgressListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IMarkerProgressListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("onComplete", "(ZLjava/lang/String;)V", "GetOnComplete_ZLjava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnComplete (bool p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IMarkerProgressListener']/method[@name='onProgressChange' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='com.teltador.ar.recognition.data.models.Marker']]"
		[Register ("onProgressChange", "(DLcom/teltador/ar/recognition/data/models/Marker;)V", "GetOnProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_Handler:Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnProgressChange (double p0, global::Com.Teltador.AR.Recognition.Data.Models.Marker p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IMarkerProgressListener']/method[@name='onProgressError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.teltador.ar.recognition.data.IMarkerProgressListener.Ref']]"
		[Register ("onProgressError", "(Ljava/lang/String;Lcom/teltador/ar/recognition/data/IMarkerProgressListener$Ref;)V", "GetOnProgressError_Ljava_lang_String_Lcom_teltador_ar_recognition_data_IMarkerProgressListener_Ref_Handler:Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnProgressError (string p0, global::Com.Teltador.AR.Recognition.Data.MarkerProgressListenerRef p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IProgressListener']"
	[Register ("com/teltador/ar/recognition/data/IProgressListener", "", "Com.Teltador.AR.Recognition.Data.IProgressListenerInvoker")]
	public interface IProgressListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IProgressListener']/method[@name='onDownloadCompleted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onDownloadCompleted", "(ILjava/lang/String;)V", "GetOnDownloadCompleted_ILjava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnDownloadCompleted (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IProgressListener']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onError", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnError_ILjava_lang_String_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnError (int p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IProgressListener']/method[@name='onProgressUpdate' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("onProgressUpdate", "(DILjava/lang/String;)V", "GetOnProgressUpdate_DILjava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnProgressUpdate (double p0, int p1, string p2);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='ISyncMarkerCallback']"
	[Register ("com/teltador/ar/recognition/data/ISyncMarkerCallback", "", "Com.Teltador.AR.Recognition.Data.ISyncMarkerCallbackInvoker")]
	public interface ISyncMarkerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='ISyncMarkerCallback']/method[@name='onSyncMarkerError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSyncMarkerError", "(Ljava/lang/String;)V", "GetOnSyncMarkerError_Ljava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.ISyncMarkerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSyncMarkerError (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='ISyncMarkerCallback']/method[@name='onSyncMarkerSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.data.models.Marker']]"
		[Register ("onSyncMarkerSuccess", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "GetOnSyncMarkerSuccess_Lcom_teltador_ar_recognition_data_models_Marker_Handler:Com.Teltador.AR.Recognition.Data.ISyncMarkerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSyncMarkerSuccess (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0);

	}
}

namespace Com.Teltador.Net
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.net']/interface[@name='DownloadManagerCallback']"
	[Register ("com/teltador/net/IDownloadManagerCallback", "", "Com.Teltador.Net.IDownloadManagerCallbackInvoker")]
	public interface IDownloadManagerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/interface[@name='DownloadManagerCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Teltador.Net.IDownloadManagerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnError (global::Java.Lang.Exception p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/interface[@name='DownloadManagerCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onProgress", "(I)V", "GetOnProgress_IHandler:Com.Teltador.Net.IDownloadManagerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnProgress (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/interface[@name='DownloadManagerCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("onSuccess", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnSuccess_Lcom_teltador_net_DownloadResponseInfo_Handler:Com.Teltador.Net.IDownloadManagerCallbackInvoker, Com.Teltador.AR.Recognition")]
		void OnSuccess (global::Com.Teltador.Net.DownloadResponseInfo p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.net']/interface[@name='DownloadManagerListener']"
	[Register ("com/teltador/net/IDownloadManagerListener", "", "Com.Teltador.Net.IDownloadManagerListenerInvoker")]
	public interface IDownloadManagerListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/interface[@name='DownloadManagerListener']/method[@name='onDownloadCompleted' and count(parameter)=1 and parameter[1][@type='com.teltador.net.DownloadResponseInfo']]"
		[Register ("onDownloadCompleted", "(Lcom/teltador/net/DownloadResponseInfo;)V", "GetOnDownloadCompleted_Lcom_teltador_net_DownloadResponseInfo_Handler:Com.Teltador.Net.IDownloadManagerListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnDownloadCompleted (global::Com.Teltador.Net.DownloadResponseInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.net']/interface[@name='DownloadManagerListener']/method[@name='onDownloadProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDownloadProgress", "(I)V", "GetOnDownloadProgress_IHandler:Com.Teltador.Net.IDownloadManagerListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnDownloadProgress (int p0);

	}
}
