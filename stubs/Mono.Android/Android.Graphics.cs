// Stand-in for Mono.Android/Java.Interop: the Android.Graphics types that binding code and the app
// use. There are no font files: a Typeface is a plain object, and making one reads nothing.
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal Bitmap ()
		{
		}
	}

	// No image file is read: the drawable must exist, and a plain Bitmap stands for it.
	public static partial class BitmapFactory {
		/// <summary>
		/// Reads no image, unlike Android, which decodes the drawable's file. Table.Name only
		/// checks that the id names a drawable and throws NotFoundException if it does not; then an
		/// empty Bitmap is returned.
		/// </summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id)
		{
			res.Table.Name (id, "drawable");
			return new Bitmap ();
		}
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object {
		internal Rect (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	public enum TypefaceStyle {
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object {
		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		Typeface ()
		{
		}

		/// <summary>
		/// Ignores both arguments and reads no asset, unlike Android, which loads the font file
		/// from the app's assets.
		/// </summary>
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path) => new Typeface ();

		// Stand-in only: what ResourcesCompat.GetFont gives.
		internal static Typeface Create () => new Typeface ();
	}

	// An ARGB colour, as in Mono.Android.
	public struct Color {
		int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color Transparent => new Color (0);
		public static Color Red => new Color (unchecked ((int) 0xFFFF0000));
		public static Color Green => new Color (unchecked ((int) 0xFF00FF00));
		public static Color Yellow => new Color (unchecked ((int) 0xFFFFFF00));

		public int ToArgb () => argb;

		public Color (int r, int g, int b)
			: this (unchecked ((int) 0xFF000000) | ((r & 0xFF) << 16) | ((g & 0xFF) << 8) | (b & 0xFF))
		{
		}

		public static int GetRedComponent (int color) => (color >> 16) & 0xFF;
		public static int GetGreenComponent (int color) => (color >> 8) & 0xFF;
		public static int GetBlueComponent (int color) => color & 0xFF;

		public static Color Argb (int alpha, int red, int green, int blue) => new Color ((alpha << 24) | ((red & 0xFF) << 16) | ((green & 0xFF) << 8) | (blue & 0xFF));

		// "#RRGGBB" or "#AARRGGBB", as on a device; anything else is an IllegalArgumentException.
		public static Color ParseColor (string colorString)
		{
			// Only the '#' forms are parsed here. A colour name such as "red", which Android's
			// parseColor accepts, throws.
			if (colorString == null || colorString.Length == 0 || colorString [0] != '#' || (colorString.Length != 7 && colorString.Length != 9)
			    || !uint.TryParse (colorString.Substring (1), System.Globalization.NumberStyles.HexNumber, null, out uint value))
				throw new Java.Lang.IllegalArgumentException ("Unknown color");
			if (colorString.Length == 7)
				value |= 0xFF000000;
			return new Color (unchecked ((int) value));
		}

		public byte A { get => (byte) (argb >> 24); set => argb = (argb & 0x00FFFFFF) | (value << 24); }
		public byte R { get => (byte) (argb >> 16); set => argb = (int) ((argb & 0xFF00FFFF) | ((uint) value << 16)); }
		public byte G { get => (byte) (argb >> 8); set => argb = (int) ((argb & 0xFFFF00FF) | ((uint) value << 8)); }
		public byte B { get => (byte) argb; set => argb = (int) ((argb & 0xFFFFFF00) | value); }

		public static implicit operator int (Color color) => color.argb;
	}
}
