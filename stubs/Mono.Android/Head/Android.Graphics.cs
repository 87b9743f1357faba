// Stand-in for the Android.Graphics members of the Android platform (Mono.Android) that the Android
// head (006) calls: colours, bitmaps (decoded, scaled and compressed for real, with SkiaSharp), paint
// and the drawables its renderers set as backgrounds.
using System;
using System.Globalization;
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	public partial struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b, int a)
		{
			argb = ((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff);
		}

		public Color (int r, int g, int b) : this (r, g, b, 255)
		{
		}

		public static Color White { get { return new Color (255, 255, 255); } }
		public static Color Transparent { get { return new Color (0, 0, 0, 0); } }

		// "#RRGGBB" or "#AARRGGBB"; anything else is refused as on Android.
		public static Color ParseColor (string colorString)
		{
			// Colour names such as "red" are refused in this stub, unlike Android, which also
			// accepts a set of named colours.
			if (colorString != null && colorString.Length > 1 && colorString [0] == '#') {
				uint value;
				var hex = colorString.Substring (1);
				if ((hex.Length == 6 || hex.Length == 8) && uint.TryParse (hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value)) {
					if (hex.Length == 6)
						value |= 0xff000000;
					return new Color (unchecked ((int) value));
				}
			}
			throw new Java.Lang.IllegalArgumentException ("not a #RRGGBB or #AARRGGBB colour: " + colorString);
		}

		public override string ToString ()
		{
			return "#" + ((uint) argb).ToString ("X8");
		}
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		readonly SKBitmap bitmap;

		Bitmap (SKBitmap bitmap)
		{
			this.bitmap = bitmap;
		}

		public int Width {
			get { return bitmap.Width; }
		}

		public int Height {
			get { return bitmap.Height; }
		}

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			var info = new SKImageInfo (dstWidth, dstHeight, src.bitmap.ColorType, src.bitmap.AlphaType);
			var scaled = src.bitmap.Resize (info, filter ? SKFilterQuality.Medium : SKFilterQuality.None);
			return new Bitmap (scaled);
		}

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			using (var image = SKImage.FromBitmap (bitmap))
			using (var data = image.Encode (format.Format, quality)) {
				if (data == null)
					return false;
				data.SaveTo (stream);
				return true;
			}
		}

		internal static Bitmap Decode (byte[] data, int offset, int length)
		{
			// Null data or a length of zero or less gives null here, whereas Android throws for
			// null data or a negative offset or length.
			if (data == null || length <= 0)
				return null;
			var bytes = new byte [length];
			Array.Copy (data, offset, bytes, 0, length);
			using (var skData = SKData.CreateCopy (bytes))
			using (var codec = SKCodec.Create (skData)) {
				if (codec == null)
					return null;
				var bitmap = SKBitmap.Decode (codec);
				return bitmap == null ? null : new Bitmap (bitmap);
			}
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed partial class CompressFormat : Java.Lang.Object
		{
			internal readonly SKEncodedImageFormat Format;

			CompressFormat (SKEncodedImageFormat format)
			{
				Format = format;
			}

			public static CompressFormat Jpeg { get; } = new CompressFormat (SKEncodedImageFormat.Jpeg);
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object
	{
		// Null when the bytes are not an image.
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			return Bitmap.Decode (data, offset, length);
		}
	}

	// A paint: nothing draws here, so its style is not kept.
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object
	{
		public Paint ()
		{
		}

		/// <summary>
		/// A new paint reads alpha 0 in this stub, unlike Android, where a new paint is opaque
		/// black with alpha 255.
		/// </summary>
		public int Alpha { get; set; }

		public void SetStyle (Style style)
		{
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed partial class Style : Java.Lang.Object
		{
			Style ()
			{
			}

			public static Style Stroke { get; } = new Style ();
		}
	}

	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public partial class PorterDuff : Java.Lang.Object
	{
		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed partial class Mode : Java.Lang.Object
		{
			Mode ()
			{
			}

			public static Mode SrcAtop { get; } = new Mode ();
		}
	}
}

namespace Android.Graphics.Drawables
{
	// The drawables: nothing draws here, so what they are given is not kept.
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
		public void SetColorFilter (Color color, PorterDuff.Mode mode)
		{
		}
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public partial class GradientDrawable : Drawable
	{
		public GradientDrawable ()
		{
		}

		public void SetColor (Color color)
		{
		}

		public void SetStroke (int width, Color color)
		{
		}
	}

	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw = true)]
	public partial class ShapeDrawable : Drawable
	{
		public ShapeDrawable (Shapes.Shape shape)
		{
		}

		public Paint Paint { get; } = new Paint ();
	}
}

namespace Android.Graphics.Drawables.Shapes
{
	[Register ("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
	public abstract partial class Shape : Java.Lang.Object
	{
	}

	[Register ("android/graphics/drawable/shapes/RectShape", DoNotGenerateAcw = true)]
	public partial class RectShape : Shape
	{
		public RectShape ()
		{
		}
	}
}
