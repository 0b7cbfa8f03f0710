// Stand-in for Mono.Android: pictures (Bitmap, BitmapFactory) and the drawing types the app's
// camera and liveness screens use (Canvas, Path, Matrix, Paint, RectF...). There is no image codec
// and no display here: a Bitmap keeps the encoded picture it was decoded from and its size;
// cropping, scaling or rotating it changes only the size it reports, and Compress writes that
// picture back. BitmapFactory reads a picture's size from its JPEG or PNG header and gives null for
// data that is neither, as Android does for data it cannot decode. A Canvas draws nowhere.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics {

	public sealed partial class Bitmap {
		byte [] encoded = new byte [0];
		int width;
		int height;

		Bitmap (byte [] encoded, int width, int height)
		{
			this.encoded = encoded;
			this.width = width;
			this.height = height;
		}

		public int Width => width;
		public int Height => height;

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			// Android re-encodes the bitmap's pixels in the given format and quality; this stub
			// ignores both and writes back the encoded bytes it was decoded from.
			stream.Write (encoded, 0, encoded.Length);
			return true;
		}

		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height)
			=> CreateBitmap (source, x, y, width, height, null, false);

		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			if (x < 0 || y < 0 || width <= 0 || height <= 0)
				throw new Java.Lang.IllegalArgumentException ("x, y must be >= 0 and width, height must be > 0");
			if (x + width > source.Width || y + height > source.Height)
				throw new Java.Lang.IllegalArgumentException ("the area must be inside the bitmap");
			var size = new RectF (0, 0, width, height);
			if (m != null)
				m.MapRect (size);
			// Android builds new pixels, cropped and transformed; this stub shares the source's
			// encoded picture and changes only the size. For example, a 100x50 area under a 90°
			// rotation reports 50x100.
			return new Bitmap (source.encoded, (int) Math.Round (size.Width ()), (int) Math.Round (size.Height ()));
		}

		/// <summary>
		/// Android also decodes formats such as WebP, GIF and BMP; this stub reads only a PNG or
		/// JPEG header and gives null for anything else or for fewer than 24 bytes.
		/// </summary>
		internal static Bitmap Decode (byte [] data, int offset, int length)
		{
			if (data == null || length < 24)
				return null;
			var bytes = new byte [length];
			Array.Copy (data, offset, bytes, 0, length);
			// PNG: the IHDR chunk follows the 8-byte signature.
			if (bytes [0] == 0x89 && bytes [1] == 'P' && bytes [2] == 'N' && bytes [3] == 'G')
				return new Bitmap (bytes, BigEndian (bytes, 16, 4), BigEndian (bytes, 20, 4));
			// JPEG: walk the segments up to a start-of-frame one (SOF0..SOF15 but DHT, JPG and DAC).
			if (bytes [0] != 0xFF || bytes [1] != 0xD8)
				return null;
			int i = 2;
			while (i + 9 < bytes.Length && bytes [i] == 0xFF) {
				int marker = bytes [i + 1];
				int segment = BigEndian (bytes, i + 2, 2);
				if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
					return new Bitmap (bytes, BigEndian (bytes, i + 7, 2), BigEndian (bytes, i + 5, 2));
				i += 2 + segment;
			}
			return null;
		}

		static int BigEndian (byte [] bytes, int at, int count)
		{
			int value = 0;
			for (int k = 0; k < count; k++)
				value = (value << 8) | bytes [at + k];
			return value;
		}

		public enum CompressFormat {
			Jpeg = 0,
			Png = 1,
			Webp = 2,
		}
	}

	public static partial class BitmapFactory {
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length) => Bitmap.Decode (data, offset, length);
	}

	public sealed partial class Rect {
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;

		public Rect ()
		{
		}

		public Rect (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		public int CenterX () => (Left + Right) >> 1;
	}

	public enum ImageFormatType {
		Unknown = 0,
		Jpeg = 256,
	}

	public enum Format {
		Opaque = -1,
		Transparent = -2,
		Translucent = -3,
	}
}

namespace Android.Graphics {

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object {
		public float Left;
		public float Top;
		public float Right;
		public float Bottom;

		public RectF ()
		{
		}

		public RectF (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public float Width () => Right - Left;
		public float Height () => Bottom - Top;
		public float CenterX () => (Left + Right) / 2;
	}

	// A 3x3 affine matrix; points map as column vectors, Post* multiplies from the left.
	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object {
		float [] v = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };

		public Matrix ()
		{
		}

		public Matrix (Matrix src)
		{
			if (src != null)
				v = (float []) src.v.Clone ();
		}

		public void Reset () => v = new float [] { 1, 0, 0, 0, 1, 0, 0, 0, 1 };

		public void SetScale (float sx, float sy)
		{
			Reset ();
			v [0] = sx;
			v [4] = sy;
		}

		public bool PostTranslate (float dx, float dy) => Post (new float [] { 1, 0, dx, 0, 1, dy, 0, 0, 1 });

		public bool PostScale (float sx, float sy) => Post (new float [] { sx, 0, 0, 0, sy, 0, 0, 0, 1 });

		public bool PostScale (float sx, float sy, float px, float py) => Post (new float [] { sx, 0, px - sx * px, 0, sy, py - sy * py, 0, 0, 1 });

		public bool PostRotate (float degrees) => PostRotate (degrees, 0, 0);

		public bool PostRotate (float degrees, float px, float py)
		{
			var r = degrees * Math.PI / 180;
			float c = (float) Math.Round (Math.Cos (r), 6), s = (float) Math.Round (Math.Sin (r), 6);
			return Post (new float [] { c, -s, px - c * px + s * py, s, c, py - s * px - c * py, 0, 0, 1 });
		}

		public bool MapRect (RectF rect)
		{
			float [] xs = { rect.Left, rect.Right, rect.Right, rect.Left };
			float [] ys = { rect.Top, rect.Top, rect.Bottom, rect.Bottom };
			float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
			for (int i = 0; i < 4; i++) {
				float x = v [0] * xs [i] + v [1] * ys [i] + v [2];
				float y = v [3] * xs [i] + v [4] * ys [i] + v [5];
				minX = Math.Min (minX, x);
				maxX = Math.Max (maxX, x);
				minY = Math.Min (minY, y);
				maxY = Math.Max (maxY, y);
			}
			rect.Left = minX;
			rect.Top = minY;
			rect.Right = maxX;
			rect.Bottom = maxY;
			return v [1] == 0 && v [3] == 0 || v [0] == 0 && v [4] == 0;
		}

		internal void MapPoint (ref float x, ref float y)
		{
			float nx = v [0] * x + v [1] * y + v [2];
			float ny = v [3] * x + v [4] * y + v [5];
			x = nx;
			y = ny;
		}

		bool Post (float [] m)
		{
			v = Multiply (m, v);
			return true;
		}

		static float [] Multiply (float [] a, float [] b)
		{
			var r = new float [9];
			for (int i = 0; i < 3; i++)
				for (int j = 0; j < 3; j++)
					for (int k = 0; k < 3; k++)
						r [i * 3 + j] += a [i * 3 + k] * b [k * 3 + j];
			return r;
		}
	}

	// A path keeps its points (curves by their end and control points), enough for its bounds.
	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public class Path : Java.Lang.Object {
		readonly System.Collections.Generic.List<float> points = new System.Collections.Generic.List<float> ();

		public Path ()
		{
		}

		public Path (Path src)
		{
			// Android's copy constructor gives an empty path for a null source; this one throws.
			points.AddRange (src.points);
		}

		public void MoveTo (float x, float y) => Add (x, y);
		public void LineTo (float x, float y) => Add (x, y);

		public void QuadTo (float x1, float y1, float x2, float y2)
		{
			Add (x1, y1);
			Add (x2, y2);
		}

		public void Close ()
		{
		}

		public void Reset () => points.Clear ();

		public void AddCircle (float x, float y, float radius, Direction dir)
		{
			Add (x - radius, y - radius);
			Add (x + radius, y + radius);
		}

		public void AddRect (RectF rect, Direction dir)
		{
			Add (rect.Left, rect.Top);
			Add (rect.Right, rect.Bottom);
		}

		public void AddRoundRect (RectF rect, float rx, float ry, Direction dir) => AddRect (rect, dir);

		public void Transform (Matrix matrix)
		{
			for (int i = 0; i < points.Count; i += 2) {
				float x = points [i], y = points [i + 1];
				matrix.MapPoint (ref x, ref y);
				points [i] = x;
				points [i + 1] = y;
			}
		}

		public void ComputeBounds (RectF bounds, bool exact)
		{
			bounds.Left = bounds.Top = bounds.Right = bounds.Bottom = 0;
			for (int i = 0; i < points.Count; i += 2) {
				if (i == 0) {
					bounds.Left = bounds.Right = points [0];
					bounds.Top = bounds.Bottom = points [1];
				}
				bounds.Left = Math.Min (bounds.Left, points [i]);
				bounds.Right = Math.Max (bounds.Right, points [i]);
				bounds.Top = Math.Min (bounds.Top, points [i + 1]);
				bounds.Bottom = Math.Max (bounds.Bottom, points [i + 1]);
			}
		}

		void Add (float x, float y)
		{
			points.Add (x);
			points.Add (y);
		}

		public enum Direction {
			Cw = 0,
			Ccw = 1,
		}
	}

	public class PorterDuff : Java.Lang.Object {
		public enum Mode {
			Clear = 0,
			Src = 1,
			Dst = 2,
			SrcOver = 3,
			DstOver = 4,
			SrcIn = 5,
			DstIn = 6,
			SrcOut = 7,
			DstOut = 8,
			SrcAtop = 9,
			DstAtop = 10,
			Xor = 11,
			Multiply = 13,
			Screen = 14,
		}
	}

	public class Xfermode : Java.Lang.Object {
	}

	public class PorterDuffXfermode : Xfermode {
		public PorterDuffXfermode (PorterDuff.Mode mode)
		{
		}
	}

	// Text is measured as if each character were half the text size wide and the text size high.
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object {
		Style style = Style.Fill;

		public Paint ()
		{
		}

		public Paint (Paint paint)
		{
			Color = paint.Color;
			StrokeWidth = paint.StrokeWidth;
			TextSize = paint.TextSize;
			AntiAlias = paint.AntiAlias;
			style = paint.style;
		}

		public Color Color { get; set; }
		public float StrokeWidth { get; set; }
		public float TextSize { get; set; } = 12;
		public bool AntiAlias { get; set; }

		public void SetStyle (Style style) => this.style = style;

		public Align TextAlign { get; set; } = Align.Left;

		public Typeface Typeface { get; private set; }

		public Typeface SetTypeface (Typeface typeface) => Typeface = typeface;

		public enum Align {
			Left,
			Center,
			Right,
		}

		/// <summary>
		/// Android keeps the transfer mode on the paint; this stub only returns it and keeps
		/// nothing.
		/// </summary>
		public Xfermode SetXfermode (Xfermode xfermode) => xfermode;

		public void SetARGB (int a, int r, int g, int b) => Color = new Color ((a << 24) | (r << 16) | (g << 8) | b);

		public float MeasureText (string text) => (text ?? "").Length * TextSize / 2;

		public void GetTextBounds (string text, int start, int end, Rect bounds)
		{
			bounds.Left = 0;
			bounds.Top = (int) -TextSize;
			bounds.Right = (int) ((end - start) * TextSize / 2);
			bounds.Bottom = 0;
		}

		/// <summary>
		/// Android takes these metrics from the typeface; this stub uses fixed fractions of the
		/// text size. At the default size 12, ascent and top are -10.8, descent and bottom 3, and
		/// the returned line spacing 13.8.
		/// </summary>
		public float GetFontMetrics (FontMetrics metrics)
		{
			if (metrics != null) {
				metrics.Ascent = -TextSize * 0.9f;
				metrics.Descent = TextSize * 0.25f;
				metrics.Top = metrics.Ascent;
				metrics.Bottom = metrics.Descent;
			}
			return TextSize * 1.15f;
		}

		public enum Style {
			Fill = 0,
			Stroke = 1,
			FillAndStroke = 2,
		}

		public class FontMetrics : Java.Lang.Object {
			public float Ascent;
			public float Bottom;
			public float Descent;
			public float Top;
		}
	}

	// A canvas of the size of what it stands for; there is no display, so what it draws goes nowhere.
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object {
		int saves = 1;

		public Canvas ()
		{
		}

		internal Canvas (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }
		public int Height { get; }

		public int Save () => saves++;

		// Nothing is drawn: there is no display.
		public void DrawCircle (float cx, float cy, float radius, Paint paint)
		{
		}

		public void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint)
		{
		}

		public void RestoreToCount (int saveCount) => saves = Math.Max (1, saveCount);

		public void Concat (Matrix matrix)
		{
		}

		public void DrawColor (Color color)
		{
		}

		public void DrawColor (Color color, PorterDuff.Mode mode)
		{
		}

		public void DrawPath (Path path, Paint paint)
		{
		}

		public void DrawRect (float left, float top, float right, float bottom, Paint paint)
		{
		}

		public void DrawRect (RectF rect, Paint paint)
		{
		}

		public void DrawRect (Rect rect, Paint paint)
		{
		}

		public void DrawRoundRect (RectF rect, float rx, float ry, Paint paint)
		{
		}

		public void DrawText (string text, float x, float y, Paint paint)
		{
		}

		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint)
		{
		}
	}
}

namespace Android.Text {

	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Android.Graphics.Paint {
		public TextPaint ()
		{
		}

		public TextPaint (Android.Graphics.Paint p)
			: base (p)
		{
		}
	}
}
