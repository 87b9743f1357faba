/*
 * Exposes a Java class's two static asset-copying routines to managed code, along with a
 * parameterless constructor. Each static call resolves its Java method ID once and caches it in a
 * static field. It then turns the managed string into a temporary Java string and invokes the Java
 * method with the caller's Context. The constructor and both static methods share the class handle
 * behind class_ref, which is looked up on first use and reused afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.Content;

namespace Com.Teltador.AR.Recognition {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='Commons']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/Commons", DoNotGenerateAcw=true)]
	public partial class Commons : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle that class_ref fills in through FindClass on its first read;
		/// it is zero until then.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/Commons", ref java_class_handle);
			}
		}

		/// <summary>
		/// Report to the base Java.Lang.Object the Java class and managed type that this wrapper
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Commons); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether the wrapper takes over the JNI
		/// reference passed in.
		/// </summary>
		protected Commons (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='Commons']/constructor[@name='Commons' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Commons () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer type, so the instance is created from
				// GetType() rather than from the Commons class; the cached id_ctor applies only to
				// Commons itself.
				if (GetType () != typeof (Commons)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// The constructor ID is resolved on the first direct construction and reused by
				// later ones.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_copyFolderFromAssets_Ljava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='Commons']/method[@name='copyFolderFromAssets' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("copyFolderFromAssets", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
		public static unsafe void CopyFolderFromAssets (string p0, global::Android.Content.Context p1)
		{
			// The method ID is looked up once; later calls reuse the cached value.
			if (id_copyFolderFromAssets_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
				id_copyFolderFromAssets_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "copyFolderFromAssets", "(Ljava/lang/String;Landroid/content/Context;)V");
			// p0 becomes a Java local reference that must be released; the finally below frees it
			// whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_copyFolderFromAssets_Ljava_lang_String_Landroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_copyFolderRecursivelyFromAssets_Ljava_lang_String_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='Commons']/method[@name='copyFolderRecursivelyFromAssets' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("copyFolderRecursivelyFromAssets", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
		public static unsafe void CopyFolderRecursivelyFromAssets (string p0, global::Android.Content.Context p1)
		{
			// Same sequence as CopyFolderFromAssets; only the Java method invoked differs.
			if (id_copyFolderRecursivelyFromAssets_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
				id_copyFolderRecursivelyFromAssets_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "copyFolderRecursivelyFromAssets", "(Ljava/lang/String;Landroid/content/Context;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_copyFolderRecursivelyFromAssets_Ljava_lang_String_Landroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
