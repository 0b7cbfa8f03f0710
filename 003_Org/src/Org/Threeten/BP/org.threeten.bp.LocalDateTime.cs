/*
 * Exposes the Java LocalDateTime class of the org.threeten.bp library to C# as a managed peer; the
 * date and time values live in the Java object, and each member forwards to it over JNI. The
 * shared _members table supplies the class handle, the instance and static method invokers, and
 * static field access that the members use. Instance calls pack their arguments into a
 * stack-allocated JNI argument array and pass a null managed object as a zero handle. They then
 * invoke the Java method by name and signature and wrap any returned local reference in a managed
 * object that takes ownership of it. Static factories (Now, Of, OfEpochSecond, OfInstant, From,
 * Parse) use the static invoker and need no existing instance. Plus, Minus, With and Truncated
 * calls return new objects from Java and leave the receiver unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']"
	[global::Android.Runtime.Register ("org/threeten/bp/LocalDateTime", DoNotGenerateAcw=true)]
	public sealed unsafe class LocalDateTime : global::Org.Threeten.BP.Chrono.ChronoLocalDateTime, global::Java.IO.ISerializable, global::Org.Threeten.BP.Temporal.ITemporal, global::Org.Threeten.BP.Temporal.ITemporalAccessor, global::Org.Threeten.BP.Temporal.ITemporalAdjuster {
		/// <summary>
		/// Per-type lookup table that all instances share. The constructor binds the JNI class name
		/// to this managed type, so the method calls and static field reads below resolve their
		/// Java members through this one object.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/threeten/bp/LocalDateTime", typeof (LocalDateTime));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared peer type in _members. The
		/// handle belongs to that type, so code that reads it must not delete it.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so that inherited
		/// infrastructure resolves members against LocalDateTime rather than against a base Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class of this peer to the base class. Together with ThresholdType, it
		/// lets the runtime tell whether an instance is exactly this type.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type that was registered with _members, which
		/// is LocalDateTime itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer decides whether the wrapper takes
		/// over the reference or only copies it. This class declares no public constructor, so
		/// instances come from Java results that GetObject wraps.
		/// </summary>
		internal LocalDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getDayOfMonth' and count(parameter)=0]"
		public  int DayOfMonth {
			// Calls the Java getDayOfMonth with no arguments. The int comes back by value, so no
			// reference needs releasing. For a valid date the value is between 1 and 31, limited
			// by the length of the month.
			[global::Android.Runtime.Register ("getDayOfMonth", "()I", "GetGetDayOfMonthHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getDayOfMonth.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getDayOfWeek' and count(parameter)=0]"
		public  global::Org.Threeten.BP.DayOfWeek DayOfWeek {
			// Returns a DayOfWeek object rather than a number. The local reference from the call
			// goes to GetObject with TransferLocalRef, so the returned wrapper owns that reference
			// and the caller frees nothing.
			[global::Android.Runtime.Register ("getDayOfWeek", "()Lorg/threeten/bp/DayOfWeek;", "GetGetDayOfWeekHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDayOfWeek.()Lorg/threeten/bp/DayOfWeek;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getDayOfYear' and count(parameter)=0]"
		public  int DayOfYear {
			// Day counted from the start of the year, from 1 up to 365, or 366 in a leap year. The
			// value is read fresh from Java on each access.
			[global::Android.Runtime.Register ("getDayOfYear", "()I", "GetGetDayOfYearHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getDayOfYear.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getHour' and count(parameter)=0]"
		public  int Hour {
			// Hour of the day, from 0 to 23, returned as a plain int by value.
			[global::Android.Runtime.Register ("getHour", "()I", "GetGetHourHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getHour.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getMinute' and count(parameter)=0]"
		public  int Minute {
			// Minute of the hour, from 0 to 59, read through the same no-argument int invoker as
			// the other getters.
			[global::Android.Runtime.Register ("getMinute", "()I", "GetGetMinuteHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getMinute.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getMonth' and count(parameter)=0]"
		public  global::Org.Threeten.BP.Month Month {
			// Month as a Java enum object wrapped by GetObject. Use MonthValue when only the
			// number is needed, which avoids creating a wrapper.
			[global::Android.Runtime.Register ("getMonth", "()Lorg/threeten/bp/Month;", "GetGetMonthHandler")]
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Month> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMonth.()Lorg/threeten/bp/Month;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getMonthValue' and count(parameter)=0]"
		public  int MonthValue {
			// Month as a number from 1 to 12, so a date in March yields 3. This is the numeric
			// form of the Month property.
			[global::Android.Runtime.Register ("getMonthValue", "()I", "GetGetMonthValueHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getMonthValue.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getNano' and count(parameter)=0]"
		public  int Nano {
			// Fraction of the second in nanoseconds, from 0 to 999,999,999. For example, a time
			// 1.5 seconds past the minute gives Second 1 and Nano 500,000,000.
			[global::Android.Runtime.Register ("getNano", "()I", "GetGetNanoHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getNano.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getSecond' and count(parameter)=0]"
		public  int Second {
			// Second of the minute, from 0 to 59. Sub-second precision is kept separately in Nano.
			[global::Android.Runtime.Register ("getSecond", "()I", "GetGetSecondHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getSecond.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getYear' and count(parameter)=0]"
		public  int Year {
			// Year as held by the Java object, which can be zero or negative for years before year
			// 1, within the library's range of ±999,999,999.
			[global::Android.Runtime.Register ("getYear", "()I", "GetGetYearHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getYear.()I", this, null); }
		}

		/// <summary>
		/// Overrides the base Plus. The Java method returns LocalDateTime, so the result is wrapped
		/// as LocalDateTime even though the declared C# type is ITemporal, and callers may cast it
		/// back. An unsupported unit, or a result outside the year range, raises a Java exception
		/// that surfaces from the invoke call.
		/// </summary>
		[global::Android.Runtime.Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalDateTime;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// The key joins the Java method name with its JNI signature. J stands for a long, L…;
			// for an object type, and the part after the closing parenthesis is the return type.
			// If the key does not match the Java method, the lookup fails at runtime.
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalDateTime;";
			// The finally block releases nothing, because the arguments are either values or
			// handles that their own managed wrappers still own.
			try {
				// stackalloc keeps the two-slot argument array on the stack for the duration of
				// the call only. The slot order must follow the signature: the long comes first,
				// then the unit.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (amountToAdd);
				// A null unit is sent as a zero handle, which Java sees as null. A unit that is
				// not a Java.Lang.Object makes the cast throw InvalidCastException before any Java
				// call is made.
				__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// For example, Plus(5, hours) puts 5 in slot 0 and the unit handle in slot 1. Java
				// then returns a new object five hours later, which is wrapped with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns a copy with one field set to newValue. The argument order is the reverse of
		/// Plus, field handle first and then the long, matching (…J). A value outside the field's
		/// range raises a Java exception.
		/// </summary>
		[global::Android.Runtime.Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/LocalDateTime;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue)
		{
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null field is sent as a zero handle. Java decides what happens then, and its
				// exception surfaces here.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				__args [1] = new JniArgumentValue (newValue);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Pairs this date-time with a zone. Java returns a ZonedDateTime, which is wrapped as that
		/// type even though the override declares the wider ChronoZonedDateTime.
		/// </summary>
		[global::Android.Runtime.Register ("atZone", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.ChronoZonedDateTime AtZone (global::Org.Threeten.BP.ZoneId zone)
		{
			// The signature's return part names ZonedDateTime, so GetObject is given the same
			// type. The key and the wrapper type have to stay in agreement.
			const string __id = "atZone.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZonedDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the date part only. The C# override is declared as Java.Lang.Object, but the
		/// object wrapped is always a LocalDate, so callers can cast it to LocalDate.
		/// </summary>
		[global::Android.Runtime.Register ("toLocalDate", "()Lorg/threeten/bp/LocalDate;", "")]
		public override unsafe global::Java.Lang.Object ToLocalDate ()
		{
			const string __id = "toLocalDate.()Lorg/threeten/bp/LocalDate;";
			try {
				// The method takes no arguments, so null is passed in place of an argument pointer
				// and no stack array is allocated.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='atOffset' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneOffset']]"
		[global::Android.Runtime.Register ("atOffset", "(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.OffsetDateTime AtOffset (global::Org.Threeten.BP.ZoneOffset offset)
		{
			// Attaches a fixed offset and returns an OffsetDateTime. Unlike AtZone, a fixed offset
			// does not depend on zone rules, so the local fields carry over as they are.
			const string __id = "atOffset.(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The offset is sent by handle, or as a zero handle if it is null. Java then
				// receives null and raises its own exception.
				__args [0] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[global::Android.Runtime.Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			// Static conversion from any temporal accessor. It goes through StaticMethods with no
			// receiver, so no LocalDateTime instance is needed. The new modifier hides the static
			// From inherited from the base type.
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An accessor that is not a Java peer fails the cast here. An accessor that lacks
				// date or time fields fails in Java and raises an exception.
				__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[global::Android.Runtime.Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Returns the value of any supported field as a long. The result comes back by value
			// through the Int64 invoker, so nothing is wrapped or released.
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[global::Android.Runtime.Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Tests a field. This overload is chosen by the static type of its argument, so a bare
			// null literal is ambiguous between it and the unit overload and does not compile
			// without a cast.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// The unit overload. Its key differs from the field overload only in the parameter
			// type within the signature, and that difference is what lets the Java lookup find the
			// right method.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalUnit;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='minusDays' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusDays", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime MinusDays (long days)
		{
			// Subtracts whole days and returns a new object. A negative count moves forward, so
			// MinusDays(-3) gives the same result as PlusDays(3).
			const string __id = "minusDays.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (days);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='minusHours' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusHours", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime MinusHours (long hours)
		{
			// Subtracts hours and crosses day boundaries as needed. For example, MinusHours(1) at
			// hour 0 gives hour 23 of the previous day.
			const string __id = "minusHours.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hours);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='minusMinutes' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusMinutes", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime MinusMinutes (long minutes)
		{
			// Subtracts minutes. The minute of the hour wraps, and the borrow carries into the
			// hour and then the date.
			const string __id = "minusMinutes.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minutes);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='minusMonths' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusMonths", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime MinusMonths (long months)
		{
			// Subtracts months and then clamps the day to the last valid day of the resulting
			// month. For example, going back one month from day 31 into a 30-day month gives day
			// 30.
			const string __id = "minusMonths.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (months);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='minusNanos' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusNanos", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime MinusNanos (long nanos)
		{
			// Subtracts nanoseconds. For example, one nanosecond before Nano 0 gives Nano
			// 999,999,999 with the second reduced by one.
			const string __id = "minusNanos.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (nanos);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='minusSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusSeconds", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime MinusSeconds (long seconds)
		{
			// Subtracts seconds while keeping Nano unchanged. Borrows carry into the minute, hour
			// and date.
			const string __id = "minusSeconds.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (seconds);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='minusWeeks' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusWeeks", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime MinusWeeks (long weeks)
		{
			// Subtracts weeks of seven days each, so MinusWeeks(2) matches MinusDays(14).
			const string __id = "minusWeeks.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (weeks);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='minusYears' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusYears", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime MinusYears (long years)
		{
			// Subtracts years and keeps the month and day when they remain valid. A leap day that
			// lands in a non-leap year moves to the 28th.
			const string __id = "minusYears.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (years);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='now' and count(parameter)=0]"
		[global::Android.Runtime.Register ("now", "()Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Now ()
		{
			// Reads the current date-time from Java's system clock in the default zone. Each call
			// crosses JNI and returns a new object, and nothing is cached here.
			const string __id = "now.()Lorg/threeten/bp/LocalDateTime;";
			try {
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Clock']]"
		[global::Android.Runtime.Register ("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Now (global::Org.Threeten.BP.Clock clock)
		{
			// Reads the time from the supplied clock, so a fixed clock gives repeatable results. A
			// null clock is sent as a zero handle, and Java rejects it.
			const string __id = "now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneId']]"
		[global::Android.Runtime.Register ("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Now (global::Org.Threeten.BP.ZoneId zone)
		{
			// Current date-time as seen in the given zone. The same instant gives different local
			// fields in different zones.
			const string __id = "now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='of' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("of", "(IIIII)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Of (int year, int month, int dayOfMonth, int hour, int minute)
		{
			// Builds from five ints, with the second and nanosecond set to zero. The month is
			// numbered 1 to 12. Invalid combinations, such as day 31 in a 30-day month, raise a
			// Java exception.
			const string __id = "of.(IIIII)Lorg/threeten/bp/LocalDateTime;";
			try {
				// There are five slots, filled in the order of the (IIIII) signature: year, month,
				// day, hour, minute.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				__args [3] = new JniArgumentValue (hour);
				__args [4] = new JniArgumentValue (minute);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='of' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("of", "(IIIIII)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Of (int year, int month, int dayOfMonth, int hour, int minute, int second)
		{
			// Six-int form that adds seconds, from 0 to 59, with the nanosecond left at zero.
			const string __id = "of.(IIIIII)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				__args [3] = new JniArgumentValue (hour);
				__args [4] = new JniArgumentValue (minute);
				__args [5] = new JniArgumentValue (second);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='of' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("of", "(IIIIIII)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Of (int year, int month, int dayOfMonth, int hour, int minute, int second, int nanoOfSecond)
		{
			const string __id = "of.(IIIIIII)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				__args [3] = new JniArgumentValue (hour);
				__args [4] = new JniArgumentValue (minute);
				__args [5] = new JniArgumentValue (second);
				__args [6] = new JniArgumentValue (nanoOfSecond);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='of' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='org.threeten.bp.Month'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("of", "(ILorg/threeten/bp/Month;III)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Of (int year, global::Org.Threeten.BP.Month month, int dayOfMonth, int hour, int minute)
		{
			// Same as the five-int Of, except that the month is passed as a Month object handle
			// instead of a number.
			const string __id = "of.(ILorg/threeten/bp/Month;III)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (year);
				// A null month becomes a zero handle, and Java rejects it with an exception. The
				// numeric overloads cannot receive null here.
				__args [1] = new JniArgumentValue ((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
				__args [2] = new JniArgumentValue (dayOfMonth);
				__args [3] = new JniArgumentValue (hour);
				__args [4] = new JniArgumentValue (minute);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='of' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='org.threeten.bp.Month'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("of", "(ILorg/threeten/bp/Month;IIII)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Of (int year, global::Org.Threeten.BP.Month month, int dayOfMonth, int hour, int minute, int second)
		{
			// Month-object form with seconds. Its key differs from the int form only in the
			// L…Month; entry at the second position.
			const string __id = "of.(ILorg/threeten/bp/Month;IIII)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue ((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
				__args [2] = new JniArgumentValue (dayOfMonth);
				__args [3] = new JniArgumentValue (hour);
				__args [4] = new JniArgumentValue (minute);
				__args [5] = new JniArgumentValue (second);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='of' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='org.threeten.bp.Month'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("of", "(ILorg/threeten/bp/Month;IIIII)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Of (int year, global::Org.Threeten.BP.Month month, int dayOfMonth, int hour, int minute, int second, int nanoOfSecond)
		{
			// Month-object form with seconds and nanoseconds, using seven slots. The nanoOfSecond
			// argument goes in slot 6.
			const string __id = "of.(ILorg/threeten/bp/Month;IIIII)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue ((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
				__args [2] = new JniArgumentValue (dayOfMonth);
				__args [3] = new JniArgumentValue (hour);
				__args [4] = new JniArgumentValue (minute);
				__args [5] = new JniArgumentValue (second);
				__args [6] = new JniArgumentValue (nanoOfSecond);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='of' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.LocalDate'] and parameter[2][@type='org.threeten.bp.LocalTime']]"
		[global::Android.Runtime.Register ("of", "(Lorg/threeten/bp/LocalDate;Lorg/threeten/bp/LocalTime;)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Of (global::Org.Threeten.BP.LocalDate date, global::Org.Threeten.BP.LocalTime time)
		{
			// Joins an existing date and time into one value. Both are passed by handle, and Java
			// rejects a null for either.
			const string __id = "of.(Lorg/threeten/bp/LocalDate;Lorg/threeten/bp/LocalTime;)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [1] = new JniArgumentValue ((time == null) ? IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='ofEpochSecond' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='org.threeten.bp.ZoneOffset']]"
		[global::Android.Runtime.Register ("ofEpochSecond", "(JILorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime OfEpochSecond (long epochSecond, int nanoOfSecond, global::Org.Threeten.BP.ZoneOffset offset)
		{
			// Converts seconds counted from the epoch into local fields using the offset. For
			// example, epochSecond 3600 with a +01:00 offset gives local time 02:00 on the epoch
			// day.
			const string __id = "ofEpochSecond.(JILorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (epochSecond);
				__args [1] = new JniArgumentValue (nanoOfSecond);
				__args [2] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='ofInstant' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.Instant'] and parameter[2][@type='org.threeten.bp.ZoneId']]"
		[global::Android.Runtime.Register ("ofInstant", "(Lorg/threeten/bp/Instant;Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime OfInstant (global::Org.Threeten.BP.Instant instant, global::Org.Threeten.BP.ZoneId zone)
		{
			// Converts an instant using the zone's rules at that instant to find the offset. The
			// result is then the local wall-clock time in that zone.
			const string __id = "ofInstant.(Lorg/threeten/bp/Instant;Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((instant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
				__args [1] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Parse (global::Java.Lang.ICharSequence text)
		{
			// Parses text with the library's standard ISO date-time format. Text that does not
			// match raises a Java exception, which propagates after the finally block runs.
			const string __id = "parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/LocalDateTime;";
			// Converts the text into a new local JNI reference. This happens before the try block,
			// so the finally block only ever deletes a reference that actually exists.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				// The result is kept in __rm so that it is wrapped before the finally block
				// deletes the text reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the text reference on both success and failure. Skipping this step would
				// leak one local reference per call.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Convenience overload for C# strings. It copies the text into a Java String and delegates
		/// to the ICharSequence overload.
		/// </summary>
		public static global::Org.Threeten.BP.LocalDateTime Parse (string text)
		{
			// The using block disposes the temporary Java String once the parse returns. A null
			// string stays null and reaches Java as a zero handle.
			using (var jnitext = text == null ? null : new global::Java.Lang.String (text))
				return Parse (jnitext);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.threeten.bp.format.DateTimeFormatter']]"
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/LocalDateTime;", "")]
		public static unsafe new global::Org.Threeten.BP.LocalDateTime Parse (global::Java.Lang.ICharSequence text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// Parses with a caller-supplied formatter instead of the ISO default. The text and the
			// formatter are passed in that order.
			const string __id = "parse.(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/LocalDateTime;";
			// Creates a local reference for the text, which the finally block releases. The
			// formatter handle is not released here, because its wrapper still owns it.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue ((formatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the text's local reference, whether or not parsing succeeded.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// String form of the formatter overload. It wraps the text and forwards both values.
		/// </summary>
		public static global::Org.Threeten.BP.LocalDateTime Parse (string text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// The Java String lives only for the duration of the inner call, and the formatter is
			// passed through unchanged.
			using (var jnitext = text == null ? null : new global::Java.Lang.String (text))
				return Parse (jnitext, formatter);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='plusDays' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusDays", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime PlusDays (long days)
		{
			// Adds days and returns a new object, with the time fields unchanged. A negative count
			// moves backward.
			const string __id = "plusDays.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (days);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='plusHours' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusHours", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime PlusHours (long hours)
		{
			// Adds hours with carry into the date. For example, PlusHours(25) gives the next day
			// at one hour later.
			const string __id = "plusHours.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hours);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='plusMinutes' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusMinutes", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime PlusMinutes (long minutes)
		{
			// Adds minutes, carrying into the hours and the date when the minute count passes 59.
			const string __id = "plusMinutes.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minutes);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='plusMonths' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusMonths", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime PlusMonths (long months)
		{
			// Adds months and clamps the day to the end of the target month when it would
			// otherwise be invalid, in the same way as MinusMonths.
			const string __id = "plusMonths.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (months);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='plusNanos' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusNanos", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime PlusNanos (long nanos)
		{
			// Adds nanoseconds. For example, adding 1,000,000,000 increases Second by one and
			// leaves Nano as it was.
			const string __id = "plusNanos.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (nanos);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='plusSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusSeconds", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime PlusSeconds (long seconds)
		{
			// Adds seconds and keeps the sub-second part. Carries flow into the minute, hour and
			// date.
			const string __id = "plusSeconds.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (seconds);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='plusWeeks' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusWeeks", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime PlusWeeks (long weeks)
		{
			// Adds weeks as multiples of seven days, so PlusWeeks(1) equals PlusDays(7).
			const string __id = "plusWeeks.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (weeks);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='plusYears' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusYears", "(J)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime PlusYears (long years)
		{
			// Adds years and adjusts a leap day to the 28th when the target year is not a leap
			// year.
			const string __id = "plusYears.(J)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (years);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("toLocalTime", "()Lorg/threeten/bp/LocalTime;", "")]
		public override unsafe global::Org.Threeten.BP.LocalTime ToLocalTime ()
		{
			// Returns the time part only. The override declares LocalTime, and that is also the
			// type GetObject wraps.
			const string __id = "toLocalTime.()Lorg/threeten/bp/LocalTime;";
			try {
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='truncatedTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("truncatedTo", "(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime TruncatedTo (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Drops every field smaller than the unit. For example, truncating 10:45:30.5 to hours
			// gives 10:00:00.0 on the same date. Units larger than a day raise a Java exception.
			const string __id = "truncatedTo.(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null unit becomes a zero handle, and Java then raises an exception.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='until' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.Temporal'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
		public override unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Counts the whole units from this value up to endExclusive, and Java first converts
			// the end to a LocalDateTime. For example, from 10:00 to 12:30 in hours gives 2, and
			// the result is negative when the end is earlier.
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((endExclusive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle);
				__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// The count comes back as a long by value, so there is no wrapper and no reference
				// to release.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='withDayOfMonth' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withDayOfMonth", "(I)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime WithDayOfMonth (int dayOfMonth)
		{
			// Replaces the day of the month. A day that does not exist in the current month raises
			// a Java exception instead of rolling over.
			const string __id = "withDayOfMonth.(I)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dayOfMonth);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='withDayOfYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withDayOfYear", "(I)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime WithDayOfYear (int dayOfYear)
		{
			// Replaces the day of the year, from 1 to 365 or 366. This can change both the month
			// and the day of the month.
			const string __id = "withDayOfYear.(I)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dayOfYear);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='withHour' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withHour", "(I)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime WithHour (int hour)
		{
			// Replaces the hour with a value from 0 to 23. Minutes, seconds and nanoseconds are
			// kept.
			const string __id = "withHour.(I)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hour);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='withMinute' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withMinute", "(I)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime WithMinute (int minute)
		{
			// Replaces the minute with a value from 0 to 59. The other fields are unchanged.
			const string __id = "withMinute.(I)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minute);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='withMonth' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withMonth", "(I)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime WithMonth (int month)
		{
			// Replaces the month number, from 1 to 12, and clamps the day to the new month's
			// length when it is too large.
			const string __id = "withMonth.(I)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (month);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='withNano' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withNano", "(I)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime WithNano (int nanoOfSecond)
		{
			// Replaces the nanosecond with a value from 0 to 999,999,999. Values outside that
			// range raise a Java exception.
			const string __id = "withNano.(I)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (nanoOfSecond);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='withSecond' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withSecond", "(I)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime WithSecond (int second)
		{
			// Replaces the second with a value from 0 to 59. Nano is left as it was.
			const string __id = "withSecond.(I)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (second);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='withYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withYear", "(I)Lorg/threeten/bp/LocalDateTime;", "")]
		public  unsafe global::Org.Threeten.BP.LocalDateTime WithYear (int year)
		{
			// Replaces the year, keeping the month and day. A leap day becomes the 28th when the
			// new year is not a leap year.
			const string __id = "withYear.(I)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (year);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// MIN/MAX
		[global::Android.Runtime.Register ("MIN")]
		public static global::Org.Threeten.BP.LocalDateTime Min {
			// Smallest supported value. Each access reads the Java static field through JNI again
			// and wraps the local reference, because nothing is cached in this class.
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime>(_members.StaticFields.GetObjectValue ("MIN.Lorg/threeten/bp/LocalDateTime;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MAX")]
		public static global::Org.Threeten.BP.LocalDateTime Max {
			get {
				// Largest supported value, read the same way as Min. Arithmetic that would go
				// beyond it raises a Java exception.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime>(_members.StaticFields.GetObjectValue ("MAX.Lorg/threeten/bp/LocalDateTime;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDateTime']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.chrono.ChronoLocalDateTime']]"
		[global::Android.Runtime.Register ("compareTo", "(Lorg/threeten/bp/chrono/ChronoLocalDateTime;)I", "GetCompareTo_Lorg_threeten_bp_chrono_ChronoLocalDateTime_Handler")]
		public override unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// The C# parameter is typed as Java.Lang.Object, but the Java method expects a
			// ChronoLocalDateTime, so any other object fails on the Java side.
			const string __id = "compareTo.(Lorg/threeten/bp/chrono/ChronoLocalDateTime;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null other is sent as a zero handle, and Java rejects it. Unlike the other
				// members, this call goes through the virtual int invoker rather than the abstract
				// path.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// Returns a negative number, zero or a positive number as this value is earlier
				// than, equal to or later than the other value on the time line.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}
		
	}
}
