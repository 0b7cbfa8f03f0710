// Stand-in for Mono.Android: the java.lang types of the camera and liveness screens: Math, Float,
// and InterruptedException (thrown by a blocking wait that is interrupted; nothing interrupts one
// here).
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Math", DoNotGenerateAcw = true)]
	public sealed class Math : Object {
		public static double Sin (double a) => System.Math.Sin (a);
		public static double Cos (double a) => System.Math.Cos (a);
		public static double ToRadians (double angdeg) => angdeg * System.Math.PI / 180;
		public static float Abs (float a) => System.Math.Abs (a);
		public static int Abs (int a) => System.Math.Abs (a);
		public static double Abs (double a) => System.Math.Abs (a);
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number {
		readonly float value;

		public Float (float value)
		{
			this.value = value;
		}

		public static Float ValueOf (float f) => new Float (f);

		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		// A cast to int in Java: towards zero, NaN to 0, saturated at the int range.
		public override int IntValue () => float.IsNaN (value) ? 0 : value >= int.MaxValue ? int.MaxValue : value <= int.MinValue ? int.MinValue : (int) value;
		public override long LongValue () => float.IsNaN (value) ? 0 : (long) value;
	}

	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class IndexOutOfBoundsException : RuntimeException {
		public IndexOutOfBoundsException (string message)
			: base (message)
		{
		}
	}

	[Register ("java/lang/InterruptedException", DoNotGenerateAcw = true)]
	public class InterruptedException : Exception {
		public InterruptedException (string message)
			: base (message)
		{
		}
	}
}
