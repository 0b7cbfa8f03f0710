/*
 * Exposes a set of static Java date-time conversion functions to .NET. They convert between
 * org.threeten.bp types and java.util or java.sql types, and also map zones in both directions.
 * Each public method forwards its one argument over JNI to the static Java method named in its
 * "name.signature" key. Each call puts the argument's handle into a stack buffer and invokes the
 * Java method through the shared _members cache. It then wraps the returned local reference as a
 * managed peer and keeps the managed argument alive until the call has returned. No state is kept
 * between calls apart from _members, so the methods can be called in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {
	/// <summary>
	/// Maps this managed type to the existing Java class by its JNI name. DoNotGenerateAcw stops
	/// the Android build from emitting a Java callable wrapper, because the Java class already
	/// exists in the library.
	/// </summary>
	[Register ("org/threeten/bp/DateTimeUtils", DoNotGenerateAcw=true)]
	public sealed class DateTimeUtils : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type cached in _members. The new
		/// modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this pair to know which Java class and managed type this
		/// peer stands for. Both are read from _members, so they always agree with each other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap a Java reference that already exists. The transfer value says whether
		/// the wrapper takes over, copies or leaves the caller's reference. No other constructor is
		/// shown, so managed code never creates instances and every public member is static.
		/// </summary>
		internal DateTimeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("toDate", "(Lorg/threeten/bp/Instant;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date ToDate (global::Org.Threeten.BP.Instant instant)
		{
			// _members resolves and caches the JNI method ID under this key, so the key must match
			// the Java method's name and descriptor exactly. Here "(Lorg/threeten/bp/Instant;)" is
			// the parameter list and "Ljava/util/Date;" is the return type.
			const string __id = "toDate.(Lorg/threeten/bp/Instant;)Ljava/util/Date;";
			try {
				// The one-slot argument buffer lives on the stack for this call only, so nothing
				// needs to be freed afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null instant is passed as IntPtr.Zero, which is a Java null. Otherwise the
				// wrapper's existing JNI handle is passed.
				__args [0] = new JniArgumentValue (instant == null ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
				// InvokeObjectMethod calls the static Java method and returns a local reference.
				// GetObject with TransferLocalRef wraps that reference and takes ownership of it,
				// so no DeleteLocalRef is needed here. A null reference from Java comes back as
				// null.
				global::Java.Util.Date __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the managed wrapper reachable until the Java call has finished, so its
				// handle cannot be released while Java still uses it. The finally block runs even
				// when the Java method throws.
				GC.KeepAlive (instant);
			}
		}

		[Register ("toGregorianCalendar", "(Lorg/threeten/bp/ZonedDateTime;)Ljava/util/GregorianCalendar;", "")]
		public static unsafe global::Java.Util.GregorianCalendar ToGregorianCalendar (global::Org.Threeten.BP.ZonedDateTime zdt)
		{
			// Follows the same pattern as ToDate, but resolves toGregorianCalendar and wraps the
			// result as a GregorianCalendar peer.
			const string __id = "toGregorianCalendar.(Lorg/threeten/bp/ZonedDateTime;)Ljava/util/GregorianCalendar;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (zdt == null ? IntPtr.Zero : ((global::Java.Lang.Object) zdt).Handle);
				global::Java.Util.GregorianCalendar __ret = global::Java.Lang.Object.GetObject<global::Java.Util.GregorianCalendar>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (zdt);
			}
		}

		/// <summary>
		/// This is one of three toInstant overloads that differ only in parameter type. C# picks
		/// the overload at compile time, and that choice fixes which JNI descriptor is used in the
		/// key.
		/// </summary>
		[Register ("toInstant", "(Ljava/sql/Timestamp;)Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant ToInstant (global::Java.Sql.Timestamp sqlTimestamp)
		{
			// The parameter part "(Ljava/sql/Timestamp;)" is what separates this Java overload
			// from the Calendar and Date ones below.
			const string __id = "toInstant.(Ljava/sql/Timestamp;)Lorg/threeten/bp/Instant;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sqlTimestamp == null ? IntPtr.Zero : ((global::Java.Lang.Object) sqlTimestamp).Handle);
				global::Org.Threeten.BP.Instant __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (sqlTimestamp);
			}
		}

		[Register ("toInstant", "(Ljava/util/Calendar;)Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant ToInstant (global::Java.Util.Calendar calendar)
		{
			// Same call as the Timestamp overload, but the key names java.util.Calendar as the
			// parameter type.
			const string __id = "toInstant.(Ljava/util/Calendar;)Lorg/threeten/bp/Instant;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				global::Org.Threeten.BP.Instant __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (calendar);
			}
		}

		[Register ("toInstant", "(Ljava/util/Date;)Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant ToInstant (global::Java.Util.Date utilDate)
		{
			// Same call again, this time keyed on java.util.Date.
			const string __id = "toInstant.(Ljava/util/Date;)Lorg/threeten/bp/Instant;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (utilDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) utilDate).Handle);
				global::Org.Threeten.BP.Instant __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (utilDate);
			}
		}

		[Register ("toLocalDate", "(Ljava/sql/Date;)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate ToLocalDate (global::Java.Sql.Date sqlDate)
		{
			// Resolves toLocalDate with a java.sql.Date parameter; that type differs from the
			// java.util.Date used above.
			const string __id = "toLocalDate.(Ljava/sql/Date;)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sqlDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) sqlDate).Handle);
				global::Org.Threeten.BP.LocalDate __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (sqlDate);
			}
		}

		[Register ("toLocalDateTime", "(Ljava/sql/Timestamp;)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDateTime ToLocalDateTime (global::Java.Sql.Timestamp sqlTimestamp)
		{
			// Takes the same Timestamp input as ToInstant, but the key returns LocalDateTime, so a
			// different Java method runs.
			const string __id = "toLocalDateTime.(Ljava/sql/Timestamp;)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sqlTimestamp == null ? IntPtr.Zero : ((global::Java.Lang.Object) sqlTimestamp).Handle);
				global::Org.Threeten.BP.LocalDateTime __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (sqlTimestamp);
			}
		}

		[Register ("toLocalTime", "(Ljava/sql/Time;)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime ToLocalTime (global::Java.Sql.Time sqlTime)
		{
			// Converts a java.sql.Time into a LocalTime peer using the same argument and ownership
			// steps.
			const string __id = "toLocalTime.(Ljava/sql/Time;)Lorg/threeten/bp/LocalTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sqlTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) sqlTime).Handle);
				global::Org.Threeten.BP.LocalTime __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (sqlTime);
			}
		}

		[Register ("toSqlDate", "(Lorg/threeten/bp/LocalDate;)Ljava/sql/Date;", "")]
		public static unsafe global::Java.Sql.Date ToSqlDate (global::Org.Threeten.BP.LocalDate date)
		{
			// Runs the reverse direction of ToLocalDate; the return descriptor is java.sql.Date.
			const string __id = "toSqlDate.(Lorg/threeten/bp/LocalDate;)Ljava/sql/Date;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				global::Java.Sql.Date __ret = global::Java.Lang.Object.GetObject<global::Java.Sql.Date>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (date);
			}
		}

		[Register ("toSqlTime", "(Lorg/threeten/bp/LocalTime;)Ljava/sql/Time;", "")]
		public static unsafe global::Java.Sql.Time ToSqlTime (global::Org.Threeten.BP.LocalTime time)
		{
			// Runs the reverse direction of ToLocalTime; the return descriptor is java.sql.Time.
			const string __id = "toSqlTime.(Lorg/threeten/bp/LocalTime;)Ljava/sql/Time;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (time == null ? IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				global::Java.Sql.Time __ret = global::Java.Lang.Object.GetObject<global::Java.Sql.Time>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (time);
			}
		}

		/// <summary>
		/// This is one of two toSqlTimestamp overloads, told apart only by the Instant or
		/// LocalDateTime parameter in the key.
		/// </summary>
		[Register ("toSqlTimestamp", "(Lorg/threeten/bp/Instant;)Ljava/sql/Timestamp;", "")]
		public static unsafe global::Java.Sql.Timestamp ToSqlTimestamp (global::Org.Threeten.BP.Instant instant)
		{
			const string __id = "toSqlTimestamp.(Lorg/threeten/bp/Instant;)Ljava/sql/Timestamp;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (instant == null ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
				global::Java.Sql.Timestamp __ret = global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (instant);
			}
		}

		[Register ("toSqlTimestamp", "(Lorg/threeten/bp/LocalDateTime;)Ljava/sql/Timestamp;", "")]
		public static unsafe global::Java.Sql.Timestamp ToSqlTimestamp (global::Org.Threeten.BP.LocalDateTime dateTime)
		{
			// The LocalDateTime descriptor selects the second Java overload; the return type is
			// the same as for the Instant overload.
			const string __id = "toSqlTimestamp.(Lorg/threeten/bp/LocalDateTime;)Ljava/sql/Timestamp;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
				global::Java.Sql.Timestamp __ret = global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (dateTime);
			}
		}

		[Register ("toTimeZone", "(Lorg/threeten/bp/ZoneId;)Ljava/util/TimeZone;", "")]
		public static unsafe global::Java.Util.TimeZone ToTimeZone (global::Org.Threeten.BP.ZoneId zoneId)
		{
			// Converts a ZoneId into a java.util.TimeZone peer.
			const string __id = "toTimeZone.(Lorg/threeten/bp/ZoneId;)Ljava/util/TimeZone;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (zoneId == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoneId).Handle);
				global::Java.Util.TimeZone __ret = global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (zoneId);
			}
		}

		[Register ("toZoneId", "(Ljava/util/TimeZone;)Lorg/threeten/bp/ZoneId;", "")]
		public static unsafe global::Org.Threeten.BP.ZoneId ToZoneId (global::Java.Util.TimeZone timeZone)
		{
			// Runs the reverse of ToTimeZone; the TimeZone handle goes in and a ZoneId peer comes
			// back.
			const string __id = "toZoneId.(Ljava/util/TimeZone;)Lorg/threeten/bp/ZoneId;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeZone == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeZone).Handle);
				global::Org.Threeten.BP.ZoneId __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneId>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (timeZone);
			}
		}

		[Register ("toZonedDateTime", "(Ljava/util/Calendar;)Lorg/threeten/bp/ZonedDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.ZonedDateTime ToZonedDateTime (global::Java.Util.Calendar calendar)
		{
			// Wraps the result as a ZonedDateTime, the type that ToGregorianCalendar accepts as
			// input.
			const string __id = "toZonedDateTime.(Ljava/util/Calendar;)Lorg/threeten/bp/ZonedDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				global::Org.Threeten.BP.ZonedDateTime __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZonedDateTime>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (calendar);
			}
		}

		/// <summary>
		/// Shared by every member of this class. Static initialisation runs it on first use of the
		/// type, before class_ref or any method can read it. It pairs the JNI class name with this
		/// managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/DateTimeUtils", typeof (DateTimeUtils));

		/// <summary>
		/// Lets the base Java.Lang.Object find this type's cached Java members instead of those of
		/// its own class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


	}
}
