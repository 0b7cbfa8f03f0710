// Stand-in for Mono.Android/Java.Interop: the Java.Sql types that binding code uses.
using System;
using Android.Runtime;

namespace Java.Sql {

	[Register ("java/sql/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Util.Date {
		protected Date (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/sql/Time", DoNotGenerateAcw = true)]
	public class Time : Java.Util.Date {
		protected Time (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/sql/Timestamp", DoNotGenerateAcw = true)]
	public class Timestamp : Java.Util.Date {
		protected Timestamp (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
