// Stand-in for ZXing.Net.Mobile (Android): BarcodeWriter, which draws a code into an Android
// Bitmap with ZXing.Net's real encoder, and the scanner fragment ZXingScannerFragment: a camera
// view that reads no code (the app never starts its scanning).
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing.Mobile {

	public class BarcodeWriter : BarcodeWriter<Bitmap> {
		public BarcodeWriter ()
		{
			Renderer = new BitmapRenderer ();
		}
	}

	// One pixel per module of the code's matrix (the writer's Options set the matrix's size).
	public class BitmapRenderer : IBarcodeRenderer<Bitmap> {
		public Color Foreground { get; set; } = Color.Black;
		public Color Background { get; set; } = Color.White;

		public Bitmap Render (BitMatrix matrix, BarcodeFormat format, string content) => Render (matrix, format, content, null);

		public Bitmap Render (BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
		{
			int width = matrix.Width, height = matrix.Height;
			var pixels = new int [width * height];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					pixels [y * width + x] = matrix [x, y] ? Foreground.ToArgb () : Background.ToArgb ();
			var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			bitmap.SetPixels (pixels, 0, width, 0, 0, width, height);
			return bitmap;
		}
	}

	public class ZXingScannerFragment : Android.Support.V4.App.Fragment {
		public ZXingScannerFragment ()
		{
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
			=> new FrameLayout (Activity);
	}
}
