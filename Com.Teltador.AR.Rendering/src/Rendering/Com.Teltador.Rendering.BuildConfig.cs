/*
 * Publishes the Java build configuration values of a rendering library as C# constants, and wraps
 * the Java class of the same name for JNI use. C# const values are compiled into every assembly
 * that reads them, so they are not read from the Java class at run time. Object creation follows
 * the usual binding path: the class reference is cached, the constructor ID is looked up once, and
 * the new Java object is bound to this wrapper before its constructor runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Teltador.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.rendering']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/teltador/rendering/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.rendering']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.teltador.rendering";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.rendering']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.rendering']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.rendering']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.rendering']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.rendering']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

		/// <summary>
		/// Cached class reference that FindClass fills on the first class_ref read. The new
		/// modifier hides the base class's handle, so this binding keeps its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/rendering/BuildConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold members tell the base binding which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Being internal, this constructor lets only this assembly wrap a Java handle that already
		/// exists.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.rendering']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			try {
            // A Handle that is already set means the Java object exists, so construction stops
            // here.
            if (Handle != IntPtr.Zero)
                return;

				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looks up the no-arg constructor once, allocates the Java object, binds it with
				// SetHandle, and then runs the constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
