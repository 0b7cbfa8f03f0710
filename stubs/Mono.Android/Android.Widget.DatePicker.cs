// Stand-in for Mono.Android: Android.Widget.DatePicker (the date it shows, kept within its
// MinDate and MaxDate, in milliseconds since 1970 UTC) and TableRow.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/DatePicker", DoNotGenerateAcw = true)]
	public class DatePicker : FrameLayout {
		DateTime dateTime = DateTime.Today;

		public DatePicker (Context context) : base (context) { }
		public DatePicker (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>
		/// Layout android:minDate and android:maxDate are ignored, and setting either bound leaves
		/// the date shown as is; a device reads both and moves the date into range.
		/// </summary>
		public long MinDate { get; set; } = new DateTimeOffset (1900, 1, 1, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds ();
		public long MaxDate { get; set; } = new DateTimeOffset (2100, 12, 31, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds ();

		public DateTime DateTime {
			get => dateTime;
			set {
				long ms = new DateTimeOffset (value).ToUnixTimeMilliseconds ();
				ms = Math.Max (MinDate, Math.Min (MaxDate, ms));
				dateTime = DateTimeOffset.FromUnixTimeMilliseconds (ms).LocalDateTime.Date;
			}
		}
	}

	[Register ("android/widget/TableLayout", DoNotGenerateAcw = true)]
	public class TableLayout : LinearLayout {
		public TableLayout (Context context) : base (context) { }
		public TableLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/TableRow", DoNotGenerateAcw = true)]
	public class TableRow : LinearLayout {
		public TableRow (Context context) : base (context) { }
		public TableRow (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
