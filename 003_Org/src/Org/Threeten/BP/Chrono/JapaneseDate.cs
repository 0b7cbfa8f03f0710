using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Chrono {
	/// <summary>
	/// <para>A date in the Japanese Imperial calendar system.
	/// </para><para>This date operates using the <seealso cref="JapaneseChronology Japanese calendar"/>. This calendar system is primarily used in Japan.
	/// </para><para>For non-ISO calendar systems, there is no factory solution to create dates from
	/// fields. As such, the solution of using <seealso cref="java.util.Calendar"/> or a localized approach
	/// to manipulation may be required.</para>
	/// </summary>
	/// <since>1.8</since>
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/JapaneseDate", DoNotGenerateAcw=true)]
	public sealed partial class JapaneseDate : global::Org.Threeten.BP.Chrono.ChronoLocalDate, global::Java.IO.ISerializable {

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name in slash form. Every method lookup
		/// below resolves through it, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/JapaneseDate", typeof (JapaneseDate));

		/// <summary>
		/// Hides the base class_ref so that code reaching this type gets the JapaneseDate class
		/// handle rather than the ChronoLocalDate one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class and managed type, matching JniPeerMembers above,
		/// so calls are not resolved against the base ChronoLocalDate class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle that already refers to a Java JapaneseDate; no Java object is created
		/// here. The transfer value says whether the wrapper takes over the reference or must make
		/// its own.
		/// </summary>
		internal JapaneseDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Gets the chronology of this date, which is the Japanese calendar system.</para>
		/// </summary>
		/// <returns>
		///  the Japanese chronology, not null
		/// </returns>
		public override unsafe global::Org.Threeten.BP.Chrono.Chronology Chronology {
			[global::Android.Runtime.Register ("getChronology", "()Lorg/threeten/bp/chrono/JapaneseChronology;", "GetGetChronologyHandler")]
			get {
				// The key is the Java method name, a dot, then the JNI signature. It must match
				// the Java method exactly or the lookup fails at call time. The Java getter
				// returns JapaneseChronology, narrower than the Chronology this property declares.
				const string __id = "getChronology.()Lorg/threeten/bp/chrono/JapaneseChronology;";
				try {
					// The argument pointer is null because getChronology takes no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, so it
					// must not be deleted again here.
					return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseChronology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Returns a copy of this date with the specified field set to a new value.</para>
		/// </summary>
		/// <param name="field">
		///  the field to set, not null
		/// </param>
		/// <param name="newValue">
		///  the new value of the field
		/// </param>
		/// <returns>
		///  a date based on this one with the field changed, not null
		/// </returns>
		[global::Android.Runtime.Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue)
		{
			// The Java method returns JapaneseDate, narrower than the ITemporal this override
			// declares, so callers can cast the result to JapaneseDate.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/chrono/JapaneseDate;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null field goes to Java as null, and the Java side decides how to fail. The
				// cast means any ITemporalField passed in must derive from Java.Lang.Object, or
				// InvalidCastException is thrown before the call.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				__args [1] = new JniArgumentValue (newValue);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Returns a copy of this date with the specified amount added.</para>
		/// </summary>
		/// <param name="amountToAdd">
		///  the amount of the unit to add
		/// </param>
		/// <param name="unit">
		///  the unit of the amount to add, not null
		/// </param>
		/// <returns>
		///  a date based on this one with the amount added, not null
		/// </returns>
		[global::Android.Runtime.Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/chrono/ChronoLocalDate;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Unlike With, the Java signature here returns ChronoLocalDate, so the result is
			// wrapped at that type below.
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/chrono/ChronoLocalDate;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Arguments follow the signature order: the long amount first, then the unit.
				__args [0] = new JniArgumentValue (amountToAdd);
				__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.ChronoLocalDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Compares this date to another date.</para>
		/// </summary>
		/// <param name="other">
		///  the other date to compare to
		/// </param>
		/// <returns>
		///  the comparator value, negative if less, positive if greater
		/// </returns>
		[global::Android.Runtime.Register ("compareTo", "(Lorg/threeten/bp/chrono/ChronoLocalDate;)I", "GetCompareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_Handler")]
		public override unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// The Java method takes a ChronoLocalDate, but this override accepts any
			// Java.Lang.Object. Its handle is passed as is, so other must refer to a Java
			// ChronoLocalDate.
			const string __id = "compareTo.(Lorg/threeten/bp/chrono/ChronoLocalDate;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
				// Dispatched virtually, where the other instance calls in this class use the
				// abstract-method form.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// <para>Combines this date with a time to create a {@code ChronoLocalDateTime}.
		/// </para><para>This returns a {@code ChronoLocalDateTime} formed from this date at the specified time.
		/// All possible combinations of date and time are valid.</para>
		/// </summary>
		/// <param name="localTime">
		///  the time to use, not null
		/// </param>
		/// <returns>
		///  the local date-time formed from this date and the specified time, not null
		/// </returns>
		[global::Android.Runtime.Register ("atTime", "(Lorg/threeten/bp/LocalTime;)Lorg/threeten/bp/chrono/ChronoLocalDateTime;", "")]
		public sealed override unsafe global::Org.Threeten.BP.Chrono.ChronoLocalDateTime AtTime (global::Org.Threeten.BP.LocalTime localTime)
		{
			const string __id = "atTime.(Lorg/threeten/bp/LocalTime;)Lorg/threeten/bp/chrono/ChronoLocalDateTime;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((localTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localTime).Handle);
				// AtTime is sealed here, so the call binds non-virtually to this exact Java
				// method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.ChronoLocalDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Obtains an instance of {@code JapaneseDate} from a temporal object.
		/// </para><para>This obtains a date in the Japanese calendar system based on the specified temporal.
		/// A {@code TemporalAccessor} represents an arbitrary set of date and time information,
		/// which this factory converts to an instance of {@code JapaneseDate}.
		/// </para><para>The conversion typically uses the <seealso cref="ChronoField.EPOCH_DAY EPOCH_DAY"/>
		/// field, which is standardized across calendar systems.</para>
		/// </summary>
		/// <param name="temporal">
		///  the temporal object to convert, not null
		/// </param>
		/// <returns>
		///  the date in Japanese calendar system, not null
		/// </returns>
		/// <exception cref="org.threeten.bp.jdk8.DateTimeException">
		///  if unable to convert to a {@code JapaneseDate}
		/// </exception>
		[global::Android.Runtime.Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
		public static new unsafe global::Org.Threeten.BP.Chrono.JapaneseDate From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/JapaneseDate;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				// Static call: no instance is passed, only the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Gets the value of the specified field from this date as a {@code long}.
		/// </para><para>This queries this date for the value for the specified field.
		/// The returned value will always be within the valid range of values for the field.
		/// If it is not possible to return the value, because the field is not supported
		/// or for some other reason, an exception is thrown.
		/// </para><para>If the field is not a {@code ChronoField}, then the result of this method
		/// is obtained by invoking {@code TemporalField.getFrom(TemporalAccessor)}
		/// passing {@code this} as the argument. Whether the value can be obtained,
		/// and what the value represents, is determined by the field.</para>
		/// </summary>
		/// <param name="field">
		///  the field to get, not null
		/// </param>
		/// <returns>
		///  the value for the field
		/// </returns>
		/// <exception cref="org.threeten.bp.jdk8.DateTimeException">
		///  if unable to get the field
		/// </exception>
		[global::Android.Runtime.Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// Int64 matches the J return in the signature; the invoke width must agree with
				// the Java return type.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// <para>Returns the length of the month represented by this date.
		/// <br></br>
		/// This returns the length of the month in days. For example, a date in January would return 31.</para>
		/// </summary>
		/// <returns>
		///  the length of the month in days
		/// </returns>
		[global::Android.Runtime.Register ("lengthOfMonth", "()I", "")]
		public override unsafe int LengthOfMonth ()
		{
			const string __id = "lengthOfMonth.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// <para>Obtains the current Japanese date from the system clock in the default time-zone.
		/// </para><para>This will query the <seealso cref="Clock#systemDefaultZone() system clock"/> in the default
		/// time-zone to obtain the current date.
		/// </para><para>Using this method will prevent the ability to use an alternate clock for testing
		/// because the clock is hard-coded.</para>
		/// </summary>
		/// <returns>
		///  the current date using the system clock and default time-zone, not null
		/// </returns>
		[global::Android.Runtime.Register ("now", "()Lorg/threeten/bp/chrono/JapaneseDate;", "")]
		public static new unsafe global::Org.Threeten.BP.Chrono.JapaneseDate Now ()
		{
			const string __id = "now.()Lorg/threeten/bp/chrono/JapaneseDate;";
			try {
				// Reads the system clock in the default zone, so the result follows the device
				// zone and cannot be pinned in tests; the Clock overload can be.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Obtains the current Japanese date from the specified clock.
		/// </para><para>This will query the specified clock to obtain the current date.
		/// Using this method allows the use of an alternate clock for testing.</para>
		/// </summary>
		/// <param name="clock">
		///  the clock to use, not null
		/// </param>
		/// <returns>
		///  the current date, not null
		/// </returns>
		[global::Android.Runtime.Register ("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
		public static new unsafe global::Org.Threeten.BP.Chrono.JapaneseDate Now (global::Org.Threeten.BP.Clock clock)
		{
			const string __id = "now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/chrono/JapaneseDate;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Clock is a bound class, so its Handle is read directly without the cast the
				// interface parameters need.
				__args [0] = new JniArgumentValue ((clock == null) ? IntPtr.Zero : clock.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Obtains the current Japanese date from the system clock in the specified time-zone.
		/// </para><para>This will query the <seealso cref="Clock#system(ZoneId) system clock"/> to obtain the current date.
		/// Specifying the time-zone avoids dependence on the default time-zone.
		/// </para><para>Using this method will prevent the ability to use an alternate clock for testing
		/// because the clock is hard-coded.</para>
		/// </summary>
		/// <param name="zone">
		///  the zone ID to use, not null
		/// </param>
		/// <returns>
		///  the current date using the system clock, not null
		/// </returns>
		[global::Android.Runtime.Register ("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
		public static new unsafe global::Org.Threeten.BP.Chrono.JapaneseDate Now (global::Org.Threeten.BP.ZoneId zone)
		{
			const string __id = "now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/chrono/JapaneseDate;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : zone.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Obtains a {@code JapaneseDate} representing a date in the Japanese calendar
		/// system from the proleptic-year, month-of-year and day-of-month fields.
		/// </para><para>This returns a {@code JapaneseDate} with the specified fields.
		/// The day must be valid for the year and month, otherwise an exception will be thrown.</para>
		/// </summary>
		/// <param name="prolepticYear">
		///  the Japanese proleptic-year
		/// </param>
		/// <param name="month">
		///  the Japanese month-of-year, from 1 to 12
		/// </param>
		/// <param name="dayOfMonth">
		///  the Japanese day-of-month, from 1 to 31
		/// </param>
		/// <returns>
		///  the date in Japanese calendar system, not null
		/// </returns>
		/// <exception cref="org.threeten.bp.jdk8.DateTimeException">
		///  if the value of any field is out of range,
		///  or if the day-of-month is invalid for the month-year
		/// </exception>
		[global::Android.Runtime.Register ("of", "(III)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
		public static new unsafe global::Org.Threeten.BP.Chrono.JapaneseDate Of (int prolepticYear, int month, int dayOfMonth)
		{
			const string __id = "of.(III)Lorg/threeten/bp/chrono/JapaneseDate;";
			try {
				// The order must follow the III signature: year, month, day. Swapping two ints
				// still compiles and binds, so only the Java range checks catch it.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (prolepticYear);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Obtains a {@code JapaneseDate} representing a date in the Japanese calendar
		/// system from the era, year-of-era, month-of-year and day-of-month fields.
		/// </para><para>This returns a {@code JapaneseDate} with the specified fields.
		/// The day must be valid for the year and month, otherwise an exception will be thrown.</para>
		/// </summary>
		/// <param name="era">
		///  the Japanese era, not null
		/// </param>
		/// <param name="yearOfEra">
		///  the Japanese year-of-era
		/// </param>
		/// <param name="month">
		///  the Japanese month-of-year, from 1 to 12
		/// </param>
		/// <param name="dayOfMonth">
		///  the Japanese day-of-month, from 1 to 31
		/// </param>
		/// <returns>
		///  the date in Japanese calendar system, not null
		/// </returns>
		/// <exception cref="org.threeten.bp.jdk8.DateTimeException">
		///  if the value of any field is out of range,
		///  or if the day-of-month is invalid for the month-year
		/// </exception>
		[global::Android.Runtime.Register ("of", "(Lorg/threeten/bp/chrono/JapaneseEra;III)Lorg/threeten/bp/chrono/JapaneseDate;", "")]
		public static new unsafe global::Org.Threeten.BP.Chrono.JapaneseDate Of (global::Org.Threeten.BP.Chrono.JapaneseEra era, int yearOfEra, int month, int dayOfMonth)
		{
			const string __id = "of.(Lorg/threeten/bp/chrono/JapaneseEra;III)Lorg/threeten/bp/chrono/JapaneseDate;";
			try {
				var __args = stackalloc JniArgumentValue [4];
				// A null era reaches Java as null; the Java side decides how to fail.
				__args [0] = new JniArgumentValue ((era == null) ? IntPtr.Zero : era.Handle);
				__args [1] = new JniArgumentValue (yearOfEra);
				__args [2] = new JniArgumentValue (month);
				__args [3] = new JniArgumentValue (dayOfMonth);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Calculates the period between this date and another date as a {@code
		/// ChronoPeriod}.
		/// </para><para>The start and end points are {@code this} and the specified date.
		/// The result will be negative if the end is before the start.
		/// The calculation returns a period expressed in terms of years, months and days.</para>
		/// </summary>
		/// <param name="endDate">
		///  the end date
		/// </param>
		/// <returns>
		///  the period between this date and the end point
		/// </returns>
		[global::Android.Runtime.Register ("until", "(Lorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/chrono/ChronoPeriod;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.ChronoPeriod Until (global::Org.Threeten.BP.Chrono.ChronoLocalDate endDate)
		{
			// This overload returns a ChronoPeriod split into years, months and days. The other
			// Until overload returns a single long count in one unit.
			const string __id = "until.(Lorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/chrono/ChronoPeriod;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((endDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endDate).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.ChronoPeriod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Calculates the amount of time until another temporal in terms of the specified unit.</para>
		/// </summary>
		/// <param name="endExclusive">
		///  the end temporal, exclusive
		/// </param>
		/// <param name="unit">
		///  the unit to measure the amount in, not null
		/// </param>
		/// <returns>
		///  the amount of time between this date and the end point
		/// </returns>
		[global::Android.Runtime.Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
		public override unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Measures from this date up to endExclusive, which is not counted. The result is a
			// long in the given unit and is negative when the end comes first.
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Both the end temporal and the unit must derive from Java.Lang.Object for these
				// casts to succeed.
				__args [0] = new JniArgumentValue ((endExclusive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle);
				__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}
	}
}
