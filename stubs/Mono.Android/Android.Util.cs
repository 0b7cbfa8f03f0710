// Stand-in for Mono.Android/Java.Interop: the Android.Util types that binding code and the app use.
using Android.Runtime;

namespace Android.Util {

	[Register ("android/util/AttributeSet")]
	public interface IAttributeSet : IJavaObject {
		string GetAttributeValue (string namespaceURI, string name);
	}

	public enum ComplexUnitType {
		Px = 0,
		Dip = 1,
		Sp = 2,
		Pt = 3,
		In = 4,
		Mm = 5,
	}

	// The log: messages go to standard error, as logcat's.
	public static class Log {
		public static int Warn (string tag, string msg)
		{
			System.Console.Error.WriteLine ("W/" + tag + ": " + msg);
			return 0;
		}

		public static int Info (string tag, string msg)
		{
			System.Console.Error.WriteLine ("I/" + tag + ": " + msg);
			return 0;
		}

		public static int Error (string tag, string msg)
		{
			System.Console.Error.WriteLine ("E/" + tag + ": " + msg);
			return 0;
		}

		public static int Error (string tag, string msg, Java.Lang.Throwable tr) => Error (tag, msg + "\n" + tr);
	}

	// The screen of a phone of density 2 (xhdpi).
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object {
		public float Density { get; set; } = 2f;
		public float ScaledDensity { get; set; } = 2f;
		public int WidthPixels { get; set; } = 720;
		public int HeightPixels { get; set; } = 1280;
	}
}
