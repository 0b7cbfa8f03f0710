/*
 * Exposes the Java org.threeten.bp.LocalDate class to C# as a sealed wrapper in which every member
 * forwards across JNI, and no date arithmetic runs in managed code. All calls go through the one
 * static _members table, which binds the Java class name to this type. Instance members pass
 * `this`, so the Java object behind the wrapper does the work, while Of, Now, Parse, From and the
 * epoch and year-day factories call class-level Java methods. Arguments are packed into a
 * stack-allocated JniArgumentValue array in the order of the JNI signature. Object results return
 * as local JNI references that GetObject turns into managed wrappers, and primitive results are
 * returned as they are.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']"
	[global::Android.Runtime.Register ("org/threeten/bp/LocalDate", DoNotGenerateAcw=true)]
	public sealed class LocalDate : global::Org.Threeten.BP.Chrono.ChronoLocalDate, global::Java.IO.ISerializable {
		/// <summary>
		/// Handle of the Java class, read from the shared _members table. The `new` modifier hides
		/// the inherited member of the same name, so code that reads LocalDate.class_ref gets the
		/// LocalDate class rather than ChronoLocalDate's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base property, but the Java getter is declared with the narrower
		/// IsoChronology return type.
		/// </summary>
		public override unsafe global::Org.Threeten.BP.Chrono.Chronology Chronology {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='getChronology' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChronology", "()Lorg/threeten/bp/chrono/IsoChronology;", "GetGetChronologyHandler")]
			get {
				// The id string must spell the Java return type exactly as IsoChronology, because
				// JNI method lookup matches the whole signature and would not find getChronology
				// under a Chronology descriptor. The wrapper is therefore built as IsoChronology
				// and then returned through the wider declared type.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.IsoChronology> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getChronology.()Lorg/threeten/bp/chrono/IsoChronology;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/field[@name='MAX']"
		[Register ("MAX")]
		public static global::Org.Threeten.BP.LocalDate Max {
			get {
				// Reads the static Java field on every access rather than caching it. The text
				// after the dot is the JNI field descriptor, and the returned local reference is
				// handed to GetObject, which takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticFields.GetObjectValue ("MAX.Lorg/threeten/bp/LocalDate;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/field[@name='MIN']"
		[Register ("MIN")]
		public static global::Org.Threeten.BP.LocalDate Min {
			get {
				// Works the same way as Max, for the MIN field: it is read afresh on each access,
				// so a hot loop that compares against Min pays a JNI field read each time.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticFields.GetObjectValue ("MIN.Lorg/threeten/bp/LocalDate;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java object reference. The transfer value tells the base class whether
		/// it takes over the given reference or must make its own, and the GetObject calls in this
		/// file rely on this constructor to produce LocalDate wrappers.
		/// </summary>
		internal LocalDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single table shared by every member of the class. It pairs the JNI class name with this
		/// managed type, and it resolves each "name.(signature)" id string to a Java member when
		/// that member is first used. Renaming the class string would break every call in the file
		/// at once.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("org/threeten/bp/LocalDate", typeof (LocalDate));

		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base, so that base-class calls
		/// use the LocalDate class and not the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class compares against when deciding how to dispatch
		/// calls for this wrapper. It comes from the same _members entry as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It is the type that _members was built with,
		/// which is LocalDate itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public unsafe int DayOfMonth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='getDayOfMonth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDayOfMonth", "()I", "GetGetDayOfMonthHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getDayOfMonth.()I", this, null);
			}
		}

		public unsafe global::Org.Threeten.BP.DayOfWeek DayOfWeek {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='getDayOfWeek' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDayOfWeek", "()Lorg/threeten/bp/DayOfWeek;", "GetGetDayOfWeekHandler")]
			get {
				// DayOfWeek is a Java object rather than an int. So, unlike the int getters, the
				// result goes through GetObject, which adopts the local reference under
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDayOfWeek.()Lorg/threeten/bp/DayOfWeek;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int DayOfYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='getDayOfYear' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDayOfYear", "()I", "GetGetDayOfYearHandler")]
			get {
				// Same primitive path as DayOfMonth. The Java object computes the value on each
				// access, and nothing is cached on the managed side.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getDayOfYear.()I", this, null);
			}
		}

		public unsafe global::Org.Threeten.BP.Month Month {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='getMonth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMonth", "()Lorg/threeten/bp/Month;", "GetGetMonthHandler")]
			get {
				// Returns the Java Month object, wrapped like DayOfWeek. For the plain number,
				// MonthValue below calls getMonthValue instead.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Month> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMonth.()Lorg/threeten/bp/Month;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int MonthValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='getMonthValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMonthValue", "()I", "GetGetMonthValueHandler")]
			get {
				// Int counterpart of Month, read through its own Java getter rather than derived
				// from the Month wrapper.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMonthValue.()I", this, null);
			}
		}

		public unsafe int Year {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='getYear' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getYear.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='atStartOfDay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("atStartOfDay", "()Lorg/threeten/bp/LocalDateTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalDateTime AtStartOfDay ()
		{
			// Zero-argument call: null stands in for the argument array, and the LocalDateTime
			// that Java returns is wrapped for the caller.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod ("atStartOfDay.()Lorg/threeten/bp/LocalDateTime;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='atStartOfDay' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneId']]"
		[global::Android.Runtime.Register ("atStartOfDay", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;", "")]
		public unsafe global::Org.Threeten.BP.ZonedDateTime AtStartOfDay (global::Org.Threeten.BP.ZoneId zone)
		{
			// The id joins the Java method name to its full signature. That signature is what
			// tells this overload apart from the parameterless atStartOfDay above, which returns
			// LocalDateTime rather than ZonedDateTime.
			const string __id = "atStartOfDay.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;";
			try {
				// One slot per Java parameter. The memory is on the stack and is released when the
				// method returns, so nothing here needs freeing in the finally block.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null zone is sent as a Java null (IntPtr.Zero), and any check on it happens on
				// the Java side. A non-null zone contributes only its Handle, and the managed
				// wrapper keeps ownership of that reference.
				__args [0] = new JniArgumentValue ((object) zone == null ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
				// Instance call, so `this` supplies the receiver object. The ZonedDateTime result
				// is wrapped with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZonedDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='atTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("atTime", "(II)Lorg/threeten/bp/LocalDateTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalDateTime AtTime (int hour, int minute)
		{
			// Signature (II): two ints in, LocalDateTime out. It is one of four atTime overloads
			// that differ only in their descriptors.
			const string __id = "atTime.(II)Lorg/threeten/bp/LocalDateTime;";
			try {
				// For AtTime(9, 30), slot 0 holds 9 and slot 1 holds 30, matching the order in
				// (II). Because both are int, swapping the slots would compile and silently swap
				// hour and minute.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (hour);
				__args [1] = new JniArgumentValue (minute);
				// Range checks on hour and minute, if any, are left to the Java method. No
				// validation happens before the call.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='atTime' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("atTime", "(III)Lorg/threeten/bp/LocalDateTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalDateTime AtTime (int hour, int minute, int second)
		{
			// Signature (III) adds seconds as a third int.
			const string __id = "atTime.(III)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slots follow the parameter order: hour in 0, minute in 1, second in 2. For
				// AtTime(9, 30, 15), the array is 9, 30, 15.
				__args [0] = new JniArgumentValue (hour);
				__args [1] = new JniArgumentValue (minute);
				__args [2] = new JniArgumentValue (second);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='atTime' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("atTime", "(IIII)Lorg/threeten/bp/LocalDateTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalDateTime AtTime (int hour, int minute, int second, int nanoOfSecond)
		{
			// Signature (IIII): the fourth value is the nanosecond field, still a 32-bit int.
			const string __id = "atTime.(IIII)Lorg/threeten/bp/LocalDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (hour);
				__args [1] = new JniArgumentValue (minute);
				__args [2] = new JniArgumentValue (second);
				// nanoOfSecond goes last, in slot 3. For AtTime(9, 30, 15, 500), the Java method
				// receives 9, 30, 15, 500 in that order.
				__args [3] = new JniArgumentValue (nanoOfSecond);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='atTime' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.OffsetTime']]"
		[global::Android.Runtime.Register ("atTime", "(Lorg/threeten/bp/OffsetTime;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime AtTime (global::Org.Threeten.BP.OffsetTime time)
		{
			// This overload takes an OffsetTime object, and its signature returns OffsetDateTime
			// rather than LocalDateTime.
			const string __id = "atTime.(Lorg/threeten/bp/OffsetTime;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null time becomes a Java null. Otherwise only the wrapper's handle is passed,
				// so the caller's OffsetTime stays owned by its own wrapper.
				__args [0] = new JniArgumentValue ((object) time == null ? IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[global::Android.Runtime.Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			// Static factory: it is invoked through StaticMethods with no receiver, unlike the
			// instance calls that pass `this`.
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// temporal is typed as an interface, and the cast to Java.Lang.Object means a
				// non-null implementation must derive from that class, otherwise the cast throws
				// InvalidCastException before any JNI call is made.
				__args [0] = new JniArgumentValue ((object) temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				// The static call returns a local reference, which GetObject wraps as LocalDate
				// and takes over.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[global::Android.Runtime.Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// The J return code means a 64-bit long, so the result is read with the Int64 invoker
			// and needs no wrapping.
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The field argument follows the same null-to-IntPtr.Zero rule as the other
				// reference parameters, and the cast to Java.Lang.Object applies to non-null
				// values.
				__args [0] = new JniArgumentValue ((object) field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='lengthOfMonth' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lengthOfMonth", "()I", "")]
		public override unsafe int LengthOfMonth ()
		{
			const string __id = "lengthOfMonth.()I";
			try {
				// Overrides the base member. The value comes straight back as an int from Java,
				// with no arguments.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='minusDays' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusDays", "(J)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate MinusDays (long daysToSubtract)
		{
			// (J) marks one 64-bit long parameter, so the count keeps its full long range across
			// JNI.
			const string __id = "minusDays.(J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For MinusDays(10), slot 0 holds 10L. The Java method returns a LocalDate, and
				// this wrapper's own handle is untouched by the call.
				__args [0] = new JniArgumentValue (daysToSubtract);
				// The returned LocalDate is whatever object Java hands back, wrapped through
				// GetObject, so callers should use the return value rather than this instance.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='minusMonths' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusMonths", "(J)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate MinusMonths (long monthsToSubtract)
		{
			// Same shape as MinusDays, except the long is a month count sent to minusMonths.
			const string __id = "minusMonths.(J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (monthsToSubtract);
				// How a month step lands on a shorter month is decided by the Java method, and
				// this wrapper forwards the raw count.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='minusWeeks' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusWeeks", "(J)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate MinusWeeks (long weeksToSubtract)
		{
			// Weeks are forwarded as their own long count to minusWeeks, not converted to days on
			// the managed side.
			const string __id = "minusWeeks.(J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (weeksToSubtract);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='minusYears' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("minusYears", "(J)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate MinusYears (long yearsToSubtract)
		{
			// Year count goes to minusYears as a long. It is not narrowed to int even though Year
			// itself is an int.
			const string __id = "minusYears.(J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (yearsToSubtract);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='now' and count(parameter)=0]"
		[global::Android.Runtime.Register ("now", "()Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate Now ()
		{
			// Parameterless static call. Which clock and zone supply "now" is decided entirely on
			// the Java side.
			const string __id = "now.()Lorg/threeten/bp/LocalDate;";
			try {
				// null for the argument array matches the empty ()...; signature.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Clock']]"
		[global::Android.Runtime.Register ("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate Now (global::Org.Threeten.BP.Clock clock)
		{
			// Overload keyed by the Clock descriptor, which lets a caller supply the time source
			// instead of leaving it to the Java default.
			const string __id = "now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null clock is passed on as a Java null, with no managed check.
				__args [0] = new JniArgumentValue ((object) clock == null ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneId']]"
		[global::Android.Runtime.Register ("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate Now (global::Org.Threeten.BP.ZoneId zone)
		{
			// Same static call shape as the Clock overload, but the descriptor selects the Java
			// now(ZoneId) method.
			const string __id = "now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// zone's handle is only borrowed for the call, and the caller's ZoneId wrapper
				// keeps owning it.
				__args [0] = new JniArgumentValue ((object) zone == null ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='of' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("of", "(III)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate Of (int year, int month, int dayOfMonth)
		{
			// Signature (III): year, month number and day, all as ints.
			const string __id = "of.(III)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slots 0 to 2 hold year, month and dayOfMonth in that order. Because they are all
				// ints, a swapped month and day would still compile and reach Java unchanged.
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				// Whether the three numbers form a valid date is checked, if at all, by the Java
				// factory. No managed validation runs first.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='of' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.threeten.bp.Month'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("of", "(ILorg/threeten/bp/Month;I)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate Of (int year, global::Org.Threeten.BP.Month month, int dayOfMonth)
		{
			// Mixed descriptor: an int, then a Month object, then an int.
			const string __id = "of.(ILorg/threeten/bp/Month;I)Lorg/threeten/bp/LocalDate;";
			try {
				// JniArgumentValue can carry either a primitive or a reference, so one array holds
				// all three in the (ILorg/threeten/bp/Month;I) order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				// The month object sits between two ints, and a null Month still occupies slot 1
				// as IntPtr.Zero so the day stays in slot 2.
				__args [1] = new JniArgumentValue ((object) month == null ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
				__args [2] = new JniArgumentValue (dayOfMonth);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='ofEpochDay' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("ofEpochDay", "(J)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate OfEpochDay (long epochDay)
		{
			// Single long parameter, read by Java as a day count.
			const string __id = "ofEpochDay.(J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For OfEpochDay(0), slot 0 holds 0L. The value keeps its full 64-bit range across
				// the call.
				__args [0] = new JniArgumentValue (epochDay);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='ofYearDay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("ofYearDay", "(II)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate OfYearDay (int year, int dayOfYear)
		{
			// Signature (II): a year plus a day number within that year.
			const string __id = "ofYearDay.(II)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (year);
				// dayOfYear goes in slot 1 after year. Its accepted range is enforced by Java, not
				// here.
				__args [1] = new JniArgumentValue (dayOfYear);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate Parse (global::Java.Lang.ICharSequence text)
		{
			// Creates a new local JNI reference for the text that this method owns. It is made
			// before the try, so the finally block only runs once a handle actually exists.
			var native_text = CharSequence.ToLocalJniHandle (text);

			const string __id = "parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				// The result is kept in __rm so that it is wrapped before the finally block
				// releases the argument reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the text's local reference in finally frees it whether Java returns or
				// throws. It must come after the call because Java reads the text during it, and
				// without it repeated parses on one thread would pile up local references.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
		/// <summary>
		/// Convenience overload for .NET strings. It copies the text into a Java.Lang.String, which
		/// the using block disposes once parsing returns, while a null string is passed on as a
		/// null char sequence.
		/// </summary>
		public static global::Org.Threeten.BP.LocalDate Parse (string text)
		{
			using (var text_jls = text == null ? null : new global::Java.Lang.String (text)) {
				// The cast routes the call to the ICharSequence overload above, which does the JNI
				// work and reference cleanup.
				return Parse ((global::Java.Lang.ICharSequence) text_jls);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.threeten.bp.format.DateTimeFormatter']]"
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/LocalDate;", "")]
		public static unsafe global::Org.Threeten.BP.LocalDate Parse (global::Java.Lang.ICharSequence text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// Same local-reference handling as the one-argument Parse: the text handle is owned
			// here and freed in finally.
			var native_text = CharSequence.ToLocalJniHandle (text);

			// The descriptor adds a DateTimeFormatter after the text, so the Java side parses with
			// that format rather than its default one.
			const string __id = "parse.(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// A null formatter is sent as a Java null, and only the text reference is created
				// and deleted by this method.
				__args [1] = new JniArgumentValue ((object) formatter == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only native_text is deleted here. The formatter's handle belongs to its managed
				// wrapper and must not be released by this method.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
		/// <summary>
		/// String counterpart of the formatter overload. The temporary Java.Lang.String lives only
		/// for the duration of the call.
		/// </summary>
		public static global::Org.Threeten.BP.LocalDate Parse (string text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			using (var text_jls = text == null ? null : new global::Java.Lang.String (text)) {
				return Parse ((global::Java.Lang.ICharSequence) text_jls, formatter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='plus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalDate;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// The Java method returns LocalDate, as the descriptor shows, but the override must
			// declare ITemporal to match the base. The wrapper is built as LocalDate, so callers
			// can cast the result back.
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (amountToAdd);
				// The unit goes in slot 1 after the long amount, following the
				// (JLorg/threeten/bp/temporal/TemporalUnit;) order.
				__args [1] = new JniArgumentValue ((object) unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='plusDays' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusDays", "(J)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate PlusDays (long daysToAdd)
		{
			// Day count sent as a long to plusDays.
			const string __id = "plusDays.(J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For PlusDays(1), slot 0 holds 1L, and the resulting LocalDate is a separate
				// wrapper from this one.
				__args [0] = new JniArgumentValue (daysToAdd);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='plusMonths' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusMonths", "(J)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate PlusMonths (long monthsToAdd)
		{
			// Same forwarding shape as PlusDays, for a month count.
			const string __id = "plusMonths.(J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (monthsToAdd);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='plusWeeks' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusWeeks", "(J)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate PlusWeeks (long weeksToAdd)
		{
			// Weeks are forwarded unchanged as a long to plusWeeks.
			const string __id = "plusWeeks.(J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (weeksToAdd);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='plusYears' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("plusYears", "(J)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate PlusYears (long yearsToAdd)
		{
			// Year count goes to plusYears as a long.
			const string __id = "plusYears.(J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the other plus and minus calls, any overflow or range error is raised by
				// Java and surfaces through the JNI invoker, not from managed arithmetic.
				__args [0] = new JniArgumentValue (yearsToAdd);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='until' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.chrono.ChronoLocalDate']]"
		[global::Android.Runtime.Register ("until", "(Lorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/Period;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.ChronoPeriod Until (global::Org.Threeten.BP.Chrono.ChronoLocalDate endDate)
		{
			// The Java method returns Period, while the override is declared as ChronoPeriod. The
			// wrapper is made as Period, so a caller can cast to it.
			const string __id = "until.(Lorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/Period;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// endDate is passed by handle, and a null end date reaches Java as null.
				__args [0] = new JniArgumentValue ((object) endDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) endDate).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Period> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='until' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.Temporal'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
		public override unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Two-argument until returns a long count in the given unit rather than a Period
			// object.
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the end temporal and slot 1 the unit. Both casts to
				// Java.Lang.Object require non-null implementations to derive from that class.
				__args [0] = new JniArgumentValue ((object) endExclusive == null ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle);
				__args [1] = new JniArgumentValue ((object) unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// The J return code means a 64-bit long, so the count is returned directly with
				// nothing to wrap.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='with' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/LocalDate;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue)
		{
			// Like Plus, the declared return is ITemporal only to satisfy the base member, and the
			// Java method itself returns LocalDate.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The field comes first and the new long value second, matching
				// (Lorg/threeten/bp/temporal/TemporalField;J).
				__args [0] = new JniArgumentValue ((object) field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				__args [1] = new JniArgumentValue (newValue);
				// The result is wrapped as LocalDate. Whether a given field and value are accepted
				// is decided by Java.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='withDayOfMonth' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withDayOfMonth", "(I)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate WithDayOfMonth (int dayOfMonth)
		{
			// Single int parameter. The receiver's other fields are handled by the Java method.
			const string __id = "withDayOfMonth.(I)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For WithDayOfMonth(1), slot 0 holds 1, and the returned wrapper refers to
				// whatever date Java produces.
				__args [0] = new JniArgumentValue (dayOfMonth);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='withDayOfYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withDayOfYear", "(I)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate WithDayOfYear (int dayOfYear)
		{
			// Same single-int pattern, for the day within the year.
			const string __id = "withDayOfYear.(I)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dayOfYear);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='withMonth' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withMonth", "(I)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate WithMonth (int month)
		{
			// The month is passed as an int here, unlike the Of overload that accepts a Month
			// object.
			const string __id = "withMonth.(I)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (month);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='withYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("withYear", "(I)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate WithYear (int year)
		{
			// The year goes in as an int, matching the width of the Year getter.
			const string __id = "withYear.(I)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (year);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalDate']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.chrono.ChronoLocalDate']]"
		[global::Android.Runtime.Register ("compareTo", "(Lorg/threeten/bp/chrono/ChronoLocalDate;)I", "GetCompareTo_Lorg_threeten_bp_chrono_ChronoLocalDate_Handler")]
		public override unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// Java's compareTo takes a ChronoLocalDate while the managed parameter is the wider
			// Java.Lang.Object, so the caller must pass a Java-side ChronoLocalDate for the call
			// to be valid.
			const string __id = "compareTo.(Lorg/threeten/bp/chrono/ChronoLocalDate;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null other is sent as a Java null, and handling it is left to the Java method.
				__args [0] = new JniArgumentValue ((object) other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// Unlike the other instance calls, this goes through InvokeVirtualInt32Method, and
				// its Register attribute names a connector handler rather than an empty string.
				// The int follows the usual compareTo sign convention: negative, zero or positive.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

	}
}
