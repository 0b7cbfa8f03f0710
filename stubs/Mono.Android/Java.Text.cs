// Stand-in for Mono.Android/Java.Interop: the Java.Text types that binding code uses.
using System;
using Android.Runtime;

namespace Java.Text {

	// java.text.Format (named _Format in Mono.Android, as Format is its method).
	[Register ("java/text/Format", DoNotGenerateAcw = true)]
	public abstract class _Format : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable {
		protected _Format (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract Java.Lang.StringBuffer Format (Java.Lang.Object obj, Java.Lang.StringBuffer toAppendTo, FieldPosition pos);

		public abstract Java.Lang.Object ParseObject (string source, ParsePosition pos);
	}

	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract class DateFormat : _Format {
		protected DateFormat (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/text/ParsePosition", DoNotGenerateAcw = true)]
	public class ParsePosition : Java.Lang.Object {
		protected ParsePosition (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/text/FieldPosition", DoNotGenerateAcw = true)]
	public class FieldPosition : Java.Lang.Object {
		protected FieldPosition (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
