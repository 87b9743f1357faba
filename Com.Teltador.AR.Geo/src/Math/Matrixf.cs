/*
 * Exposes a Java 3x3 float matrix class to C# by forwarding its properties and methods through JNI
 * to the Java object behind Handle. Each member looks up its Java field or method ID on first use,
 * caches it in a static field, and then reads, writes or invokes it on that object. Nine instance
 * float fields and five static object fields appear as properties. Each instance method makes
 * either a virtual or a nonvirtual JNI call, depending on whether the runtime type is exactly
 * Matrixf. A matching static handler and n_ callback per method let Java code reach C# overrides.
 * Float arrays are copied into a fresh Java array before the call and copied back afterwards, so
 * values the Java side writes reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Teltador.AR.Geo.Math {
	/// <summary>
	/// <para>Matrix class for 3x3 square matrices.</para>
	/// </summary>
	/// <java-name>
	/// com/teltador/ar/geo/math/Matrixf
	/// </java-name>
	[global::Android.Runtime.Register ("com/teltador/ar/geo/math/Matrixf", DoNotGenerateAcw=true)]
	public class Matrixf : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field IDs, one per Java field. Each starts as IntPtr.Zero, is filled by the
		/// first property access that needs it, and is then reused for every later get or set on
		/// any instance.
		/// </summary>
		static IntPtr id_a1_jfieldId;
		static IntPtr id_a2_jfieldId;
		static IntPtr id_a3_jfieldId;
		static IntPtr id_b1_jfieldId;
		static IntPtr id_b2_jfieldId;
		static IntPtr id_b3_jfieldId;
		static IntPtr id_c1_jfieldId;
		static IntPtr id_c2_jfieldId;
		static IntPtr id_c3_jfieldId;
		/// <summary>
		/// IDs for the static object fields. These come from GetStaticFieldID rather than
		/// GetFieldID, because those Java fields belong to the class and are read without any
		/// instance.
		/// </summary>
		static IntPtr id_dir_jfieldId;
		static IntPtr id_right_jfieldId;
		static IntPtr id_tmp_jfieldId;
		static IntPtr id_up_jfieldId;
		static IntPtr id_worldUp_jfieldId;
		/// <summary>
		/// Holds the global reference to the Java Matrixf class, stored by class_ref's first
		/// FindClass call through the ref argument and returned directly afterwards. It is
		/// internal, so other types in this assembly can read it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Maps to the Java instance float field a1 (JNI signature "F"). There is no managed
		/// backing store, so every get and set crosses into the Java object and sees changes made
		/// from either language.
		/// </summary>
		[Register ("a1")]
		public float A1 {
			get {
				// The ID is resolved against class_ref rather than the object's own class, so the
				// same ID serves subclass instances. The check is not synchronized; two threads
				// racing here only repeat the lookup.
				if (id_a1_jfieldId == IntPtr.Zero)
					id_a1_jfieldId = JNIEnv.GetFieldID (class_ref, "a1", "F");
				// Reads the live value from the Java object. For example, after Set(1, 2, 3, 4, 5,
				// 6, 7, 8, 9), A1 returns whatever the Java set method stored in a1, because the
				// mapping of arguments to fields lives on the Java side.
				return JNIEnv.GetFloatField (Handle, id_a1_jfieldId);
			}
			// The setter writes through to the Java field at once; nothing is buffered on the
			// managed side.
			set {
				if (id_a1_jfieldId == IntPtr.Zero)
					id_a1_jfieldId = JNIEnv.GetFieldID (class_ref, "a1", "F");
				try {
					// The float overload of SetField is chosen by the type of value, so changing
					// this property's type would also need a matching change to the "F" signature
					// used for the ID lookup.
					JNIEnv.SetField (Handle, id_a1_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// A2 through C3 repeat A1's lazy-ID, read-through and write-through pattern, each with its
		/// own cached ID and field name. A wrong name string fails only for that property, and only
		/// when it is first used.
		/// </summary>
		[Register ("a2")]
		public float A2 {
			get {
				if (id_a2_jfieldId == IntPtr.Zero)
					id_a2_jfieldId = JNIEnv.GetFieldID (class_ref, "a2", "F");
				return JNIEnv.GetFloatField (Handle, id_a2_jfieldId);
			}
			set {
				if (id_a2_jfieldId == IntPtr.Zero)
					id_a2_jfieldId = JNIEnv.GetFieldID (class_ref, "a2", "F");
				try {
					JNIEnv.SetField (Handle, id_a2_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("a3")]
		public float A3 {
			get {
				if (id_a3_jfieldId == IntPtr.Zero)
					id_a3_jfieldId = JNIEnv.GetFieldID (class_ref, "a3", "F");
				return JNIEnv.GetFloatField (Handle, id_a3_jfieldId);
			}
			set {
				if (id_a3_jfieldId == IntPtr.Zero)
					id_a3_jfieldId = JNIEnv.GetFieldID (class_ref, "a3", "F");
				try {
					JNIEnv.SetField (Handle, id_a3_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The name string passed to GetFieldID decides which Java field is touched, not the C#
		/// property name; B1 reaches b1 only because the string says "b1".
		/// </summary>
		[Register ("b1")]
		public float B1 {
			get {
				if (id_b1_jfieldId == IntPtr.Zero)
					id_b1_jfieldId = JNIEnv.GetFieldID (class_ref, "b1", "F");
				return JNIEnv.GetFloatField (Handle, id_b1_jfieldId);
			}
			set {
				if (id_b1_jfieldId == IntPtr.Zero)
					id_b1_jfieldId = JNIEnv.GetFieldID (class_ref, "b1", "F");
				try {
					JNIEnv.SetField (Handle, id_b1_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("b2")]
		public float B2 {
			get {
				if (id_b2_jfieldId == IntPtr.Zero)
					id_b2_jfieldId = JNIEnv.GetFieldID (class_ref, "b2", "F");
				return JNIEnv.GetFloatField (Handle, id_b2_jfieldId);
			}
			set {
				if (id_b2_jfieldId == IntPtr.Zero)
					id_b2_jfieldId = JNIEnv.GetFieldID (class_ref, "b2", "F");
				try {
					JNIEnv.SetField (Handle, id_b2_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("b3")]
		public float B3 {
			get {
				if (id_b3_jfieldId == IntPtr.Zero)
					id_b3_jfieldId = JNIEnv.GetFieldID (class_ref, "b3", "F");
				return JNIEnv.GetFloatField (Handle, id_b3_jfieldId);
			}
			set {
				if (id_b3_jfieldId == IntPtr.Zero)
					id_b3_jfieldId = JNIEnv.GetFieldID (class_ref, "b3", "F");
				try {
					JNIEnv.SetField (Handle, id_b3_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// C1 to C3 also share class_ref with all other members, so a failure to resolve the class
		/// surfaces on whichever member is touched first.
		/// </summary>
		[Register ("c1")]
		public float C1 {
			get {
				if (id_c1_jfieldId == IntPtr.Zero)
					id_c1_jfieldId = JNIEnv.GetFieldID (class_ref, "c1", "F");
				return JNIEnv.GetFloatField (Handle, id_c1_jfieldId);
			}
			set {
				if (id_c1_jfieldId == IntPtr.Zero)
					id_c1_jfieldId = JNIEnv.GetFieldID (class_ref, "c1", "F");
				try {
					JNIEnv.SetField (Handle, id_c1_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("c2")]
		public float C2 {
			get {
				if (id_c2_jfieldId == IntPtr.Zero)
					id_c2_jfieldId = JNIEnv.GetFieldID (class_ref, "c2", "F");
				return JNIEnv.GetFloatField (Handle, id_c2_jfieldId);
			}
			set {
				if (id_c2_jfieldId == IntPtr.Zero)
					id_c2_jfieldId = JNIEnv.GetFieldID (class_ref, "c2", "F");
				try {
					JNIEnv.SetField (Handle, id_c2_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("c3")]
		public float C3 {
			get {
				if (id_c3_jfieldId == IntPtr.Zero)
					id_c3_jfieldId = JNIEnv.GetFieldID (class_ref, "c3", "F");
				return JNIEnv.GetFloatField (Handle, id_c3_jfieldId);
			}
			set {
				if (id_c3_jfieldId == IntPtr.Zero)
					id_c3_jfieldId = JNIEnv.GetFieldID (class_ref, "c3", "F");
				try {
					JNIEnv.SetField (Handle, id_c3_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// A read-only static view of the Java class field dir, typed as Point3F. There is no
		/// setter here, so C# code cannot replace the field through this property.
		/// </summary>
		[Register ("dir")]
		public static global::Com.Teltador.AR.Geo.Math.Point3F Dir {
			get {
				if (id_dir_jfieldId == IntPtr.Zero)
					id_dir_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dir", "Lcom/teltador/ar/geo/math/Point3F;");
				// The value is read from the class reference rather than Handle, so no Matrixf
				// instance is needed.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_dir_jfieldId);
				// TransferLocalRef hands the local reference returned by JNI over to GetObject,
				// which takes charge of releasing it. A null Java field arrives as IntPtr.Zero,
				// and GetObject then returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same static read as Dir, bound to the Java field right with its own cached ID.
		/// </summary>
		[Register ("right")]
		public static global::Com.Teltador.AR.Geo.Math.Point3F Right {
			get {
				if (id_right_jfieldId == IntPtr.Zero)
					id_right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "right", "Lcom/teltador/ar/geo/math/Point3F;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_right_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A Matrixf held in a static field of the Java class. It is one shared object, so anything
		/// written into it through the returned wrapper is seen by every caller on every thread.
		/// </summary>
		[Register ("tmp")]
		public static global::Com.Teltador.AR.Geo.Math.Matrixf Tmp {
			get {
				if (id_tmp_jfieldId == IntPtr.Zero)
					id_tmp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tmp", "Lcom/teltador/ar/geo/math/Matrixf;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_tmp_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same static read as Dir, bound to the Java field up.
		/// </summary>
		[Register ("up")]
		public static global::Com.Teltador.AR.Geo.Math.Point3F Up {
			get {
				if (id_up_jfieldId == IntPtr.Zero)
					id_up_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "up", "Lcom/teltador/ar/geo/math/Point3F;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_up_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same static read as Dir, bound to the Java field worldUp, which is distinct from up.
		/// </summary>
		[Register ("worldUp")]
		public static global::Com.Teltador.AR.Geo.Math.Point3F WorldUp {
			get {
				if (id_worldUp_jfieldId == IntPtr.Zero)
					id_worldUp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "worldUp", "Lcom/teltador/ar/geo/math/Point3F;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_worldUp_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolves the Java Matrixf class once and caches its global reference in
		/// java_class_handle; later calls return that handle. Every field ID, method ID and
		/// static-field read in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/math/Matrixf", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the Java class at the boundary between this binding and managed subclasses. The
		/// method wrappers use it as the target of nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method wrapper. Equal means a plain Matrixf, and a
		/// normal virtual JNI call is used; unequal means a C# subclass, and the nonvirtual path
		/// runs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Matrixf); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Matrixf (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, looked up only on the
		/// plain-Matrixf path.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/constructor[@name='Matrixf' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Matrixf () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when an existing Java object is being bound to this instance.
			// Creating another Java object then would give the wrapper a second peer, so the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object must come from the subclass's own Java
				// wrapper type so that Java calls to overridden methods reach it. Creation
				// therefore goes by managed type and signature instead of the cached Matrixf
				// constructor ID.
				if (GetType () != typeof (Matrixf)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split. SetHandle therefore ties the
					// peer to this instance before the Java constructor runs, and any override it
					// calls back into finds this object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Plain Matrixf path: allocate with the cached class and constructor ID.
				// TransferLocalRef lets SetHandle take over the local reference that
				// StartCreateInstance returns.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes another Matrixf, kept apart from id_ctor
		/// because its signature differs.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/constructor[@name='Matrixf' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register (".ctor", "(Lcom/teltador/ar/geo/math/Matrixf;)V", "")]
		public unsafe Matrixf (global::Com.Teltador.AR.Geo.Math.Matrixf p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The stack-allocated argument holds p0's Java reference. A null p0 is sent as a
				// Java null, and the outcome is up to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both creation paths receive the same args, so subclass and plain construction
				// pass p0 identically.
				if (GetType () != typeof (Matrixf)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/geo/math/Matrixf;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/geo/math/Matrixf;)V", __args);
					return;
				}

				if (id_ctor_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/geo/math/Matrixf;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_math_Matrixf_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_math_Matrixf_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Forwards to Java add(Matrixf) on this object. It returns nothing, so whatever it changes
		/// is visible only by reading the Java objects afterwards, through A1 to C3 or Get.
		/// </summary>
		static IntPtr id_add_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register ("add", "(Lcom/teltador/ar/geo/math/Matrixf;)V", "GetAdd_Lcom_teltador_ar_geo_math_Matrixf_Handler")]
		public virtual unsafe void Add (global::Com.Teltador.AR.Geo.Math.Matrixf p0)
		{
			if (id_add_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
				id_add_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/teltador/ar/geo/math/Matrixf;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Exact Matrixf: a virtual call, so Java dispatch applies. Subclass: a nonvirtual
				// call into the Java Matrixf implementation, which is what base.Add from a C#
				// override must reach; a virtual call there would dispatch back to the override
				// and recurse. The ID for the nonvirtual path is looked up on every call, not
				// cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_add_Lcom_teltador_ar_geo_math_Matrixf_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/teltador/ar/geo/math/Matrixf;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed add callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_add_Lcom_teltador_ar_geo_math_Matrixf_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above Add. When a Java subclass wrapper registers its
		/// native add, the runtime calls this, and the returned delegate routes Java calls to
		/// n_Add.
		/// </summary>
		static Delegate GetAdd_Lcom_teltador_ar_geo_math_Matrixf_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Add so that a managed exception is handled
			// at the Java boundary instead of unwinding through native frames.
			if (cb_add_Lcom_teltador_ar_geo_math_Matrixf_ == null)
				cb_add_Lcom_teltador_ar_geo_math_Matrixf_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_teltador_ar_geo_math_Matrixf_);
			return cb_add_Lcom_teltador_ar_geo_math_Matrixf_;
		}

		/// <summary>
		/// Entry point for Java calls. It wraps the receiver and argument handles without taking
		/// ownership (DoNotTransfer), since those references belong to the calling Java frame, then
		/// calls the virtual Add so a C# override runs.
		/// </summary>
		static void n_Add_Lcom_teltador_ar_geo_math_Matrixf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrixf p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java adj() on this object. It takes no arguments and returns nothing, so it can
		/// act only on state held on the Java side.
		/// </summary>
		static IntPtr id_adj;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='adj' and count(parameter)=0]"
		[Register ("adj", "()V", "GetAdjHandler")]
		public virtual void Adj ()
		{
			if (id_adj == IntPtr.Zero)
				id_adj = JNIEnv.GetMethodID (class_ref, "adj", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_adj);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "adj", "()V"));
			} finally {
			}
		}

		static Delegate cb_adj;
#pragma warning disable 0169
		static Delegate GetAdjHandler ()
		{
			if (cb_adj == null)
				cb_adj = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Adj);
			return cb_adj;
		}

		/// <summary>
		/// Same bridging as n_Add, with only the receiver to wrap.
		/// </summary>
		static void n_Adj (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Adj ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns, unchanged, the float that Java det() produces for this object; nothing is
		/// computed on the managed side.
		/// </summary>
		static IntPtr id_det;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='det' and count(parameter)=0]"
		[Register ("det", "()F", "GetDetHandler")]
		public virtual float Det ()
		{
			if (id_det == IntPtr.Zero)
				id_det = JNIEnv.GetMethodID (class_ref, "det", "()F");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_det);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "det", "()F"));
			} finally {
			}
		}

		static Delegate cb_det;
#pragma warning disable 0169
		static Delegate GetDetHandler ()
		{
			if (cb_det == null)
				cb_det = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Det);
			return cb_det;
		}

		/// <summary>
		/// The override's float result is handed back to Java as a raw JNI float through the Func
		/// delegate.
		/// </summary>
		static float n_Det (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Det ();
		}
#pragma warning restore 0169

		/// <summary>
		/// An overload that takes Matrixf, separate from Object.Equals(Object). C# picks it only
		/// when the argument's static type is Matrixf, and the result is whatever Java
		/// equals(Matrixf) returns.
		/// </summary>
		static IntPtr id_equals_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register ("equals", "(Lcom/teltador/ar/geo/math/Matrixf;)Z", "GetEquals_Lcom_teltador_ar_geo_math_Matrixf_Handler")]
		public virtual unsafe bool Equals (global::Com.Teltador.AR.Geo.Math.Matrixf p0)
		{
			if (id_equals_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
				id_equals_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lcom/teltador/ar/geo/math/Matrixf;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_equals_Lcom_teltador_ar_geo_math_Matrixf_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "equals", "(Lcom/teltador/ar/geo/math/Matrixf;)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_equals_Lcom_teltador_ar_geo_math_Matrixf_;
#pragma warning disable 0169
		static Delegate GetEquals_Lcom_teltador_ar_geo_math_Matrixf_Handler ()
		{
			if (cb_equals_Lcom_teltador_ar_geo_math_Matrixf_ == null)
				cb_equals_Lcom_teltador_ar_geo_math_Matrixf_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Lcom_teltador_ar_geo_math_Matrixf_);
			return cb_equals_Lcom_teltador_ar_geo_math_Matrixf_;
		}

		/// <summary>
		/// The managed result goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_Equals_Lcom_teltador_ar_geo_math_Matrixf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrixf p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Fills a caller-supplied float array from the Java object. p0 is copied into a new Java
		/// array, Java get writes into that copy, and the finally block copies it back. For
		/// example, a float[9] passed in has its elements replaced by what Java wrote; any element
		/// Java leaves alone keeps its original value, because it was copied in first.
		/// </summary>
		static IntPtr id_get_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='get' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("get", "([F)V", "GetGet_arrayFHandler")]
		public virtual unsafe void Get (float[] p0)
		{
			if (id_get_arrayF == IntPtr.Zero)
				id_get_arrayF = JNIEnv.GetMethodID (class_ref, "get", "([F)V");
			// NewArray allocates a Java float[] of p0's length and copies p0 into it. This local
			// reference is released in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_get_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "([F)V"), __args);
			} finally {
				// This runs even when the Java call throws, so partial writes are still copied
				// back and the reference is freed. A null p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_get_arrayF;
#pragma warning disable 0169
		static Delegate GetGet_arrayFHandler ()
		{
			if (cb_get_arrayF == null)
				cb_get_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Get_arrayF);
			return cb_get_arrayF;
		}

		/// <summary>
		/// The Java caller's array is wrapped as a managed array and passed to the override. It is
		/// then copied back to the Java array, so values the override writes reach the Java caller.
		/// </summary>
		static void n_Get_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the array reference with the Java caller; only its contents are
			// read.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Get (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java invert() on this object. No value is returned, so the outcome, including any
		/// special handling of a matrix Det reports as zero, is decided and stored by Java.
		/// </summary>
		static IntPtr id_invert;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='invert' and count(parameter)=0]"
		[Register ("invert", "()V", "GetInvertHandler")]
		public virtual void Invert ()
		{
			if (id_invert == IntPtr.Zero)
				id_invert = JNIEnv.GetMethodID (class_ref, "invert", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_invert);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invert", "()V"));
			} finally {
			}
		}

		static Delegate cb_invert;
#pragma warning disable 0169
		static Delegate GetInvertHandler ()
		{
			if (cb_invert == null)
				cb_invert = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invert);
			return cb_invert;
		}

		static void n_Invert (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invert ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one JNI float to Java mult. This is the only scalar overload bound here, so a
		/// double argument needs an explicit cast in C#, because double does not convert to float
		/// implicitly.
		/// </summary>
		static IntPtr id_mult_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='mult' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("mult", "(F)V", "GetMult_FHandler")]
		public virtual unsafe void Mult (float p0)
		{
			if (id_mult_F == IntPtr.Zero)
				id_mult_F = JNIEnv.GetMethodID (class_ref, "mult", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_mult_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mult", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate cb_mult_F;
#pragma warning disable 0169
		static Delegate GetMult_FHandler ()
		{
			if (cb_mult_F == null)
				cb_mult_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Mult_F);
			return cb_mult_F;
		}

		static void n_Mult_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java prod(Matrixf) receives p0's Java reference directly. m.Prod(m) gives Java the same
		/// object as receiver and argument, and how that is handled is up to Java prod.
		/// </summary>
		static IntPtr id_prod_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='prod' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register ("prod", "(Lcom/teltador/ar/geo/math/Matrixf;)V", "GetProd_Lcom_teltador_ar_geo_math_Matrixf_Handler")]
		public virtual unsafe void Prod (global::Com.Teltador.AR.Geo.Math.Matrixf p0)
		{
			if (id_prod_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
				id_prod_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "prod", "(Lcom/teltador/ar/geo/math/Matrixf;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_prod_Lcom_teltador_ar_geo_math_Matrixf_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prod", "(Lcom/teltador/ar/geo/math/Matrixf;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_prod_Lcom_teltador_ar_geo_math_Matrixf_;
#pragma warning disable 0169
		static Delegate GetProd_Lcom_teltador_ar_geo_math_Matrixf_Handler ()
		{
			if (cb_prod_Lcom_teltador_ar_geo_math_Matrixf_ == null)
				cb_prod_Lcom_teltador_ar_geo_math_Matrixf_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prod_Lcom_teltador_ar_geo_math_Matrixf_);
			return cb_prod_Lcom_teltador_ar_geo_math_Matrixf_;
		}

		static void n_Prod_Lcom_teltador_ar_geo_math_Matrixf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrixf p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Prod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// First of three set overloads, told apart by JNI signature; each has its own cached
		/// method ID, handler and callback. This one passes another Matrixf by reference.
		/// </summary>
		static IntPtr id_set_Lcom_teltador_ar_geo_math_Matrixf_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='set' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrixf']]"
		[Register ("set", "(Lcom/teltador/ar/geo/math/Matrixf;)V", "GetSet_Lcom_teltador_ar_geo_math_Matrixf_Handler")]
		public virtual unsafe void Set (global::Com.Teltador.AR.Geo.Math.Matrixf p0)
		{
			if (id_set_Lcom_teltador_ar_geo_math_Matrixf_ == IntPtr.Zero)
				id_set_Lcom_teltador_ar_geo_math_Matrixf_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/teltador/ar/geo/math/Matrixf;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_Lcom_teltador_ar_geo_math_Matrixf_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lcom/teltador/ar/geo/math/Matrixf;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_set_Lcom_teltador_ar_geo_math_Matrixf_;
#pragma warning disable 0169
		static Delegate GetSet_Lcom_teltador_ar_geo_math_Matrixf_Handler ()
		{
			if (cb_set_Lcom_teltador_ar_geo_math_Matrixf_ == null)
				cb_set_Lcom_teltador_ar_geo_math_Matrixf_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lcom_teltador_ar_geo_math_Matrixf_);
			return cb_set_Lcom_teltador_ar_geo_math_Matrixf_;
		}

		static void n_Set_Lcom_teltador_ar_geo_math_Matrixf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrixf p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Nine-float set, bound by the "(FFFFFFFFF)V" signature.
		/// </summary>
		static IntPtr id_set_FFFFFFFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='set' and count(parameter)=9 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float']]"
		[Register ("set", "(FFFFFFFFF)V", "GetSet_FFFFFFFFFHandler")]
		public virtual unsafe void Set (float p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8)
		{
			if (id_set_FFFFFFFFF == IntPtr.Zero)
				id_set_FFFFFFFFF = JNIEnv.GetMethodID (class_ref, "set", "(FFFFFFFFF)V");
			try {
				// Nine JValues in argument order p0 to p8 match the signature. Which field each
				// value lands in is decided by the Java set method, not here.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_FFFFFFFFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(FFFFFFFFF)V"), __args);
			} finally {
			}
		}

		static Delegate cb_set_FFFFFFFFF;
#pragma warning disable 0169
		static Delegate GetSet_FFFFFFFFFHandler ()
		{
			if (cb_set_FFFFFFFFF == null)
				cb_set_FFFFFFFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float, float, float, float, float, float>) n_Set_FFFFFFFFF);
			return cb_set_FFFFFFFFF;
		}

		/// <summary>
		/// Java's nine raw floats arrive as separate parameters and are passed on in the same
		/// order.
		/// </summary>
		static void n_Set_FFFFFFFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Array form of set. It uses the same copy-in and copy-back scheme as Get.
		/// </summary>
		static IntPtr id_set_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='set' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("set", "([F)V", "GetSet_arrayFHandler")]
		public virtual unsafe void Set (float[] p0)
		{
			if (id_set_arrayF == IntPtr.Zero)
				id_set_arrayF = JNIEnv.GetMethodID (class_ref, "set", "([F)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "([F)V"), __args);
			} finally {
				// The array is copied back even though this is a set call, so any change Java set
				// makes to its argument shows up in p0; if Java only reads it, p0 ends unchanged.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_set_arrayF;
#pragma warning disable 0169
		static Delegate GetSet_arrayFHandler ()
		{
			if (cb_set_arrayF == null)
				cb_set_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_arrayF);
			return cb_set_arrayF;
		}

		static void n_Set_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Set (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes two Point3F references to Java toAt in order p0, p1. What each point means and
		/// how the matrix is built from them are defined by the Java method.
		/// </summary>
		static IntPtr id_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toAt' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.math.Point3F'] and parameter[2][@type='com.teltador.ar.geo.math.Point3F']]"
		[Register ("toAt", "(Lcom/teltador/ar/geo/math/Point3F;Lcom/teltador/ar/geo/math/Point3F;)V", "GetToAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_Handler")]
		public virtual unsafe void ToAt (global::Com.Teltador.AR.Geo.Math.Point3F p0, global::Com.Teltador.AR.Geo.Math.Point3F p1)
		{
			if (id_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ == IntPtr.Zero)
				id_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ = JNIEnv.GetMethodID (class_ref, "toAt", "(Lcom/teltador/ar/geo/math/Point3F;Lcom/teltador/ar/geo/math/Point3F;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toAt", "(Lcom/teltador/ar/geo/math/Point3F;Lcom/teltador/ar/geo/math/Point3F;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_;
#pragma warning disable 0169
		static Delegate GetToAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_Handler ()
		{
			if (cb_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ == null)
				cb_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_);
			return cb_toAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_;
		}

		/// <summary>
		/// Both Point3F handles are wrapped without taking ownership before the override runs.
		/// </summary>
		static void n_ToAt_Lcom_teltador_ar_geo_math_Point3F_Lcom_teltador_ar_geo_math_Point3F_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3F p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3F p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3F> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ToAt (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Output-array call like Get: Java toEulerAngles writes into a copy of p0, and the copy is
		/// written back in the finally block. The required length is set by the Java side.
		/// </summary>
		static IntPtr id_toEulerAngles_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toEulerAngles' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("toEulerAngles", "([F)V", "GetToEulerAngles_arrayFHandler")]
		public virtual unsafe void ToEulerAngles (float[] p0)
		{
			if (id_toEulerAngles_arrayF == IntPtr.Zero)
				id_toEulerAngles_arrayF = JNIEnv.GetMethodID (class_ref, "toEulerAngles", "([F)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toEulerAngles_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toEulerAngles", "([F)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_toEulerAngles_arrayF;
#pragma warning disable 0169
		static Delegate GetToEulerAngles_arrayFHandler ()
		{
			if (cb_toEulerAngles_arrayF == null)
				cb_toEulerAngles_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToEulerAngles_arrayF);
			return cb_toEulerAngles_arrayF;
		}

		/// <summary>
		/// After the override fills the managed copy, its contents are pushed back so the Java
		/// caller sees them.
		/// </summary>
		static void n_ToEulerAngles_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.ToEulerAngles (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java toIdentity() with no arguments; the reset happens entirely in the Java
		/// object's fields, which A1 to C3 then read.
		/// </summary>
		static IntPtr id_toIdentity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toIdentity' and count(parameter)=0]"
		[Register ("toIdentity", "()V", "GetToIdentityHandler")]
		public virtual void ToIdentity ()
		{
			if (id_toIdentity == IntPtr.Zero)
				id_toIdentity = JNIEnv.GetMethodID (class_ref, "toIdentity", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toIdentity);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toIdentity", "()V"));
			} finally {
			}
		}

		static Delegate cb_toIdentity;
#pragma warning disable 0169
		static Delegate GetToIdentityHandler ()
		{
			if (cb_toIdentity == null)
				cb_toIdentity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToIdentity);
			return cb_toIdentity;
		}

		static void n_ToIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToIdentity ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a single float to Java toScale; the resulting field values come from the Java
		/// method.
		/// </summary>
		static IntPtr id_toScale_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toScale", "(F)V", "GetToScale_FHandler")]
		public virtual unsafe void ToScale (float p0)
		{
			if (id_toScale_F == IntPtr.Zero)
				id_toScale_F = JNIEnv.GetMethodID (class_ref, "toScale", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toScale_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toScale", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate cb_toScale_F;
#pragma warning disable 0169
		static Delegate GetToScale_FHandler ()
		{
			if (cb_toScale_F == null)
				cb_toScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ToScale_F);
			return cb_toScale_F;
		}

		static void n_ToScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToScale (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 as a JNI float to Java toXRot; its unit and sign convention are set by the
		/// Java method.
		/// </summary>
		static IntPtr id_toXRot_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toXRot' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toXRot", "(F)V", "GetToXRot_FHandler")]
		public virtual unsafe void ToXRot (float p0)
		{
			if (id_toXRot_F == IntPtr.Zero)
				id_toXRot_F = JNIEnv.GetMethodID (class_ref, "toXRot", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toXRot_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toXRot", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate cb_toXRot_F;
#pragma warning disable 0169
		static Delegate GetToXRot_FHandler ()
		{
			if (cb_toXRot_F == null)
				cb_toXRot_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ToXRot_F);
			return cb_toXRot_F;
		}

		static void n_ToXRot_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToXRot (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same single-float forwarding as ToXRot, to Java toYRot.
		/// </summary>
		static IntPtr id_toYRot_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toYRot' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toYRot", "(F)V", "GetToYRot_FHandler")]
		public virtual unsafe void ToYRot (float p0)
		{
			if (id_toYRot_F == IntPtr.Zero)
				id_toYRot_F = JNIEnv.GetMethodID (class_ref, "toYRot", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toYRot_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toYRot", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate cb_toYRot_F;
#pragma warning disable 0169
		static Delegate GetToYRot_FHandler ()
		{
			if (cb_toYRot_F == null)
				cb_toYRot_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ToYRot_F);
			return cb_toYRot_F;
		}

		static void n_ToYRot_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToYRot (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same single-float forwarding as ToXRot, to Java toZRot.
		/// </summary>
		static IntPtr id_toZRot_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='toZRot' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toZRot", "(F)V", "GetToZRot_FHandler")]
		public virtual unsafe void ToZRot (float p0)
		{
			if (id_toZRot_F == IntPtr.Zero)
				id_toZRot_F = JNIEnv.GetMethodID (class_ref, "toZRot", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toZRot_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toZRot", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate cb_toZRot_F;
#pragma warning disable 0169
		static Delegate GetToZRot_FHandler ()
		{
			if (cb_toZRot_F == null)
				cb_toZRot_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ToZRot_F);
			return cb_toZRot_F;
		}

		static void n_ToZRot_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToZRot (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java transpose() on this object; the change is made to the Java fields and is seen
		/// through A1 to C3 afterwards.
		/// </summary>
		static IntPtr id_transpose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrixf']/method[@name='transpose' and count(parameter)=0]"
		[Register ("transpose", "()V", "GetTransposeHandler")]
		public virtual void Transpose ()
		{
			if (id_transpose == IntPtr.Zero)
				id_transpose = JNIEnv.GetMethodID (class_ref, "transpose", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_transpose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transpose", "()V"));
			} finally {
			}
		}

		static Delegate cb_transpose;
#pragma warning disable 0169
		static Delegate GetTransposeHandler ()
		{
			if (cb_transpose == null)
				cb_transpose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Transpose);
			return cb_transpose;
		}

		/// <summary>
		/// Last callback: wraps the receiver and calls the virtual Transpose, so a C# override
		/// replaces the Java behaviour for Java callers too.
		/// </summary>
		static void n_Transpose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrixf __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrixf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Transpose ();
		}
#pragma warning restore 0169

	}
}
