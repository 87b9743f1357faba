// Stand-in for the Java class library members (Java.IO, Java.Lang, Java.Text, Java.Util,
// Java.Util.Regex) of the Android platform (Mono.Android) that the Android head (006) calls. Files
// are real files; the regular expressions are .NET ones, which agree with Java's for the patterns
// used.
using System;
using System.Globalization;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		readonly string path;

		public File (string pathname)
		{
			path = pathname;
		}

		public string Path {
			get { return path; }
		}

		public string AbsolutePath {
			// Java leaves "." and ".." segments in an absolute path, but GetFullPath here removes
			// them.
			get { return System.IO.Path.GetFullPath (path); }
		}

		public bool Exists ()
		{
			return System.IO.File.Exists (path) || Directory.Exists (path);
		}

		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			try {
				Directory.CreateDirectory (path);
				return true;
			} catch (System.IO.IOException) {
				return false;
			} catch (UnauthorizedAccessException) {
				return false;
			}
		}

		public long Length ()
		{
			return System.IO.File.Exists (path) ? new FileInfo (path).Length : 0L;
		}

		public override string ToString ()
		{
			return path;
		}
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message)
		{
		}
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public partial class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message)
		{
		}
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object
	{
		// The number of bytes read, or -1 at the end of the stream.
		public virtual int Read (byte[] b)
		{
			return Read (b, 0, b.Length);
		}

		public abstract int Read (byte[] b, int off, int len);

		public virtual void Close ()
		{
		}
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object
	{
		public abstract void Write (byte[] b, int off, int len);

		public virtual void Flush ()
		{
		}

		public virtual void Close ()
		{
		}
	}

	[Register ("java/io/FileInputStream", DoNotGenerateAcw = true)]
	public partial class FileInputStream : InputStream
	{
		readonly FileStream stream;

		public FileInputStream (File file) : this (file.Path)
		{
		}

		public FileInputStream (string name)
		{
			// A missing file throws a System.IO exception here, where Android throws
			// Java.IO.FileNotFoundException.
			stream = new FileStream (name, FileMode.Open, FileAccess.Read);
		}

		public override int Read (byte[] b, int off, int len)
		{
			if (len == 0)
				return 0;
			int n = stream.Read (b, off, len);
			return n == 0 ? -1 : n;
		}

		public override void Close ()
		{
			stream.Dispose ();
		}
	}

	[Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public partial class FileOutputStream : OutputStream
	{
		readonly FileStream stream;

		public FileOutputStream (string name)
		{
			stream = new FileStream (name, FileMode.Create, FileAccess.Write);
		}

		public override void Write (byte[] b, int off, int len)
		{
			stream.Write (b, off, len);
		}

		public override void Flush ()
		{
			stream.Flush ();
		}

		public override void Close ()
		{
			stream.Dispose ();
		}
	}

	[Register ("java/io/RandomAccessFile", DoNotGenerateAcw = true)]
	public partial class RandomAccessFile : Java.Lang.Object
	{
		readonly FileStream stream;

		public RandomAccessFile (string name, string mode)
		{
			try {
				stream = new FileStream (name, mode.Contains ("w") ? FileMode.OpenOrCreate : FileMode.Open, mode.Contains ("w") ? FileAccess.ReadWrite : FileAccess.Read);
			} catch (System.IO.IOException e) {
				throw new FileNotFoundException (name + ": " + e.Message);
			} catch (UnauthorizedAccessException e) {
				throw new FileNotFoundException (name + ": " + e.Message);
			}
		}

		// The next line without its terminator, or null at the end of the file.
		public string ReadLine ()
		{
			var line = new System.Text.StringBuilder ();
			int c;
			bool any = false;
			while ((c = stream.ReadByte ()) != -1) {
				any = true;
				if (c == '\n')
					break;
				if (c == '\r') {
					int next = stream.ReadByte ();
					if (next != '\n' && next != -1)
						stream.Seek (-1, SeekOrigin.Current);
					break;
				}
				line.Append ((char) c);
			}
			return any ? line.ToString () : null;
		}

		public void Close ()
		{
			stream.Dispose ();
		}
	}
}

namespace Java.Lang
{
	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException (string message) : base (message)
		{
		}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}

	[Register ("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
	public partial class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException (string message) : base (message)
		{
		}
	}

	public partial class Throwable
	{
		public void PrintStackTrace ()
		{
			Console.Error.WriteLine (ToString ());
		}
	}

	public sealed partial class Math
	{
		// Java rounds half up.
		public static long Round (double a)
		{
			// Java gives 0 for NaN and clamps values past the long range, and this stub checks for
			// neither.
			return (long) System.Math.Floor (a + 0.5d);
		}

		public static double ToDegrees (double angrad)
		{
			return angrad * 180d / System.Math.PI;
		}

		public static float Abs (float a)
		{
			return System.Math.Abs (a);
		}
	}

	public sealed partial class JavaSystem
	{
		public static long CurrentTimeMillis ()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		}
	}

	public sealed partial class Double
	{
		public static double ParseDouble (string s)
		{
			double value;
			// Java throws NullPointerException for null and accepts a trailing d or f suffix such
			// as "1.5d", but this stub throws NumberFormatException for all three.
			if (s == null || !double.TryParse (s.Trim (), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
				throw new NumberFormatException ("not a number: " + s);
			return value;
		}
	}
}

namespace Java.Text
{
	// A number format: the app makes one and formats nothing with it, so the pattern is not kept.
	[Register ("java/text/DecimalFormat", DoNotGenerateAcw = true)]
	public partial class DecimalFormat : Java.Lang.Object
	{
		public DecimalFormat (string pattern)
		{
		}
	}
}

namespace Java.Util
{
	// The device's locale: by default that of the machine, "en_US" when it names none.
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object
	{
		static Locale defaultLocale;

		public Locale (string language, string country)
		{
			// Java throws NullPointerException for a null language or country, lowercases the
			// language and uppercases the country, but this stub turns null into empty text and
			// keeps the case given.
			Language = language ?? "";
			Country = country ?? "";
		}

		public string Language { get; private set; }

		public string Country { get; private set; }

		public static Locale Default {
			get {
				if (defaultLocale == null) {
					var culture = CultureInfo.CurrentUICulture;
					var parts = culture.Name.Split ('-');
					defaultLocale = parts [0].Length == 0 ? new Locale ("en", "US") :
						new Locale (parts [0], parts.Length > 1 ? parts [parts.Length - 1] : "");
				}
				return defaultLocale;
			}
			set { defaultLocale = value; }
		}

		public override string ToString ()
		{
			return Country.Length == 0 ? Language : Language + "_" + Country;
		}
	}
}

namespace Java.Util.Regex
{
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed partial class Pattern : Java.Lang.Object
	{
		readonly System.Text.RegularExpressions.Regex regex;

		Pattern (string pattern)
		{
			regex = new System.Text.RegularExpressions.Regex (pattern);
		}

		public static Pattern Compile (string regex)
		{
			return new Pattern (regex);
		}

		public Matcher Matcher (string input)
		{
			return new Matcher (regex, input);
		}
	}

	[Register ("java/util/regex/Matcher", DoNotGenerateAcw = true)]
	public sealed partial class Matcher : Java.Lang.Object
	{
		readonly System.Text.RegularExpressions.Regex regex;
		readonly string input;
		System.Text.RegularExpressions.Match match;

		internal Matcher (System.Text.RegularExpressions.Regex regex, string input)
		{
			this.regex = regex;
			this.input = input;
		}

		public bool Find ()
		{
			match = match == null ? regex.Match (input) : match.NextMatch ();
			return match.Success;
		}

		public string Group (int group)
		{
			// Java throws IllegalStateException when there is no current match, but this stub
			// returns null after a failed Find and fails with NullReferenceException before the
			// first Find.
			var g = match.Groups [group];
			return g.Success ? g.Value : null;
		}
	}
}

namespace Javax.Microedition.Khronos.Egl
{
	[Register ("javax/microedition/khronos/egl/EGLConfig", DoNotGenerateAcw = true)]
	public abstract partial class EGLConfig : Java.Lang.Object
	{
	}

	[Register ("javax/microedition/khronos/egl/EGLContext", DoNotGenerateAcw = true)]
	public abstract partial class EGLContext : Java.Lang.Object
	{
	}

	[Register ("javax/microedition/khronos/egl/EGLDisplay", DoNotGenerateAcw = true)]
	public abstract partial class EGLDisplay : Java.Lang.Object
	{
	}

	[Register ("javax/microedition/khronos/egl/EGL10", "", "Javax.Microedition.Khronos.Egl.IEGL10Invoker")]
	public partial interface IEGL10 : IJavaObject
	{
		bool EglChooseConfig (EGLDisplay display, int[] attrib_list, EGLConfig[] configs, int config_size, int[] num_config);

		EGLContext EglCreateContext (EGLDisplay display, EGLConfig config, EGLContext share_context, int[] attrib_list);

		bool EglDestroyContext (EGLDisplay display, EGLContext context);

		bool EglGetConfigAttrib (EGLDisplay display, EGLConfig config, int attribute, int[] value);

		int EglGetError ();
	}

	public static partial class EGL10
	{
		public const int EglSuccess = 12288;
		public const int EglAlphaSize = 12321;
		public const int EglBlueSize = 12322;
		public const int EglGreenSize = 12323;
		public const int EglRedSize = 12324;
		public const int EglDepthSize = 12325;
		public const int EglStencilSize = 12326;
		public const int EglNone = 12344;
		public const int EglRenderableType = 12352;

		// No GL here: there is no context to share.
		public static EGLContext EglNoContext {
			// Android's EGL_NO_CONTEXT is a non-null object, but this stub gives null.
			get { return null; }
		}
	}
}

namespace Javax.Microedition.Khronos.Opengles
{
	[Register ("javax/microedition/khronos/opengles/GL10", "", "Javax.Microedition.Khronos.Opengles.IGL10Invoker")]
	public partial interface IGL10 : IJavaObject
	{
		void GlClear (int mask);

		void GlClearColor (float red, float green, float blue, float alpha);
	}
}
