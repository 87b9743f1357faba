/*
 * Gives C# code access to a Java object with three float fields. Each member forwards through JNI
 * to the Java instance held in Handle. The X, Y and Z properties read and write those Java fields
 * directly. Each method looks up a JNI method ID once, caches it in a static field, packs its
 * arguments into a stack-allocated JValue array and calls Java: virtually when the object is
 * exactly Point3F, non-virtually otherwise. For calls coming from Java, the handler getters named
 * in the Register attributes hand the runtime delegates to the n_ methods, which find the C#
 * object and call its virtual member, so C# overrides run.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo.Math {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/math/Point3F", DoNotGenerateAcw=true)]
	public class Point3F : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached JNI field ID for the Java float field "X". It starts as IntPtr.Zero and is filled
		/// on the first get or set. Being static, one lookup serves every instance.
		/// </summary>
		static IntPtr X_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/field[@name='X']"
		[Register ("X")]
		public float X {
			// Reads the float straight from the Java object on every access; nothing is cached on
			// the C# side. A value changed by Java code shows up on the next read.
			get {
				if (X_jfieldId == IntPtr.Zero)
					X_jfieldId = JNIEnv.GetFieldID (class_ref, "X", "F");
				return JNIEnv.GetFloatField (Handle, X_jfieldId);
			}
			// Writes through to the Java field at once. The "F" descriptor in the lookup must
			// match the Java field type float, or the field ID lookup fails.
			set {
				if (X_jfieldId == IntPtr.Zero)
					X_jfieldId = JNIEnv.GetFieldID (class_ref, "X", "F");
				// The value goes into the Java object only, so any other wrapper or Java reference
				// to the same object sees it immediately.
				try {
					JNIEnv.SetField (Handle, X_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached JNI field ID for the Java field "Y". It follows the same lazy, shared scheme as
		/// X_jfieldId.
		/// </summary>
		static IntPtr Y_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/field[@name='Y']"
		[Register ("Y")]
		public float Y {
			// Like X, this reads from the Java object each time with GetFloatField on this
			// instance's Handle.
			get {
				if (Y_jfieldId == IntPtr.Zero)
					Y_jfieldId = JNIEnv.GetFieldID (class_ref, "Y", "F");
				return JNIEnv.GetFloatField (Handle, Y_jfieldId);
			}
			set {
				if (Y_jfieldId == IntPtr.Zero)
					Y_jfieldId = JNIEnv.GetFieldID (class_ref, "Y", "F");
				try {
					JNIEnv.SetField (Handle, Y_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached JNI field ID for the Java field "Z". It is set on the first access and reused by
		/// all instances afterwards.
		/// </summary>
		static IntPtr Z_jfieldId;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/field[@name='Z']"
		[Register ("Z")]
		public float Z {
			// Uses the same zero-check-then-lookup sequence as the other fields. The lookup has to
			// come before GetFloatField, because a zero field ID is not usable.
			get {
				if (Z_jfieldId == IntPtr.Zero)
					Z_jfieldId = JNIEnv.GetFieldID (class_ref, "Z", "F");
				return JNIEnv.GetFloatField (Handle, Z_jfieldId);
			}
			set {
				if (Z_jfieldId == IntPtr.Zero)
					Z_jfieldId = JNIEnv.GetFieldID (class_ref, "Z", "F");
				try {
					JNIEnv.SetField (Handle, Z_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Holds the class reference that FindClass fills through its ref parameter, so the class
		/// is looked up once and later class_ref reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this class goes through this property. The Java
		/// class name here must stay in step with the Register attribute on the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/math/Point3F", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for non-virtual calls. Each method compares the runtime type with
		/// ThresholdType, and when they differ it calls this class's own implementation through
		/// this reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The C# type that counts as "not a subclass". When GetType() equals this, methods use an
		/// ordinary virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Point3F); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// value tells the base class how to treat the incoming reference, for example whether to
		/// take over a local reference.
		/// </summary>
		protected Point3F (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the Java &lt;init&gt; taking a float array. It is only used
		/// when the object being built is exactly Point3F.
		/// </summary>
		static IntPtr id_ctor_arrayF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/constructor[@name='Point3F' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register (".ctor", "([F)V", "")]
		public unsafe Point3F (float[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a handle is only present here if one
			// was set during base construction. In that case the Java object already exists and
			// creating another would leave two Java objects for one C# object.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed array into a new Java float[]. For example, {1f, 2f, 3f} becomes
			// a Java array of length 3 with the same values. The local reference made here is
			// released in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Space for the one constructor argument. Being stack-allocated, it is valid only
				// inside this method, which is as long as the JNI calls need it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A C# subclass needs a Java object of its own matching Java type, so creation
				// goes by the managed type and the "([F)V" signature instead of by the cached
				// Point3F constructor ID.
				if (((object) this).GetType () != typeof (Point3F)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "([F)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([F)V", __args);
					return;
				}

				// The constructor ID is fetched lazily from class_ref with the "<init>" name JNI
				// uses for constructors.
				if (id_ctor_arrayF == IntPtr.Zero)
					id_ctor_arrayF = JNIEnv.GetMethodID (class_ref, "<init>", "([F)V");
				// StartCreateInstance creates the Java object and returns a local reference.
				// TransferLocalRef lets SetHandle take ownership of it, so it must not be freed
				// here as well.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayF, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same arguments, after Handle has been set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayF, __args);
			} finally {
				// The copy back and the release run even when construction throws. A null array
				// skips both.
				if (p0 != null) {
					// Copies the Java array's contents back into p0, so any changes the Java
					// constructor made to the array become visible in the caller's array. The
					// local reference must be deleted only after this copy.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached constructor ID for the three-float Java constructor, signature "(FFF)V".
		/// </summary>
		static IntPtr id_ctor_FFF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/constructor[@name='Point3F' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register (".ctor", "(FFF)V", "")]
		public unsafe Point3F (float p0, float p1, float p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, for the same reason as in the
			// array constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three floats go into JValue slots in parameter order. Point3F(1f, 2f, 3f)
				// fills slots 0, 1 and 2 with 1, 2 and 3.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Subclasses are created by managed type so that the Java object matches the
				// subclass. No array has to be copied back here because every argument is a plain
				// value.
				if (((object) this).GetType () != typeof (Point3F)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(FFF)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(FFF)V", __args);
					return;
				}

				// The ID is looked up only on the exact-type path, because the subclass path above
				// locates its constructor by signature instead.
				if (id_ctor_FFF == IntPtr.Zero)
					id_ctor_FFF = JNIEnv.GetMethodID (class_ref, "<init>", "(FFF)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_FFF, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FFF, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the Java no-argument constructor "()V".
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/constructor[@name='Point3F' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Point3F () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle already exists, as the other constructors do.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// With no arguments, only the managed type and the "()V" signature are passed on
				// the subclass path.
				if (((object) this).GetType () != typeof (Point3F)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// On first use the constructor ID is found and stored. Later exact-type
				// constructions reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for Java add taking one Point3F. The name encodes the parameter type so
		/// that it differs from the three-float overload's cache.
		/// </summary>
		static IntPtr id_add_Lcom_teltador_ar_geo_math_Point3F_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3F']]"
		[Register ("add", "(Lcom/teltador/ar/geo/math/Point3F;)V", "GetAdd_Lcom_teltador_ar_geo_math_Point3F_Handler")]
		public virtual unsafe void Add (global::Com.Teltador.AR.Geo.Math.Point3F p0)
		{
			// The ID is always resolved against class_ref, the Point3F class, and not against a
			// subclass. That is why the virtual call below still reaches any override on the Java
			// side.
			if (id_add_Lcom_teltador_ar_geo_math_Point3F_ == IntPtr.Zero)
				id_add_Lcom_teltador_ar_geo_math_Point3F_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/teltador/ar/geo/math/Point3F;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes p0's Java reference as the object argument. A C# subclass of Point3F is
				// passed as its own Java object.
				__args [0] = new JValue (p0);


				// An exact Point3F uses a normal virtual call. For a subclass, the non-virtual
				// call runs Point3F's own Java add. Otherwise a C# override that calls base.Add
				// would be sent back into that same override again and again. The non-virtual path
				// looks up its method ID on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_add_Lcom_teltador_ar_geo_math_Point3F_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/teltador/ar/geo/math/Point3F;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate the runtime binds to Java add(Point3F) for C# subclasses. It is
		/// created once and kept in a static field so it stays reachable.
		/// </summary>
		static Delegate cb_add_Lcom_teltador_ar_geo_math_Point3F_;
#pragma warning disable 0169
		/// <summary>
		/// The method named as the third argument of the Register attribute on Add. The runtime
		/// finds it by that name and calls it; no C# code in this class calls it directly.
		/// </summary>
		static  Delegate GetAdd_Lcom_teltador_ar_geo_math_Point3F_Handler ()
		{
			if (cb_add_Lcom_teltador_ar_geo_math_Point3F_ == null)
				cb_add_Lcom_teltador_ar_geo_math_Point3F_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_teltador_ar_geo_math_Point3F_);
			return cb_add_Lcom_teltador_ar_geo_math_Point3F_;
		}

		/// <summary>
		/// The entry point when Java calls add on a Java object that belongs to a C# subclass. Its
		/// parameters are the JNI environment, the receiver and the argument reference.
		/// </summary>
		static void n_Add_Lcom_teltador_ar_geo_math_Point3F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds or creates the C# object for the Java receiver. DoNotTransfer is used because
			// the reference belongs to the JNI call and must not be freed here.
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument in the same way before calling the virtual Add, so a C# override
			// receives a Point3F object.
			global::Com.Teltador.AR.Geo.Math.Point3F p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java add with three floats, "(FFF)V".
		/// </summary>
		static IntPtr id_add_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='add' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("add", "(FFF)V", "GetAdd_FFFHandler")]
		public virtual unsafe void Add (float p0, float p1, float p2)
		{
			// Looked up once against class_ref and then kept for later calls.
			if (id_add_FFF == IntPtr.Zero)
				id_add_FFF = JNIEnv.GetMethodID (class_ref, "add", "(FFF)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);


				// Add(1f, 2f, 3f) sends 1, 2 and 3 in order. The exact-type check selects virtual
				// or non-virtual dispatch, as in the Point3F overload.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_add_FFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(FFF)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-C# calls of add(float, float, float). It is built on the first
		/// request and shared afterwards.
		/// </summary>
		static Delegate cb_add_FFF;
#pragma warning disable 0169
		static  Delegate GetAdd_FFFHandler ()
		{
			if (cb_add_FFF == null)
				cb_add_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_Add_FFF);
			return cb_add_FFF;
		}

		/// <summary>
		/// The floats arrive as plain values, so only the receiver has to be wrapped before the C#
		/// method is called.
		/// </summary>
		static void n_Add_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java cross, which takes two Point3F arguments and returns void. Any
		/// result therefore shows up in object state rather than as a return value.
		/// </summary>
		static IntPtr id_cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='cross' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.math.Point3F'] and parameter[2][@type='com.teltador.ar.geo.math.Point3F']]"
		[Register ("cross", "(Lcom/teltador/ar/geo/math/Point3F;Lcom/teltador/ar/geo/math/Point3F;)V", "GetCross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_Handler")]
		public virtual unsafe void Cross (global::Com.Teltador.AR.Geo.Math.Point3F p0, global::Com.Teltador.AR.Geo.Math.Point3F p1)
		{
			if (id_cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ == IntPtr.Zero)
				id_cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ = JNIEnv.GetMethodID (class_ref, "cross", "(Lcom/teltador/ar/geo/math/Point3F;Lcom/teltador/ar/geo/math/Point3F;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);


				// Both object arguments are passed in declaration order. Swapping p0 and p1
				// changes which Java argument each one becomes.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cross", "(Lcom/teltador/ar/geo/math/Point3F;Lcom/teltador/ar/geo/math/Point3F;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_;
#pragma warning disable 0169
		static  Delegate GetCross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_Handler ()
		{
			if (cb_cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ == null)
				cb_cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_);
			return cb_cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_;
		}

		/// <summary>
		/// Wraps the receiver and both Java arguments, then calls the C# virtual Cross.
		/// </summary>
		static void n_Cross_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3F p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3F p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Cross (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java divide(float). What a zero divisor does is decided by the Java
		/// method, not here.
		/// </summary>
		static IntPtr id_divide_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='divide' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("divide", "(F)V", "GetDivide_FHandler")]
		public virtual unsafe void Divide (float p0)
		{
			if (id_divide_F == IntPtr.Zero)
				id_divide_F = JNIEnv.GetMethodID (class_ref, "divide", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);


				// Sends the single float. The exact-type check selects virtual or non-virtual
				// dispatch, as elsewhere.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_divide_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "divide", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate cb_divide_F;
#pragma warning disable 0169
		static  Delegate GetDivide_FHandler ()
		{
			if (cb_divide_F == null)
				cb_divide_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Divide_F);
			return cb_divide_F;
		}

		/// <summary>
		/// Java calls of divide on a subclass object come here and reach the C# override with the
		/// float unchanged.
		/// </summary>
		static void n_Divide_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Divide (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java dot(Point3F), whose signature ends in "F", meaning it returns
		/// a float.
		/// </summary>
		static IntPtr id_dot_Lcom_teltador_ar_geo_math_Point3F_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='dot' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3F']]"
		[Register ("dot", "(Lcom/teltador/ar/geo/math/Point3F;)F", "GetDot_Lcom_teltador_ar_geo_math_Point3F_Handler")]
		public virtual unsafe float Dot (global::Com.Teltador.AR.Geo.Math.Point3F p0)
		{
			if (id_dot_Lcom_teltador_ar_geo_math_Point3F_ == IntPtr.Zero)
				id_dot_Lcom_teltador_ar_geo_math_Point3F_ = JNIEnv.GetMethodID (class_ref, "dot", "(Lcom/teltador/ar/geo/math/Point3F;)F");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Holds the result of whichever call branch runs. That value is returned
				// unchanged.
				float __ret;
				// CallFloatMethod and CallNonvirtualFloatMethod return a float because the
				// signature ends in "F". With the wrong Call variant, the return type would not
				// match the Java method.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallFloatMethod (Handle, id_dot_Lcom_teltador_ar_geo_math_Point3F_, __args);
				else
					__ret = JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dot", "(Lcom/teltador/ar/geo/math/Point3F;)F"), __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_dot_Lcom_teltador_ar_geo_math_Point3F_;
#pragma warning disable 0169
		static  Delegate GetDot_Lcom_teltador_ar_geo_math_Point3F_Handler ()
		{
			if (cb_dot_Lcom_teltador_ar_geo_math_Point3F_ == null)
				cb_dot_Lcom_teltador_ar_geo_math_Point3F_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_Dot_Lcom_teltador_ar_geo_math_Point3F_);
			return cb_dot_Lcom_teltador_ar_geo_math_Point3F_;
		}

		/// <summary>
		/// A Func rather than an Action, because the float that Dot returns has to go back to the
		/// Java caller.
		/// </summary>
		static float n_Dot_Lcom_teltador_ar_geo_math_Point3F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3F p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p0, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.Dot (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java equals with three floats, returning "Z", a JNI boolean. It is
		/// a separate overload and does not replace object.Equals(object).
		/// </summary>
		static IntPtr id_equals_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='equals' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("equals", "(FFF)Z", "GetEquals_FFFHandler")]
		public virtual unsafe bool Equals (float p0, float p1, float p2)
		{
			if (id_equals_FFF == IntPtr.Zero)
				id_equals_FFF = JNIEnv.GetMethodID (class_ref, "equals", "(FFF)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Returns the Java boolean straight from either branch. Any float tolerance is up
				// to the Java method.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_equals_FFF, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "equals", "(FFF)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_equals_FFF;
#pragma warning disable 0169
		static  Delegate GetEquals_FFFHandler ()
		{
			if (cb_equals_FFF == null)
				cb_equals_FFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, bool>) n_Equals_FFF);
			return cb_equals_FFF;
		}

		/// <summary>
		/// Passes the C# Equals result back to Java as the boolean return value.
		/// </summary>
		static bool n_Equals_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java length(), which takes no arguments and returns a float.
		/// </summary>
		static IntPtr id_length;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='length' and count(parameter)=0]"
		[Register ("length", "()F", "GetLengthHandler")]
		public virtual float Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()F");
			try {

				// With no arguments there is no JValue array, and the call overloads without
				// arguments are used.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_length);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length", "()F"));
			} finally {
			}
		}

		static Delegate cb_length;
#pragma warning disable 0169
		static  Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Length);
			return cb_length;
		}

		static float n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java length2D(), signature "()F". It is separate from length, so
		/// each has its own cache.
		/// </summary>
		static IntPtr id_length2D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='length2D' and count(parameter)=0]"
		[Register ("length2D", "()F", "GetLength2DHandler")]
		public virtual float Length2D ()
		{
			if (id_length2D == IntPtr.Zero)
				id_length2D = JNIEnv.GetMethodID (class_ref, "length2D", "()F");
			try {

				// Same dispatch rule as Length. Only the method name and its cached ID differ.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_length2D);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length2D", "()F"));
			} finally {
			}
		}

		static Delegate cb_length2D;
#pragma warning disable 0169
		static  Delegate GetLength2DHandler ()
		{
			if (cb_length2D == null)
				cb_length2D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Length2D);
			return cb_length2D;
		}

		static float n_Length2D (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length2D ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java mult(float), which returns void.
		/// </summary>
		static IntPtr id_mult_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='mult' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("mult", "(F)V", "GetMult_FHandler")]
		public virtual unsafe void Mult (float p0)
		{
			if (id_mult_F == IntPtr.Zero)
				id_mult_F = JNIEnv.GetMethodID (class_ref, "mult", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);


				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_mult_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mult", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate cb_mult_F;
#pragma warning disable 0169
		static  Delegate GetMult_FHandler ()
		{
			if (cb_mult_F == null)
				cb_mult_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Mult_F);
			return cb_mult_F;
		}

		static void n_Mult_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java norm(), which takes no arguments and returns void. Any change
		/// it makes can be seen by reading X, Y and Z afterwards.
		/// </summary>
		static IntPtr id_norm;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='norm' and count(parameter)=0]"
		[Register ("norm", "()V", "GetNormHandler")]
		public virtual void Norm ()
		{
			if (id_norm == IntPtr.Zero)
				id_norm = JNIEnv.GetMethodID (class_ref, "norm", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_norm);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "norm", "()V"));
			} finally {
			}
		}

		static Delegate cb_norm;
#pragma warning disable 0169
		static  Delegate GetNormHandler ()
		{
			if (cb_norm == null)
				cb_norm = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Norm);
			return cb_norm;
		}

		static void n_Norm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Norm ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java prod, which takes a Matrixf argument. This class does not
		/// define the Matrixf type.
		/// </summary>
		static IntPtr id_prod_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='prod' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register ("prod", "(Lcom/teltador/ar/geo/math/Matrixf;)V", "GetProd_Lcom_teltador_ar_geo_math_Matrixf_Handler")]
		public virtual unsafe void Prod (global::Com.Teltador.AR.Geo.Math.Matrixf p0)
		{
			// Resolved against the Point3F class, with the Matrixf parameter written in full in
			// the JNI signature.
			if (id_prod_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
				id_prod_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "prod", "(Lcom/teltador/ar/geo/math/Matrixf;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);


				// The Matrixf object is passed as its Java reference. The receiver gets the same
				// virtual or non-virtual treatment as the other methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_prod_Lcom_teltador_ar_geo_math_Matrixf_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prod", "(Lcom/teltador/ar/geo/math/Matrixf;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_prod_Lcom_teltador_ar_geo_math_Matrixf_;
#pragma warning disable 0169
		static  Delegate GetProd_Lcom_teltador_ar_geo_math_Matrixf_Handler ()
		{
			if (cb_prod_Lcom_teltador_ar_geo_math_Matrixf_ == null)
				cb_prod_Lcom_teltador_ar_geo_math_Matrixf_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prod_Lcom_teltador_ar_geo_math_Matrixf_);
			return cb_prod_Lcom_teltador_ar_geo_math_Matrixf_;
		}

		/// <summary>
		/// Wraps the Matrixf argument as its C# type before the virtual Prod is called.
		/// </summary>
		static void n_Prod_Lcom_teltador_ar_geo_math_Matrixf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming reference without taking ownership. GetObject<Matrixf> has to
			// produce a Matrixf wrapper for Prod to receive it.
			global::Com.Teltador.AR.Geo.Math.Matrixf p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Prod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java set(Point3F). Its name differs from id_set_FFF so the two
		/// overloads keep separate caches.
		/// </summary>
		static IntPtr id_set_Lcom_teltador_ar_geo_math_Point3F_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='set' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3F']]"
		[Register ("set", "(Lcom/teltador/ar/geo/math/Point3F;)V", "GetSet_Lcom_teltador_ar_geo_math_Point3F_Handler")]
		public virtual unsafe void Set (global::Com.Teltador.AR.Geo.Math.Point3F p0)
		{
			if (id_set_Lcom_teltador_ar_geo_math_Point3F_ == IntPtr.Zero)
				id_set_Lcom_teltador_ar_geo_math_Point3F_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/teltador/ar/geo/math/Point3F;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);


				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_set_Lcom_teltador_ar_geo_math_Point3F_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lcom/teltador/ar/geo/math/Point3F;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_set_Lcom_teltador_ar_geo_math_Point3F_;
#pragma warning disable 0169
		static  Delegate GetSet_Lcom_teltador_ar_geo_math_Point3F_Handler ()
		{
			if (cb_set_Lcom_teltador_ar_geo_math_Point3F_ == null)
				cb_set_Lcom_teltador_ar_geo_math_Point3F_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lcom_teltador_ar_geo_math_Point3F_);
			return cb_set_Lcom_teltador_ar_geo_math_Point3F_;
		}

		static void n_Set_Lcom_teltador_ar_geo_math_Point3F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3F p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java set with three floats. Set(1f, 2f, 3f) passes them in the
		/// order p0, p1, p2.
		/// </summary>
		static IntPtr id_set_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='set' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("set", "(FFF)V", "GetSet_FFFHandler")]
		public virtual unsafe void Set (float p0, float p1, float p2)
		{
			if (id_set_FFF == IntPtr.Zero)
				id_set_FFF = JNIEnv.GetMethodID (class_ref, "set", "(FFF)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);


				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_set_FFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FFF)V"), __args);
			} finally {
			}
		}

		static Delegate cb_set_FFF;
#pragma warning disable 0169
		static  Delegate GetSet_FFFHandler ()
		{
			if (cb_set_FFF == null)
				cb_set_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_Set_FFF);
			return cb_set_FFF;
		}

		static void n_Set_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java sub(Point3F), which returns void.
		/// </summary>
		static IntPtr id_sub_Lcom_teltador_ar_geo_math_Point3F_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='sub' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3F']]"
		[Register ("sub", "(Lcom/teltador/ar/geo/math/Point3F;)V", "GetSub_Lcom_teltador_ar_geo_math_Point3F_Handler")]
		public virtual unsafe void Sub (global::Com.Teltador.AR.Geo.Math.Point3F p0)
		{
			if (id_sub_Lcom_teltador_ar_geo_math_Point3F_ == IntPtr.Zero)
				id_sub_Lcom_teltador_ar_geo_math_Point3F_ = JNIEnv.GetMethodID (class_ref, "sub", "(Lcom/teltador/ar/geo/math/Point3F;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);


				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sub_Lcom_teltador_ar_geo_math_Point3F_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sub", "(Lcom/teltador/ar/geo/math/Point3F;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_sub_Lcom_teltador_ar_geo_math_Point3F_;
#pragma warning disable 0169
		static  Delegate GetSub_Lcom_teltador_ar_geo_math_Point3F_Handler ()
		{
			if (cb_sub_Lcom_teltador_ar_geo_math_Point3F_ == null)
				cb_sub_Lcom_teltador_ar_geo_math_Point3F_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Sub_Lcom_teltador_ar_geo_math_Point3F_);
			return cb_sub_Lcom_teltador_ar_geo_math_Point3F_;
		}

		static void n_Sub_Lcom_teltador_ar_geo_math_Point3F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3F p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Sub (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for Java sub with three floats, signature "(FFF)V".
		/// </summary>
		static IntPtr id_sub_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3F']/method[@name='sub' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("sub", "(FFF)V", "GetSub_FFFHandler")]
		public virtual unsafe void Sub (float p0, float p1, float p2)
		{
			if (id_sub_FFF == IntPtr.Zero)
				id_sub_FFF = JNIEnv.GetMethodID (class_ref, "sub", "(FFF)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);


				// Sub(1f, 2f, 3f) fills the argument slots with 1, 2 and 3. A subclass instance
				// gets a non-virtual call to Point3F's own Java sub.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sub_FFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sub", "(FFF)V"), __args);
			} finally {
			}
		}

		static Delegate cb_sub_FFF;
#pragma warning disable 0169
		static  Delegate GetSub_FFFHandler ()
		{
			if (cb_sub_FFF == null)
				cb_sub_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_Sub_FFF);
			return cb_sub_FFF;
		}

		/// <summary>
		/// The last callback from Java. It wraps the receiver and passes the three floats on to the
		/// C# virtual Sub, so a C# override sees Java-side calls.
		/// </summary>
		static void n_Sub_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3F __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sub (p0, p1, p2);
		}
#pragma warning restore 0169

	}
}
