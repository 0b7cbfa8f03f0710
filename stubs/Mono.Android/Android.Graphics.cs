// Stand-in for Mono.Android/Java.Interop: the Android.Graphics types that binding code and the app
// use. There are no font files: a Typeface is a plain object, and making one reads nothing.
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object {
		internal Rect (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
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

		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path) => new Typeface ();

		// Stand-in only: what ResourcesCompat.GetFont gives.
		internal static Typeface Create () => new Typeface ();
	}

	// An ARGB colour, as in Mono.Android.
	public struct Color {
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
	}
}
