/*
 * Wraps a Java activity class so managed code can call its instance and static methods through
 * JNI, and so Java can call back into managed overrides of those instance methods. Each instance
 * member looks up and caches its JNI method ID on first use. It then calls either virtually
 * through Handle or, when the managed object is a subclass, non-virtually on the Java class that
 * ThresholdClass names. Each overridable member has a lazily built delegate and a static native_
 * callback. Through these, Java-side invocations find the managed peer and dispatch virtually to
 * the managed member. The static members have no callback and always call straight into the Java
 * class.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition
{
	/// <summary>
	/// DoNotGenerateAcw=true marks that the Java class already exists, so no Java wrapper class is
	/// produced for this type itself; managed subclasses still get their own.
	/// </summary>
	[Register ("com/teltador/ar/recognition/RecognitionActivity", DoNotGenerateAcw=true)]
	public class RecognitionActivity : global::Android.Support.V7.App.AppCompatActivity, global::Com.Teltador.AR.Recognition.IRecognitionListener, global::Com.Teltador.AR.Recognition.INetworkInfoProvider
	{
		/// <summary>
		/// Holds the JNI class reference for the Java class once class_ref has resolved it; every
		/// method ID lookup and static call in this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so FindClass can fill it on the first access and reuse
		/// it afterwards, instead of searching for the class on every member call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose method bodies the non-virtual branches below invoke when the
		/// managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member: an exact match means no managed
		/// override can be in play, so a plain virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionActivity); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the passed reference or leaves it to the caller.
		/// </summary>
		protected RecognitionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the Java no-argument constructor; it is filled once, the first
		/// time a RecognitionActivity itself (not a subclass) is created from managed code.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public RecognitionActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already bound to this instance, as when
			// Java created it first, so creating a second Java object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object must be an instance of the subclass's own
				// Java counterpart, so that Java calls reach its overrides; StartCreateInstance is
				// therefore given the managed type, not class_ref.
				if (GetType () != typeof (RecognitionActivity)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused; the lookup depends on
				// class_ref, which also resolves lazily here.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes this wrapper the owner of the new object's local
				// reference, so no separate delete is needed after creation.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getCurrentMarker;
		/// <summary>
		/// Static, so it has no managed callback and cannot be overridden: each read calls the Java
		/// static getCurrentMarker directly on class_ref.
		/// </summary>
		public static global::Com.Teltador.AR.Recognition.Items.Marker CurrentMarker {
			[Register ("getCurrentMarker", "()Lcom/teltador/ar/recognition/items/Marker;", "GetGetCurrentMarkerHandler")]
			get {
				if (id_getCurrentMarker == IntPtr.Zero)
					id_getCurrentMarker = JNIEnv.GetStaticMethodID (class_ref, "getCurrentMarker", "()Lcom/teltador/ar/recognition/items/Marker;");
				try {

					// GetObject turns the returned local reference into a managed Marker wrapper
					// and takes ownership of that reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentMarker), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate is built once and kept here so it stays alive for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate cb_getFocusMode;
		/// <summary>
		/// The Register attribute on the FocusMode getter names this method, which lets the runtime
		/// fetch the callback when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetGetFocusModeHandler ()
		{
			if (cb_getFocusMode == null)
				cb_getFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) native_getFocusMode);
			return cb_getFocusMode;
		}

		/// <summary>
		/// Runs when Java calls getFocusMode on an object with a managed peer; GetObject locates
		/// that peer without taking the reference Java owns, and the virtual FocusMode read lets a
		/// subclass override answer.
		/// </summary>
		static IntPtr native_getFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh Java string reference that becomes the callback's return
			// value to Java.
			return JNIEnv.NewString (__this.FocusMode);
		}

		static Delegate cb_setFocusMode_Ljava_lang_String_;
		static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFocusMode_Ljava_lang_String_ == null)
				cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) native_setFocusMode);
			return cb_setFocusMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for the setter: Java passes its string reference, which is converted and
		/// assigned through the virtual FocusMode setter so overrides see the new value.
		/// </summary>
		static void native_setFocusMode (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's string reference alone; only a managed copy of its
			// text is made.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FocusMode = p0;
		}

		static IntPtr id_getFocusMode;
		static IntPtr id_setFocusMode_Ljava_lang_String_;
		/// <summary>
		/// Getter and setter each cache their own method ID; on a subclass the non-virtual branches
		/// look the ID up again on ThresholdClass on every call rather than caching it.
		/// </summary>
		public virtual unsafe string FocusMode {
			[Register ("getFocusMode", "()Ljava/lang/String;", "GetGetFocusModeHandler")]
			get {
				if (id_getFocusMode == IntPtr.Zero)
					id_getFocusMode = JNIEnv.GetMethodID (class_ref, "getFocusMode", "()Ljava/lang/String;");
				try {

					// Calling virtually from a subclass would reach the Java override stub, which
					// calls back into the managed override, so a base call from that override
					// would loop; the non-virtual branch runs the Java body instead.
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
				// The new Java string is a local reference owned by this method, so the finally
				// block must delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The argument array lives on the stack for this call only, which is why the
					// setter is unsafe; its size matches the one parameter in the JNI signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFocusMode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusMode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting in finally frees the string reference even if the Java call throws,
					// so repeated setter calls do not accumulate local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_isRecognitionActive;
		static Delegate GetIsRecognitionActiveHandler ()
		{
			if (cb_isRecognitionActive == null)
				cb_isRecognitionActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) native_isRecognitionActive);
			return cb_isRecognitionActive;
		}

		/// <summary>
		/// Java-side isRecognitionActive calls land here and are dispatched to the virtual managed
		/// property, so a subclass override supplies the boolean Java receives.
		/// </summary>
		static bool native_isRecognitionActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRecognitionActive;
		}

		static IntPtr id_isRecognitionActive;
		/// <summary>
		/// Read-only here: there is no setter, and the value comes from the Java method of the same
		/// name each time it is read.
		/// </summary>
		public virtual bool IsRecognitionActive {
			[Register ("isRecognitionActive", "()Z", "GetIsRecognitionActiveHandler")]
			get {
				if (id_isRecognitionActive == IntPtr.Zero)
					id_isRecognitionActive = JNIEnv.GetMethodID (class_ref, "isRecognitionActive", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isRecognitionActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecognitionActive", "()Z"));
				} finally {
				}
			}
		}

		static IntPtr id_isTracking;
		/// <summary>
		/// Static property with no handler: each read calls the Java static isTracking on class_ref
		/// and returns its boolean unchanged.
		/// </summary>
		public static bool IsTracking {
			[Register ("isTracking", "()Z", "GetIsTrackingHandler")]
			get {
				if (id_isTracking == IntPtr.Zero)
					id_isTracking = JNIEnv.GetStaticMethodID (class_ref, "isTracking", "()Z");
				try {

					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isTracking);
				} finally {
				}
			}
		}

		static Delegate cb_ARLogoFound_Ljava_lang_String_I;
		static Delegate GetARLogoFound_Ljava_lang_String_IHandler ()
		{
			if (cb_ARLogoFound_Ljava_lang_String_I == null)
				cb_ARLogoFound_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) native_ARLogoFound_Ljava_lang_String_I);
			return cb_ARLogoFound_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the Java string argument to managed text and passes the int through as is
		/// before dispatching to the virtual ARLogoFound.
		/// </summary>
		static void native_ARLogoFound_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ARLogoFound (p0, p1);
		}

		static IntPtr id_ARLogoFound_Ljava_lang_String_I;
		/// <summary>
		/// Calls the Java ARLogoFound with a string and an int; the string becomes a local
		/// reference that is released after the call.
		/// </summary>
		[Register ("ARLogoFound", "(Ljava/lang/String;I)V", "GetARLogoFound_Ljava_lang_String_IHandler")]
		public virtual unsafe void ARLogoFound (string p0, int p1)
		{
			if (id_ARLogoFound_Ljava_lang_String_I == IntPtr.Zero)
				id_ARLogoFound_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "ARLogoFound", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Argument order must match the signature (Ljava/lang/String;I)V: slot 0 holds the
				// string reference, slot 1 the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_ARLogoFound_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ARLogoFound", "(Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		static Delegate GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_Handler ()
		{
			if (cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ == null)
				cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) native_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_);
			return cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		}

		static void native_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java options object in its managed peer without taking ownership, since
			// Java still holds that reference.
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ChangeRecognitionOptions (p0);
		}

		static IntPtr id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		[Register ("changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V", "GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_Handler")]
		public virtual unsafe void ChangeRecognitionOptions (global::Com.Teltador.AR.Recognition.RecognitionOptions p0)
		{
			if (id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ == IntPtr.Zero)
				id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNIEnv.GetMethodID (class_ref, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Object arguments are passed by their existing handle, so unlike string arguments
				// no new local reference is made and nothing is deleted in finally.
				__args [0] = new JValue ((IJavaObject) p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_cloudMarkerNotFound;
		static Delegate GetCloudMarkerNotFoundHandler ()
		{
			if (cb_cloudMarkerNotFound == null)
				cb_cloudMarkerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) native_cloudMarkerNotFound);
			return cb_cloudMarkerNotFound;
		}

		/// <summary>
		/// Dispatches Java's cloudMarkerNotFound call to the virtual managed method; there are no
		/// arguments or result to convert.
		/// </summary>
		static void native_cloudMarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloudMarkerNotFound ();
		}

		static IntPtr id_cloudMarkerNotFound;
		[Register ("cloudMarkerNotFound", "()V", "GetCloudMarkerNotFoundHandler")]
		public virtual void CloudMarkerNotFound ()
		{
			if (id_cloudMarkerNotFound == IntPtr.Zero)
				id_cloudMarkerNotFound = JNIEnv.GetMethodID (class_ref, "cloudMarkerNotFound", "()V");
			try {

				// Same threshold rule as every instance member: exact type uses the cached ID, a
				// subclass goes non-virtual to the Java body.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_cloudMarkerNotFound);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cloudMarkerNotFound", "()V"));
			} finally {
			}
		}

		static Delegate cb_disableTorch;
		static Delegate GetDisableTorchHandler ()
		{
			if (cb_disableTorch == null)
				cb_disableTorch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) native_disableTorch);
			return cb_disableTorch;
		}

		/// <summary>
		/// Returns the managed DisableTorch result to Java, so a subclass override decides the
		/// boolean the Java caller sees.
		/// </summary>
		static bool native_disableTorch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisableTorch ();
		}

		static IntPtr id_disableTorch;
		/// <summary>
		/// Returns whatever boolean the Java disableTorch method reports; the method itself keeps
		/// no managed state.
		/// </summary>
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

		static Delegate cb_enableTorch;
		static Delegate GetEnableTorchHandler ()
		{
			if (cb_enableTorch == null)
				cb_enableTorch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) native_enableTorch);
			return cb_enableTorch;
		}

		static bool native_enableTorch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableTorch ();
		}

		static IntPtr id_enableTorch;
		/// <summary>
		/// Mirror of DisableTorch against the Java enableTorch method, with its own cached ID and
		/// callback delegate.
		/// </summary>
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

		static Delegate cb_executingCloudSearch;
		static Delegate GetExecutingCloudSearchHandler ()
		{
			if (cb_executingCloudSearch == null)
				cb_executingCloudSearch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) native_executingCloudSearch);
			return cb_executingCloudSearch;
		}

		static void native_executingCloudSearch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecutingCloudSearch ();
		}

		static IntPtr id_executingCloudSearch;
		/// <summary>
		/// Forwards to the Java executingCloudSearch method; when Java invokes it on a subclass,
		/// GetExecutingCloudSearchHandler routes the call to the managed override.
		/// </summary>
		[Register ("executingCloudSearch", "()V", "GetExecutingCloudSearchHandler")]
		public virtual void ExecutingCloudSearch ()
		{
			if (id_executingCloudSearch == IntPtr.Zero)
				id_executingCloudSearch = JNIEnv.GetMethodID (class_ref, "executingCloudSearch", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_executingCloudSearch);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executingCloudSearch", "()V"));
			} finally {
			}
		}

		static IntPtr id_getCurrentModelViewMatrix;
		/// <summary>
		/// Static and not overridable; the empty third Register argument means no managed callback
		/// exists for it.
		/// </summary>
		[Register ("getCurrentModelViewMatrix", "()[F", "")]
		public static float[] GetCurrentModelViewMatrix ()
		{
			if (id_getCurrentModelViewMatrix == IntPtr.Zero)
				id_getCurrentModelViewMatrix = JNIEnv.GetStaticMethodID (class_ref, "getCurrentModelViewMatrix", "()[F");
			try {
				// GetArray copies the Java float array into a new managed float[] and releases the
				// returned local reference; later changes to the managed array do not reach Java.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentModelViewMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		static IntPtr id_getCurrentProjectionMatrix;
		[Register ("getCurrentProjectionMatrix", "()[F", "")]
		public static float[] GetCurrentProjectionMatrix ()
		{
			if (id_getCurrentProjectionMatrix == IntPtr.Zero)
				id_getCurrentProjectionMatrix = JNIEnv.GetStaticMethodID (class_ref, "getCurrentProjectionMatrix", "()[F");
			try {
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentProjectionMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback that Java's internetConnectionNeeded resolves to; it is created the
		/// first time the runtime asks for the handler.
		/// </summary>
		static Delegate cb_internetConnectionNeeded;
		static Delegate GetInternetConnectionNeededHandler ()
		{
			if (cb_internetConnectionNeeded == null)
				cb_internetConnectionNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) native_internetConnectionNeeded);
			return cb_internetConnectionNeeded;
		}

		static void native_internetConnectionNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InternetConnectionNeeded ();
		}

		static IntPtr id_internetConnectionNeeded;
		/// <summary>
		/// Calls the Java internetConnectionNeeded with no arguments; nothing is returned and no
		/// references need freeing.
		/// </summary>
		[Register ("internetConnectionNeeded", "()V", "GetInternetConnectionNeededHandler")]
		public virtual void InternetConnectionNeeded ()
		{
			if (id_internetConnectionNeeded == IntPtr.Zero)
				id_internetConnectionNeeded = JNIEnv.GetMethodID (class_ref, "internetConnectionNeeded", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_internetConnectionNeeded);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "internetConnectionNeeded", "()V"));
			} finally {
			}
		}

		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) native_isConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Both the activity and the Context argument are found as managed peers without taking
		/// their references, and the override's boolean goes back to Java.
		/// </summary>
		static bool native_isConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context may be any managed wrapper GetObject resolves for that reference, not
			// only an activity.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}

		static IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		[Register ("isConnectionAvailable", "(Landroid/content/Context;)Z", "GetIsConnectionAvailable_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((IJavaObject) p0);

				// Holds the result from whichever branch runs, so one return serves both the
				// virtual and the non-virtual call.
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnectionAvailable", "(Landroid/content/Context;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_markerEngineToUpdate_Ljava_lang_String_;
		static Delegate GetMarkerEngineToUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_markerEngineToUpdate_Ljava_lang_String_ == null)
				cb_markerEngineToUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) native_markerEngineToUpdate_Ljava_lang_String_);
			return cb_markerEngineToUpdate_Ljava_lang_String_;
		}

		/// <summary>
		/// String argument is copied to managed text before the virtual MarkerEngineToUpdate runs,
		/// so the override never handles the raw reference.
		/// </summary>
		static void native_markerEngineToUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerEngineToUpdate (p0);
		}

		static IntPtr id_markerEngineToUpdate_Ljava_lang_String_;
		/// <summary>
		/// Passes its string as a temporary local reference and deletes it in finally, as the other
		/// string-taking methods do.
		/// </summary>
		[Register ("markerEngineToUpdate", "(Ljava/lang/String;)V", "GetMarkerEngineToUpdate_Ljava_lang_String_Handler")]
		public virtual unsafe void MarkerEngineToUpdate (string p0)
		{
			if (id_markerEngineToUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_markerEngineToUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerEngineToUpdate", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_markerEngineToUpdate_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markerEngineToUpdate", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		static Delegate GetMarkerFound_Lcom_teltador_ar_recognition_items_Marker_Handler ()
		{
			if (cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == null)
				cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) native_markerFound_Lcom_teltador_ar_recognition_items_Marker_);
			return cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		}

		static void native_markerFound_Lcom_teltador_ar_recognition_items_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Marker argument is wrapped as a managed Marker peer; the Java caller keeps
			// ownership of its reference.
			global::Com.Teltador.AR.Recognition.Items.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerFound (p0);
		}

		static IntPtr id_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		/// <summary>
		/// Passes the Marker's existing Java handle straight through; only the JNI method ID is
		/// cached between calls.
		/// </summary>
		[Register ("markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V", "GetMarkerFound_Lcom_teltador_ar_recognition_items_Marker_Handler")]
		public virtual unsafe void MarkerFound (global::Com.Teltador.AR.Recognition.Items.Marker p0)
		{
			if (id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == IntPtr.Zero)
				id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNIEnv.GetMethodID (class_ref, "markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((IJavaObject) p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_markerFound_Lcom_teltador_ar_recognition_items_Marker_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_markerNotFound;
		static Delegate GetMarkerNotFoundHandler ()
		{
			if (cb_markerNotFound == null)
				cb_markerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) native_markerNotFound);
			return cb_markerNotFound;
		}

		static void native_markerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarkerNotFound ();
		}

		static IntPtr id_markerNotFound;
		/// <summary>
		/// Calls the Java markerNotFound; when Java invokes it on a subclass, the callback above
		/// routes the call to the managed override instead.
		/// </summary>
		[Register ("markerNotFound", "()V", "GetMarkerNotFoundHandler")]
		public virtual void MarkerNotFound ()
		{
			if (id_markerNotFound == IntPtr.Zero)
				id_markerNotFound = JNIEnv.GetMethodID (class_ref, "markerNotFound", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_markerNotFound);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markerNotFound", "()V"));
			} finally {
			}
		}

		static Delegate cb_markerTrackingLost_Ljava_lang_String_;
		static Delegate GetMarkerTrackingLost_Ljava_lang_String_Handler ()
		{
			if (cb_markerTrackingLost_Ljava_lang_String_ == null)
				cb_markerTrackingLost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) native_markerTrackingLost_Ljava_lang_String_);
			return cb_markerTrackingLost_Ljava_lang_String_;
		}

		static void native_markerTrackingLost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerTrackingLost (p0);
		}

		static IntPtr id_markerTrackingLost_Ljava_lang_String_;
		/// <summary>
		/// Sends its string to the Java markerTrackingLost through a temporary local reference that
		/// is freed once the call returns or throws.
		/// </summary>
		[Register ("markerTrackingLost", "(Ljava/lang/String;)V", "GetMarkerTrackingLost_Ljava_lang_String_Handler")]
		public virtual unsafe void MarkerTrackingLost (string p0)
		{
			if (id_markerTrackingLost_Ljava_lang_String_ == IntPtr.Zero)
				id_markerTrackingLost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerTrackingLost", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_markerTrackingLost_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markerTrackingLost", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string reference created before the try; skipping this would leave one
				// reference behind per call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_renderCamera_III;
		/// <summary>
		/// Static call with three ints and no callback; arguments go in the same order as the
		/// (III)V signature.
		/// </summary>
		[Register ("renderCamera", "(III)V", "")]
		public static unsafe void RenderCamera (int p0, int p1, int p2)
		{
			if (id_renderCamera_III == IntPtr.Zero)
				id_renderCamera_III = JNIEnv.GetStaticMethodID (class_ref, "renderCamera", "(III)V");
			try {
				// Three stack slots, one per int parameter; ints are passed by value, so no
				// references are created or freed.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_renderCamera_III, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for Java's setMarkerCacheSize, created once on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_setMarkerCacheSize_I;
		static Delegate GetSetMarkerCacheSize_IHandler ()
		{
			if (cb_setMarkerCacheSize_I == null)
				cb_setMarkerCacheSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) native_setMarkerCacheSize_I);
			return cb_setMarkerCacheSize_I;
		}

		/// <summary>
		/// Passes the Java int straight to the virtual managed SetMarkerCacheSize; primitive
		/// arguments need no conversion.
		/// </summary>
		static void native_setMarkerCacheSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMarkerCacheSize (p0);
		}

		static IntPtr id_setMarkerCacheSize_I;
		/// <summary>
		/// Sends the int to the Java setMarkerCacheSize; no range check is made here, so any value
		/// reaches the Java side.
		/// </summary>
		[Register ("setMarkerCacheSize", "(I)V", "GetSetMarkerCacheSize_IHandler")]
		public virtual unsafe void SetMarkerCacheSize (int p0)
		{
			if (id_setMarkerCacheSize_I == IntPtr.Zero)
				id_setMarkerCacheSize_I = JNIEnv.GetMethodID (class_ref, "setMarkerCacheSize", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMarkerCacheSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarkerCacheSize", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_;
		static Delegate GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Handler ()
		{
			if (cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_ == null)
				cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) native_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_);
			return cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_;
		}

		static void native_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartRecognition (p0);
		}

		static IntPtr id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_;
		/// <summary>
		/// Passes the options object's handle to the Java startRecognition;
		/// ChangeRecognitionOptions takes the same argument type by the same route.
		/// </summary>
		[Register ("startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V", "GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Handler")]
		public virtual unsafe void StartRecognition (global::Com.Teltador.AR.Recognition.RecognitionOptions p0)
		{
			if (id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_ == IntPtr.Zero)
				id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNIEnv.GetMethodID (class_ref, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The options wrapper is cast to IJavaObject so JValue stores its Java handle
				// rather than a managed reference.
				__args [0] = new JValue ((IJavaObject) p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_stopRecognition;
		static Delegate GetStopRecognitionHandler ()
		{
			if (cb_stopRecognition == null)
				cb_stopRecognition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) native_stopRecognition);
			return cb_stopRecognition;
		}

		static void native_stopRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRecognition ();
		}

		static IntPtr id_stopRecognition;
		/// <summary>
		/// Calls the Java stopRecognition, and through the callback above lets a Java-side call
		/// reach a managed override.
		/// </summary>
		[Register ("stopRecognition", "()V", "GetStopRecognitionHandler")]
		public virtual void StopRecognition ()
		{
			if (id_stopRecognition == IntPtr.Zero)
				id_stopRecognition = JNIEnv.GetMethodID (class_ref, "stopRecognition", "()V");
			try {

				// Subclass check as elsewhere: a base call from an override of StopRecognition
				// runs the Java body rather than looping back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopRecognition);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecognition", "()V"));
			} finally {
			}
		}

	}
}
