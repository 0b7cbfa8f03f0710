// Stand-in for Mono.Android: a Bitmap made from pixels (Bitmap.CreateBitmap with a size and a
// Config). It keeps its ARGB pixels, which SetPixels writes and GetPixels reads, as on a device.
using System;
using Android.Runtime;

namespace Android.Graphics {

	public sealed partial class Bitmap {
		int [] pixels;

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new Java.Lang.IllegalArgumentException ("width and height must be > 0");
			return new Bitmap { width = width, height = height, pixels = new int [width * height] };
		}

		public void SetPixels (int [] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				Array.Copy (pixels, offset + row * stride, Pixels, (y + row) * this.width + x, width);
		}

		public void GetPixels (int [] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				Array.Copy (Pixels, (y + row) * this.width + x, pixels, offset + row * stride, width);
		}

		int [] Pixels => pixels ??= new int [width * height];

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Object {
			public static Config Argb8888 { get; } = new Config ();

			Config ()
			{
			}
		}
	}
}
