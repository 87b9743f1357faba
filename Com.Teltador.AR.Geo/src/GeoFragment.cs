/*
 * Exposes a Java GeoFragment to managed code, with properties and methods that toggle geo AR and
 * map modes, supply geo elements and marker adapters, and tune location updates. Each managed call
 * caches a JNI method ID, then calls into Java either through virtual dispatch or, for a managed
 * subclass, non-virtually on the bound Java class. The static Get...Handler and n_... pairs carry
 * calls the other way, from Java into the managed members, so managed overrides are honoured. The
 * seven events all share one listener implementor, held weakly, which is installed through
 * SetGeoListener and cleared again once its last handler is removed.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/GeoFragment", DoNotGenerateAcw=true)]
	public class GeoFragment : global::Com.Teltador.AR.Recognition.RecognitionFragment {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='isAutoZoomOnUser' and count(parameter)=0]"
		public virtual unsafe bool AutoZoomOnUser {
			// The getter maps to the Java method isAutoZoomOnUser with signature "()Z", meaning no
			// arguments and a boolean result; the third Register argument names the static method
			// the runtime asks for a delegate when a managed subclass overrides this property.
			[global::Android.Runtime.Register ("isAutoZoomOnUser", "()Z", "GetIsAutoZoomOnUserHandler")]
			get {
				// The method ID is resolved once against class_ref and kept in a static field;
				// every later call skips the lookup while the field is non-zero.
				if (id_isAutoZoomOnUser == IntPtr.Zero)
					id_isAutoZoomOnUser = JNIEnv.GetMethodID (class_ref, "isAutoZoomOnUser", "()Z");
				try {

					// When the runtime type is exactly GeoFragment, a normal virtual JNI call lets
					// Java dispatch to whatever Java override exists. For a managed subclass the
					// call is made non-virtually on ThresholdClass, so a subclass override that
					// calls base reaches the Java implementation instead of being dispatched back
					// into its own override and recursing.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isAutoZoomOnUser);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoZoomOnUser", "()Z"));
				} finally {
				}
			}
			// The setter maps to Java setAutoZoomOnUser, signature "(Z)V": one boolean argument
			// and no result.
			[global::Android.Runtime.Register ("setAutoZoomOnUser", "(Z)V", "GetSetAutoZoomOnUser_ZHandler")]
			set {
				if (id_setAutoZoomOnUser_Z == IntPtr.Zero)
					id_setAutoZoomOnUser_Z = JNIEnv.GetMethodID (class_ref, "setAutoZoomOnUser", "(Z)V");
				try {
					// The argument array is stack-allocated and valid only for this call; its
					// single slot matches the one parameter in the "(Z)V" signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAutoZoomOnUser_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoZoomOnUser", "(Z)V"), __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Called by the runtime when it registers native methods for a managed subclass; the
		/// delegate is created once and kept in cb_isAutoZoomOnUser, so the same instance is
		/// returned on every later request and stays reachable while Java may call it.
		/// </summary>
		static Delegate GetIsAutoZoomOnUserHandler ()
		{
			if (cb_isAutoZoomOnUser == null)
				cb_isAutoZoomOnUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoZoomOnUser);
			return cb_isAutoZoomOnUser;
		}

		/// <summary>
		/// Entry point for Java calls to isAutoZoomOnUser on a managed subclass; it reads the
		/// managed property, so a managed override supplies the value Java sees.
		/// </summary>
		static bool n_IsAutoZoomOnUser (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject maps the Java this-reference to its managed peer; DoNotTransfer leaves the
			// JNI reference owned by the caller, so nothing here releases it.
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoZoomOnUser;
		}

		static Delegate GetSetAutoZoomOnUser_ZHandler ()
		{
			if (cb_setAutoZoomOnUser_Z == null)
				cb_setAutoZoomOnUser_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoZoomOnUser_Z);
			return cb_setAutoZoomOnUser_Z;
		}

		static void n_SetAutoZoomOnUser_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property runs any managed override of the setter, which may in
			// turn call base and reach Java through the non-virtual path.
			__this.AutoZoomOnUser = p0;
		}

		/// <summary>
		/// Method IDs for the getter and setter are cached separately because each JNI method has
		/// its own ID.
		/// </summary>
		static IntPtr id_isAutoZoomOnUser;
		static IntPtr id_setAutoZoomOnUser_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='IsGeoAREnabled' and count(parameter)=0]"
		public virtual bool IsGeoAREnabled {
			// Read-only: only a getter is bound, mapping to Java IsGeoAREnabled with signature
			// "()Z".
			[global::Android.Runtime.Register ("IsGeoAREnabled", "()Z", "GetIsGeoAREnabledHandler")]
			get {
				if (id_IsGeoAREnabled == IntPtr.Zero)
					id_IsGeoAREnabled = JNIEnv.GetMethodID (class_ref, "IsGeoAREnabled", "()Z");
				try {

					// In the subclass branch the method ID is looked up on every call and not
					// cached, unlike the ID for the exact-type branch.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_IsGeoAREnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsGeoAREnabled", "()Z"));
				} finally {
				}
			}
		}
		/// <summary>
		/// Supplies the delegate Java uses to reach a managed override of IsGeoAREnabled, created
		/// on first request.
		/// </summary>
		static Delegate GetIsGeoAREnabledHandler ()
		{
			if (cb_IsGeoAREnabled == null)
				cb_IsGeoAREnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGeoAREnabled);
			return cb_IsGeoAREnabled;
		}

		/// <summary>
		/// Returns the managed property value, so an override in a subclass decides what Java
		/// receives.
		/// </summary>
		static bool n_IsGeoAREnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGeoAREnabled;
		}

		static IntPtr id_IsGeoAREnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='IsGeoMapEnabled' and count(parameter)=0]"
		public virtual bool IsGeoMapEnabled {
			// Read-only, bound to Java IsGeoMapEnabled "()Z"; the dispatch rules match those of
			// IsGeoAREnabled.
			[global::Android.Runtime.Register ("IsGeoMapEnabled", "()Z", "GetIsGeoMapEnabledHandler")]
			get {
				if (id_IsGeoMapEnabled == IntPtr.Zero)
					id_IsGeoMapEnabled = JNIEnv.GetMethodID (class_ref, "IsGeoMapEnabled", "()Z");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_IsGeoMapEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsGeoMapEnabled", "()Z"));
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate is built lazily and reused from cb_IsGeoMapEnabled.
		/// </summary>
		static Delegate GetIsGeoMapEnabledHandler ()
		{
			if (cb_IsGeoMapEnabled == null)
				cb_IsGeoMapEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGeoMapEnabled);
			return cb_IsGeoMapEnabled;
		}

		/// <summary>
		/// Java-to-managed bridge for IsGeoMapEnabled on a managed subclass.
		/// </summary>
		static bool n_IsGeoMapEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGeoMapEnabled;
		}

		static IntPtr id_IsGeoMapEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='DisableGeoAR' and count(parameter)=0]"
		[global::Android.Runtime.Register ("DisableGeoAR", "()V", "GetDisableGeoARHandler")]
		public virtual unsafe void DisableGeoAR ()
		{
			// Binds Java DisableGeoAR "()V", which takes no arguments and returns nothing, so no
			// argument array is built.
			if (id_DisableGeoAR == IntPtr.Zero)
				id_DisableGeoAR = JNIEnv.GetMethodID (class_ref, "DisableGeoAR", "()V");
			try {
				// Same choice between virtual and non-virtual dispatch as the property getters,
				// using the void form of the JNI call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_DisableGeoAR);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DisableGeoAR", "()V"));
			} finally {
			}
		}
		/// <summary>
		/// Lazily built delegate that lets Java reach a managed override of DisableGeoAR.
		/// </summary>
		static Delegate GetDisableGeoARHandler ()
		{
			if (cb_DisableGeoAR == null)
				cb_DisableGeoAR = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableGeoAR);
			return cb_DisableGeoAR;
		}

		/// <summary>
		/// Invokes the virtual managed method, so a subclass override runs when Java calls
		/// DisableGeoAR.
		/// </summary>
		static void n_DisableGeoAR (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableGeoAR ();
		}

		static IntPtr id_DisableGeoAR;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='DisableGeoMap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("DisableGeoMap", "()V", "GetDisableGeoMapHandler")]
		public virtual unsafe void DisableGeoMap ()
		{
			// Binds Java DisableGeoMap "()V"; structure and dispatch match DisableGeoAR.
			if (id_DisableGeoMap == IntPtr.Zero)
				id_DisableGeoMap = JNIEnv.GetMethodID (class_ref, "DisableGeoMap", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_DisableGeoMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DisableGeoMap", "()V"));
			} finally {
			}
		}
		/// <summary>
		/// Delegate for Java calls into a managed DisableGeoMap override, cached after the first
		/// request.
		/// </summary>
		static Delegate GetDisableGeoMapHandler ()
		{
			if (cb_DisableGeoMap == null)
				cb_DisableGeoMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableGeoMap);
			return cb_DisableGeoMap;
		}

		static void n_DisableGeoMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableGeoMap ();
		}

		static IntPtr id_DisableGeoMap;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='EnableGeoAR' and count(parameter)=0]"
		[global::Android.Runtime.Register ("EnableGeoAR", "()V", "GetEnableGeoARHandler")]
		public virtual unsafe void EnableGeoAR ()
		{
			// Binds Java EnableGeoAR "()V"; method ID cached on first use.
			if (id_EnableGeoAR == IntPtr.Zero)
				id_EnableGeoAR = JNIEnv.GetMethodID (class_ref, "EnableGeoAR", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_EnableGeoAR);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EnableGeoAR", "()V"));
			} finally {
			}
		}
		/// <summary>
		/// Delegate for Java calls into a managed EnableGeoAR override.
		/// </summary>
		static Delegate GetEnableGeoARHandler ()
		{
			if (cb_EnableGeoAR == null)
				cb_EnableGeoAR = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableGeoAR);
			return cb_EnableGeoAR;
		}

		static void n_EnableGeoAR (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableGeoAR ();
		}

		static IntPtr id_EnableGeoAR;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='EnableGeoMap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("EnableGeoMap", "()V", "GetEnableGeoMapHandler")]
		public virtual unsafe void EnableGeoMap ()
		{
			// Binds Java EnableGeoMap "()V"; method ID cached on first use.
			if (id_EnableGeoMap == IntPtr.Zero)
				id_EnableGeoMap = JNIEnv.GetMethodID (class_ref, "EnableGeoMap", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_EnableGeoMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EnableGeoMap", "()V"));
			} finally {
			}
		}
		/// <summary>
		/// Delegate for Java calls into a managed EnableGeoMap override.
		/// </summary>
		static Delegate GetEnableGeoMapHandler ()
		{
			if (cb_EnableGeoMap == null)
				cb_EnableGeoMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableGeoMap);
			return cb_EnableGeoMap;
		}

		static void n_EnableGeoMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableGeoMap ();
		}

		static IntPtr id_EnableGeoMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='deselectMarkers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deselectMarkers", "()V", "GetDeselectMarkersHandler")]
		public virtual unsafe void DeselectMarkers ()
		{
			// Binds Java deselectMarkers "()V", lower camel case on the Java side, while the
			// managed name is Pascal case.
			if (id_deselectMarkers == IntPtr.Zero)
				id_deselectMarkers = JNIEnv.GetMethodID (class_ref, "deselectMarkers", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deselectMarkers);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deselectMarkers", "()V"));
			} finally {
			}
		}
		/// <summary>
		/// Delegate for Java calls into a managed DeselectMarkers override.
		/// </summary>
		static Delegate GetDeselectMarkersHandler ()
		{
			if (cb_deselectMarkers == null)
				cb_deselectMarkers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeselectMarkers);
			return cb_deselectMarkers;
		}

		static void n_DeselectMarkers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeselectMarkers ();
		}

		static IntPtr id_deselectMarkers;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='refreshGeoElements' and count(parameter)=0]"
		[global::Android.Runtime.Register ("refreshGeoElements", "()V", "GetRefreshGeoElementsHandler")]
		public virtual unsafe void RefreshGeoElements ()
		{
			// Binds Java refreshGeoElements "()V"; it takes no arguments, so any refresh works
			// from state already held on the Java side.
			if (id_refreshGeoElements == IntPtr.Zero)
				id_refreshGeoElements = JNIEnv.GetMethodID (class_ref, "refreshGeoElements", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_refreshGeoElements);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshGeoElements", "()V"));
			} finally {
			}
		}
		/// <summary>
		/// Delegate for Java calls into a managed RefreshGeoElements override.
		/// </summary>
		static Delegate GetRefreshGeoElementsHandler ()
		{
			if (cb_refreshGeoElements == null)
				cb_refreshGeoElements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshGeoElements);
			return cb_refreshGeoElements;
		}

		static void n_RefreshGeoElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshGeoElements ();
		}

		static IntPtr id_refreshGeoElements;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setCameraTextureView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("setCameraTextureView", "(Landroid/view/View;)V", "GetSetCameraTextureView_Landroid_view_View_Handler")]
		public virtual unsafe void SetCameraTextureView (global::Android.Views.View p0)
		{
			// Binds Java setCameraTextureView with signature "(Landroid/view/View;)V", a single
			// android.view.View argument.
			if (id_setCameraTextureView_Landroid_view_View_ == IntPtr.Zero)
				id_setCameraTextureView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setCameraTextureView", "(Landroid/view/View;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue is built from the managed View, which passes its Java handle as the
				// object argument.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCameraTextureView_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraTextureView", "(Landroid/view/View;)V"), __args);
			} finally {
			}
		}
		/// <summary>
		/// Delegate whose signature has a third IntPtr for the View reference passed from Java.
		/// </summary>
		static Delegate GetSetCameraTextureView_Landroid_view_View_Handler ()
		{
			if (cb_setCameraTextureView_Landroid_view_View_ == null)
				cb_setCameraTextureView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCameraTextureView_Landroid_view_View_);
			return cb_setCameraTextureView_Landroid_view_View_;
		}

		static void n_SetCameraTextureView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The raw View reference from Java is turned into its managed peer without taking
			// ownership, then passed to the virtual method.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraTextureView (p0);
		}

		static IntPtr id_setCameraTextureView_Landroid_view_View_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setGeoElements' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("setGeoElements", "(Ljava/util/List;)V", "GetSetGeoElements_Ljava_util_List_Handler")]
		public virtual unsafe void SetGeoElements (global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p0)
		{
			// Binds Java setGeoElements "(Ljava/util/List;)V"; the managed side accepts an IList
			// of GeoElement.
			if (id_setGeoElements_Ljava_util_List_ == IntPtr.Zero)
				id_setGeoElements_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGeoElements", "(Ljava/util/List;)V");
			// The managed list is converted to a Java list local reference before the call,
			// because JNI can pass only Java objects.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setGeoElements_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoElements", "(Ljava/util/List;)V"), __args);
			} finally {
				// The local reference from ToLocalJniHandle belongs to this method and is deleted
				// in finally, so it is released whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Delegate with an IntPtr slot for the Java list handed in by Java.
		/// </summary>
		static Delegate GetSetGeoElements_Ljava_util_List_Handler ()
		{
			if (cb_setGeoElements_Ljava_util_List_ == null)
				cb_setGeoElements_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeoElements_Ljava_util_List_);
			return cb_setGeoElements_Ljava_util_List_;
		}

		static void n_SetGeoElements_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is presented as a managed IList of GeoElement via
			// JavaList.FromJniHandle, without taking ownership of the reference.
			global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p0 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeoElements (p0);
		}

		static IntPtr id_setGeoElements_Ljava_util_List_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setGeoListener' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.IArGeoListener']]"
		[global::Android.Runtime.Register ("setGeoListener", "(Lcom/teltador/ar/geo/IArGeoListener;)V", "GetSetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_Handler")]
		public virtual unsafe void SetGeoListener (global::Com.Teltador.AR.Geo.IArGeoListener p0)
		{
			// Binds Java setGeoListener. Each event's add and remove accessors below also go
			// through this method to install or clear their shared implementor, so a direct call
			// here and event subscription both reach the same Java setter.
			if (id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ == IntPtr.Zero)
				id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ = JNIEnv.GetMethodID (class_ref, "setGeoListener", "(Lcom/teltador/ar/geo/IArGeoListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener argument is passed as a Java object reference.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoListener", "(Lcom/teltador/ar/geo/IArGeoListener;)V"), __args);
			} finally {
			}
		}
		static Delegate GetSetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_Handler ()
		{
			if (cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ == null)
				cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_);
			return cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for setGeoListener; the listener reference is mapped to a managed
		/// IArGeoListener before the virtual call.
		/// </summary>
		static void n_SetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.IArGeoListener p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.IArGeoListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeoListener (p0);
		}

		static IntPtr id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setLocationUpdateParameters' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setLocationUpdateParameters", "(JF)V", "GetSetLocationUpdateParameters_JFHandler")]
		public virtual unsafe void SetLocationUpdateParameters (long p0, float p1)
		{
			// Binds Java setLocationUpdateParameters "(JF)V": a long followed by a float,
			// returning nothing.
			if (id_setLocationUpdateParameters_JF == IntPtr.Zero)
				id_setLocationUpdateParameters_JF = JNIEnv.GetMethodID (class_ref, "setLocationUpdateParameters", "(JF)V");
			try {
				// Two slots, filled in the order of the signature: index 0 holds the long, index 1
				// the float; swapping them would not match "(JF)V".
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLocationUpdateParameters_JF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationUpdateParameters", "(JF)V"), __args);
			} finally {
			}
		}
		/// <summary>
		/// The delegate type includes long and float after the two IntPtr values, matching the
		/// primitive arguments Java passes.
		/// </summary>
		static Delegate GetSetLocationUpdateParameters_JFHandler ()
		{
			if (cb_setLocationUpdateParameters_JF == null)
				cb_setLocationUpdateParameters_JF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, float>) n_SetLocationUpdateParameters_JF);
			return cb_setLocationUpdateParameters_JF;
		}

		/// <summary>
		/// Primitive arguments arrive by value and need no peer lookup, unlike the object arguments
		/// of the other bridges.
		/// </summary>
		static void n_SetLocationUpdateParameters_JF (IntPtr jnienv, IntPtr native__this, long p0, float p1)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationUpdateParameters (p0, p1);
		}

		static IntPtr id_setLocationUpdateParameters_JF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setMarkerViewAdapters' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.MarkerViewAdapter'] and parameter[2][@type='com.teltador.ar.geo.MarkerViewAdapter']]"
		[global::Android.Runtime.Register ("setMarkerViewAdapters", "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V", "GetSetMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_Handler")]
		public virtual unsafe void SetMarkerViewAdapters (global::Com.Teltador.AR.Geo.MarkerViewAdapter p0, global::Com.Teltador.AR.Geo.MarkerViewAdapter p1)
		{
			// Binds Java setMarkerViewAdapters, which takes two MarkerViewAdapter arguments and
			// returns nothing.
			if (id_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ == IntPtr.Zero)
				id_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ = JNIEnv.GetMethodID (class_ref, "setMarkerViewAdapters", "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V");
			try {
				// Two object slots in signature order: p0 first, p1 second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarkerViewAdapters", "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V"), __args);
			} finally {
			}
		}
		/// <summary>
		/// Delegate with two IntPtr slots for the two adapters passed by Java.
		/// </summary>
		static Delegate GetSetMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_Handler ()
		{
			if (cb_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ == null)
				cb_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_);
			return cb_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
		}

		static void n_SetMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each adapter reference is mapped to its managed peer on its own, keeping p0 and p1
			// in the order Java passed them.
			global::Com.Teltador.AR.Geo.MarkerViewAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.MarkerViewAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.MarkerViewAdapter p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.MarkerViewAdapter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetMarkerViewAdapters (p0, p1);
		}

		static IntPtr id_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;

		/// <summary>
		/// Each event stores its handler on the one IArGeoListenerImplementor held in
		/// weak_implementor_SetGeoListener rather than on this class.
		/// </summary>
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.CompassAccuracyChangedEventArgs> CompassAccuracyChanged {
			add {
				// EventHelper takes the implementor from the weak reference, or creates one with
				// __CreateIArGeoListenerImplementor and hands it to SetGeoListener, then attaches
				// the handler with the last lambda.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnCompassAccuracyChangedHandler += value);
			}
			remove {
				// After detaching the handler, EventHelper checks __IsEmpty; once no event
				// handlers are left on the implementor, SetGeoListener(null) clears the Java
				// listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnCompassAccuracyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler: this event carries no data of its own, so it uses the non-generic
		/// handler type.
		/// </summary>
		public event global::System.EventHandler GeoBringInterfaceOnTop {
			add {
				// Shares the implementor with every other event here, so subscribing to any event
				// installs the listener for all of them.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnGeoBringInterfaceOnTopHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnGeoBringInterfaceOnTopHandler -= value);
			}
		}

		/// <summary>
		/// Event arguments come as GeoElementClickedEventArgs and are raised through the shared
		/// implementor's OnGeoElementClickedHandler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.GeoElementClickedEventArgs> GeoElementClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnGeoElementClickedHandler += value);
			}
			// Removing the last handler of any event, not just this one, is what lets the shared
			// listener be cleared, because __IsEmpty looks at the whole implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnGeoElementClickedHandler -= value);
			}
		}

		/// <summary>
		/// Raised through OnGeolocationChangedHandler on the shared implementor, with
		/// GeolocationChangedEventArgs as data.
		/// </summary>
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.GeolocationChangedEventArgs> GeolocationChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnGeolocationChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnGeolocationChangedHandler -= value);
			}
		}

		/// <summary>
		/// Another data-less event, routed through OnMapOrCameraClickedHandler.
		/// </summary>
		public event global::System.EventHandler MapOrCameraClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnMapOrCameraClickedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnMapOrCameraClickedHandler -= value);
			}
		}

		/// <summary>
		/// Raised through OnMapReadyHandler, with MapReadyEventArgs.
		/// </summary>
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.MapReadyEventArgs> MapReady {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnMapReadyHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnMapReadyHandler -= value);
			}
		}

		/// <summary>
		/// The implementor field here is SensorsMissingHandler, without the On prefix the other
		/// events use; any rename must keep the two names matched.
		/// </summary>
		public event global::System.EventHandler<global::Com.Teltador.AR.Geo.SensorsMissingEventArgs> SensorsMissing {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.SensorsMissingHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.SensorsMissingHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper; the implementor is given this fragment as its sender.
		/// </summary>
		private global::Com.Teltador.AR.Geo.IArGeoListenerImplementor __CreateIArGeoListenerImplementor ()
		{
			return new global::Com.Teltador.AR.Geo.IArGeoListenerImplementor (this);
		}

		/// <summary>
		/// Hides the base class field of the same name, so this class caches its own Java class
		/// reference separately from RecognitionFragment's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class "com/teltador/ar/geo/GeoFragment" and caches it in
		/// java_class_handle. Every method ID below is resolved against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/GeoFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this class's Java class, used in the non-virtual branch of every bound member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type compared against GetType() to decide between virtual and non-virtual
		/// dispatch; any subclass fails the equality test.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GeoFragment); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; the handle and its ownership mode
		/// go straight to the base class.
		/// </summary>
		protected GeoFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for "&lt;init&gt;" with signature "()V", cached after the first
		/// exact-type construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/constructor[@name='GeoFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GeoFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already gave this instance a Java handle, no new Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own matching Java class, so
				// creation is started from GetType() and the "()V" constructor signature rather
				// than from class_ref.
				if (GetType () != typeof (GeoFragment)) {
					// TransferLocalRef hands the new local reference to SetHandle, which takes
					// ownership of it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object already
					// created, completing the two-step creation.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type construction uses the cached constructor ID, looked up only the first
				// time.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creates an instance of the bound Java class and attaches it as this object's
				// handle, transferring the local reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the created instance.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate caches filled by the Get...Handler methods; each stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate cb_isAutoZoomOnUser;
		static Delegate cb_setAutoZoomOnUser_Z;
		static Delegate cb_IsGeoAREnabled;
		static Delegate cb_IsGeoMapEnabled;
		static Delegate cb_DisableGeoAR;
		static Delegate cb_DisableGeoMap;
		static Delegate cb_EnableGeoAR;
		static Delegate cb_EnableGeoMap;
		static Delegate cb_deselectMarkers;
		static Delegate cb_refreshGeoElements;
		static Delegate cb_setCameraTextureView_Landroid_view_View_;
		static Delegate cb_setGeoElements_Ljava_util_List_;
		static Delegate cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_;
		static Delegate cb_setLocationUpdateParameters_JF;
		static Delegate cb_setMarkerViewAdapters_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
		/// <summary>
		/// Holds the shared listener implementor weakly, so this fragment itself does not keep it
		/// alive; EventHelper reads and updates it on every add and remove.
		/// </summary>
		private System.WeakReference weak_implementor_SetGeoListener;
	}
}
