// Stand-in for Mono.Android (Xamarin.Android), Android.Graphics: real colour values; bitmaps know only their size; nothing is drawn.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
	public partial struct Color
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }
		public Color (int r, int g, int b) : this (r, g, b, 255) { }
		public Color (int r, int g, int b, int a) { argb = (a & 0xFF) << 24 | (r & 0xFF) << 16 | (g & 0xFF) << 8 | (b & 0xFF); }

		public byte A { get { return (byte) (argb >> 24); } }
		public byte R { get { return (byte) (argb >> 16); } }
		public byte G { get { return (byte) (argb >> 8); } }
		public byte B { get { return (byte) argb; } }

		public static Color Black { get { return new Color (0, 0, 0); } }
		public static Color White { get { return new Color (255, 255, 255); } }
		public static Color Transparent { get { return new Color (0); } }
		public static Color LightGray { get { return new Color (0xCC, 0xCC, 0xCC); } }

		public static Color Rgb (int red, int green, int blue) { return new Color (red, green, blue); }

		// #RRGGBB or #AARRGGBB, as android.graphics.Color.parseColor.
		public static Color ParseColor (string colorString)
		{
			// Only the hexadecimal forms are read here; Android's parseColor also accepts colour
			// names such as "red", which throw in this stub.
			if (colorString == null || colorString.Length < 7 || colorString [0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
				throw new Java.Lang.IllegalArgumentException ("Unknown color");
			var value = Convert.ToUInt32 (colorString.Substring (1), 16);
			if (colorString.Length == 7)
				value |= 0xFF000000;
			return new Color (unchecked ((int) value));
		}

		public static implicit operator int (Color color) { return color.argb; }
		public static implicit operator Color (int argb) { return new Color (argb); }

		public override string ToString () { return "#" + argb.ToString ("X8"); }
	}

	public partial class Bitmap
	{
		internal Bitmap (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }
		public int Height { get; }
		public bool IsRecycled { get; private set; }

		public void Recycle () { IsRecycled = true; }

		// Writes only a PNG signature and header with the size (enough for BitmapFactory here to read it back).
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			var header = new byte [] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte) 'I', (byte) 'H', (byte) 'D', (byte) 'R' };
			stream.Write (header, 0, header.Length);
			foreach (var value in new[] { Width, Height })
				stream.Write (new[] { (byte) (value >> 24), (byte) (value >> 16), (byte) (value >> 8), (byte) value }, 0, 4);
			return true;
		}

		public sealed partial class CompressFormat : Java.Lang.Object
		{
			public static readonly CompressFormat Png = new CompressFormat ();
			public static readonly CompressFormat Jpeg = new CompressFormat ();
		}
	}

	// Decoding reads only the image's size from a PNG or JPEG header (1x1 for other data).
	public partial class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeFile (string pathName)
		{
			return DecodeFile (pathName, null);
		}

		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			if (!File.Exists (pathName))
				return null;
			using (var stream = File.OpenRead (pathName))
				return DecodeStream (stream, null, opts);
		}

		public static Task<Bitmap> DecodeFileAsync (string pathName) { return Task.Run (() => DecodeFile (pathName)); }
		public static Task<Bitmap> DecodeFileAsync (string pathName, Options opts) { return Task.Run (() => DecodeFile (pathName, opts)); }

		/// <summary>
		/// Data that is neither PNG nor JPEG gives a 1x1 bitmap here, unlike Android, which returns
		/// null when it cannot decode the stream.
		/// </summary>
		public static Bitmap DecodeStream (Stream stream, Rect outPadding, Options opts)
		{
			var size = ReadSize (stream);
			// The size is divided by the exact sample size, where Android's decoder takes a power
			// of 2 as the final value.
			var sample = opts == null || opts.InSampleSize < 1 ? 1 : opts.InSampleSize;
			int width = Math.Max (1, size.Item1 / sample), height = Math.Max (1, size.Item2 / sample);
			if (opts != null) {
				opts.OutWidth = width;
				opts.OutHeight = height;
				if (opts.InJustDecodeBounds)
					return null;
			}
			return new Bitmap (width, height);
		}

		static Tuple<int, int> ReadSize (Stream stream)
		{
			var head = new byte [24];
			if (stream.Read (head, 0, head.Length) == 24 && head [0] == 0x89 && head [1] == (byte) 'P')
				return Tuple.Create (BigEndian (head, 16, 4), BigEndian (head, 20, 4));
			if (head [0] == 0xFF && head [1] == 0xD8) {
				// JPEG: walk the segments to the start-of-frame marker.
				stream.Position = 2;
				var seg = new byte [9];
				while (stream.Read (seg, 0, 4) == 4 && seg [0] == 0xFF) {
					var length = BigEndian (seg, 2, 2);
					if (seg [1] >= 0xC0 && seg [1] <= 0xCF && seg [1] != 0xC4 && seg [1] != 0xC8 && seg [1] != 0xCC) {
						if (stream.Read (seg, 0, 5) == 5)
							return Tuple.Create (BigEndian (seg, 3, 2), BigEndian (seg, 1, 2));
						break;
					}
					stream.Position += length - 2;
				}
			}
			return Tuple.Create (1, 1);
		}

		static int BigEndian (byte[] data, int offset, int count)
		{
			var value = 0;
			for (var i = 0; i < count; i++)
				value = value << 8 | data [offset + i];
			return value;
		}

		public partial class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}
	}

	public partial class Rect : Java.Lang.Object
	{
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Set (left, top, right, bottom); }

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public void Set (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Width () { return Right - Left; }
		public int Height () { return Bottom - Top; }
	}

	public partial class RectF
	{
		public RectF (float left, float top, float right, float bottom) { Set (left, top, right, bottom); }

		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }

		public void Set (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public float Width () { return Right - Left; }
		public float Height () { return Bottom - Top; }
	}

	// A canvas that draws nothing.
	public partial class Canvas : Java.Lang.Object
	{
		public Canvas () { }

		public void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public void DrawText (string text, float x, float y, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) { }
	}

	// Paint keeps its settings; text is measured at half the text size per character.
	public partial class Paint : Java.Lang.Object
	{
		public Paint () { }

		public Color Color { get; set; } = Color.Black;
		public bool AntiAlias { get; set; }
		public float StrokeWidth { get; set; }
		public float TextSize { get; set; } = 12;
		public Typeface Typeface { get; private set; }
		public Style CurrentStyle { get; private set; } = Style.Fill;

		public void SetStyle (Style style) { CurrentStyle = style; }
		public float MeasureText (string text) { return (text ?? string.Empty).Length * TextSize / 2; }
		public float Ascent () { return -0.8f * TextSize; }
		public float Descent () { return 0.2f * TextSize; }

		public sealed partial class Style : Java.Lang.Object
		{
			public static readonly Style Fill = new Style ();
			public static readonly Style Stroke = new Style ();
			public static readonly Style FillAndStroke = new Style ();
		}
	}

	public partial class Typeface : Java.Lang.Object
	{
		public static readonly Typeface Default = new Typeface ();

		/// <summary>
		/// The asset path is not read, so a missing font file still gives a typeface, unlike
		/// Android, which throws.
		/// </summary>
		public static Typeface CreateFromAsset (AssetManager mgr, string path) { return new Typeface (); }
	}
}

namespace Android.Graphics.Drawables
{
	public partial class Drawable
	{
		public virtual int IntrinsicWidth { get { return -1; } }
		public virtual int Alpha { get; set; } = 255;
		public virtual void SetAlpha (int alpha) { Alpha = alpha; }
	}

	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable () { }
		public ColorDrawable (Color color) { Color = color; }
		public Color Color { get; set; }
	}

	public partial class BitmapDrawable : Drawable
	{
		/// <summary>
		/// The intrinsic width stays -1 from Drawable, unlike Android, whose BitmapDrawable reports
		/// the bitmap's width.
		/// </summary>
		public BitmapDrawable (Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
	}
}
