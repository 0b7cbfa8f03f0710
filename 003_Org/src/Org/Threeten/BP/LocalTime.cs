/*
 * Binds the Java LocalTime class, a time of day with no date or zone, so .NET code can call it
 * across JNI. Every member follows one path: build a key from the Java method name and its JNI
 * signature, pack any arguments into a stack buffer, and pass them to the static _members table,
 * which resolves and invokes the Java method. Static factories such as Of, Now, Parse and From go
 * through StaticMethods, and the rest call the Java object behind this wrapper through
 * InstanceMethods. A returned object reference is then wrapped as a managed object that takes over
 * the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']"
	[global::Android.Runtime.Register ("org/threeten/bp/LocalTime", DoNotGenerateAcw=true)]
	public sealed partial class LocalTime : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor, global::Java.IO.ISerializable, global::Java.Lang.IComparable, global::Org.Threeten.BP.Temporal.ITemporal, global::Org.Threeten.BP.Temporal.ITemporalAdjuster {
		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved from its class name. It is read
		/// on each access and is not stored in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same lookup table as this class, so calls made by
		/// the base resolve against org/threeten/bp/LocalTime.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this binding covers. Both come from _members, so the two always describe the same
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new Java object. transfer
		/// states whether the wrapper takes over, copies or leaves the given reference.
		/// </summary>
		internal LocalTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, shared by every instance and by the constant properties in the
		/// other part of this partial class. It pairs the JNI class name with the managed type and
		/// resolves each method or field from its name-and-signature key. It caches the resolved
		/// IDs, so repeated calls skip the JNI lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/LocalTime", typeof (LocalTime));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='adjustInto' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.Temporal']]"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			// The key joins the Java method name and its JNI signature with a dot, so same-named
			// overloads elsewhere in this class resolve to different Java methods. This method
			// returns the given temporal with its time of day replaced by this time, so a
			// date-time at 08:15 adjusted by 17:45 keeps its date and reads 17:45.
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			// stackalloc places the argument array on the stack, which is why the method is marked
			// unsafe. The buffer lives only until this call returns.
			var __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object is what exposes the JNI handle, so an ITemporal
			// implemented by a type not derived from Java.Lang.Object throws InvalidCastException
			// here. A null argument is sent as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			// The InvokeAbstract variants call through normal virtual dispatch on the Java object
			// held by this wrapper, passing the resolved method ID and the argument buffer.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef lets the new wrapper own the local reference that Java returned, so
			// no separate DeleteLocalRef call is needed.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='atDate' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.LocalDate']]"
		[Register ("atDate", "(Lorg/threeten/bp/LocalDate;)Lorg/threeten/bp/LocalDateTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalDateTime AtDate (global::Org.Threeten.BP.LocalDate date)
		{
			// Joins this time with the given date into a date-time. For example, 09:30 at some
			// date gives that date at 09:30, and this LocalTime itself does not change.
			const string __id = "atDate.(Lorg/threeten/bp/LocalDate;)Lorg/threeten/bp/LocalDateTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='atOffset' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneOffset']]"
		[Register ("atOffset", "(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime AtOffset (global::Org.Threeten.BP.ZoneOffset offset)
		{
			// Pairs this time with a UTC offset to make an OffsetTime. The hour, minute, second
			// and nano stay as they are, so only the offset is added.
			const string __id = "atOffset.(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.LocalTime']]"
		[Register ("compareTo", "(Lorg/threeten/bp/LocalTime;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// The parameter is Java.Lang.Object to satisfy Java.Lang.IComparable. The result
			// follows the Comparable contract: comparing 08:00 with 09:00 gives a negative number,
			// equal times give zero, and a later time gives a positive number.
			const string __id = "compareTo.(Lorg/threeten/bp/LocalTime;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='format' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.format.DateTimeFormatter']]"
		[Register ("format", "(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;", "")]
		public unsafe string Format (global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// Renders this time as text in the pattern of the given formatter, so the same time
			// can print as 14:05 or 2:05 PM depending on the formatter.
			const string __id = "format.(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (formatter == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetString copies the Java string into a .NET string, and TransferLocalRef makes it
			// release the local reference afterwards.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			// Static, so it goes through StaticMethods and no instance is involved. It extracts
			// the time-of-day part of any accessor, so a date-time at 14:05 yields 14:05.
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Overrides the base accessor, so every GetLong call on a LocalTime is answered by
			// Java. J in the signature is a Java long, read as Int64. The field picks the value,
			// so second-of-minute on 10:15:30 gives 30.
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='getHour' and count(parameter)=0]"
		public unsafe int Hour {
			[Register ("getHour", "()I", "GetGetHourHandler")]
			get {
				// getHour takes no arguments, so null is passed in place of an argument buffer.
				// The result is in the range 0 to 23.
				const string __id = "getHour.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='isAfter' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.LocalTime']]"
		[Register ("isAfter", "(Lorg/threeten/bp/LocalTime;)Z", "")]
		public unsafe bool IsAfter (global::Org.Threeten.BP.LocalTime other)
		{
			// Z in the signature is a Java boolean. The comparison is strict, so 10:00 is after
			// 09:59 but not after 10:00.
			const string __id = "isAfter.(Lorg/threeten/bp/LocalTime;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='isBefore' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.LocalTime']]"
		[Register ("isBefore", "(Lorg/threeten/bp/LocalTime;)Z", "")]
		public unsafe bool IsBefore (global::Org.Threeten.BP.LocalTime other)
		{
			// Also strict, so a time is never before itself. IsBefore and IsAfter are both false
			// only when the two times are equal.
			const string __id = "isBefore.(Lorg/threeten/bp/LocalTime;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Overrides the base accessor's check with Java's answer. This overload and the next
			// differ only in their keys, which select the field version or the unit version of
			// isSupported.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "")]
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Reports whether this time can be added to or subtracted in the given unit. Passing a
			// unit that answers false here to Plus or Minus fails on the Java side.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalUnit;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='getMinute' and count(parameter)=0]"
		public unsafe int Minute {
			[Register ("getMinute", "()I", "GetGetMinuteHandler")]
			get {
				// Reads the minute of the hour, in the range 0 to 59, with no arguments.
				const string __id = "getMinute.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='minus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("minus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus (long amountToSubtract, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// The declared return is ITemporal so that it matches the ITemporal member, although
			// the signature shows Java returns a LocalTime. Results wrap around midnight, so 01:00
			// minus 90 minutes gives 23:30.
			const string __id = "minus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [2];
			// The long amount is passed as a Java long (J) without narrowing, and the arguments
			// are placed in the order the signature lists them.
			__args [0] = new JniArgumentValue (amountToSubtract);
			__args [1] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAmount']]"
		[Register ("minus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus (global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
		{
			// The amount does the work. Subtracting a 90-minute duration from 10:00 gives 08:30.
			const string __id = "minus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='minusHours' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("minusHours", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime MinusHours (long hoursToSubtract)
		{
			// Wraps around midnight instead of failing, so 01:00 minus 3 hours gives 22:00.
			const string __id = "minusHours.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hoursToSubtract);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='minusMinutes' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("minusMinutes", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime MinusMinutes (long minutesToSubtract)
		{
			// Also wraps, so 00:10 minus 20 minutes gives 23:50.
			const string __id = "minusMinutes.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minutesToSubtract);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='minusNanos' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("minusNanos", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime MinusNanos (long nanosToSubtract)
		{
			// Changes only the time of day, so subtracting one nanosecond from 00:00 gives
			// 23:59:59.999999999.
			const string __id = "minusNanos.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nanosToSubtract);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='minusSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("minusSeconds", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime MinusSeconds (long secondsToSubtract)
		{
			// 00:00:05 minus 10 seconds wraps to 23:59:55.
			const string __id = "minusSeconds.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (secondsToSubtract);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='getNano' and count(parameter)=0]"
		public unsafe int Nano {
			[Register ("getNano", "()I", "GetGetNanoHandler")]
			get {
				// Nanosecond within the current second, in the range 0 to 999,999,999.
				const string __id = "getNano.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime Now ()
		{
			// No arguments, so null stands in for the buffer. The current time is read from the
			// system clock in the default time zone.
			const string __id = "now.()Lorg/threeten/bp/LocalTime;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Clock']]"
		[Register ("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime Now (global::Org.Threeten.BP.Clock clock)
		{
			// Reads the time from the given clock, so a fixed clock gives the same result on every
			// call.
			const string __id = "now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clock == null ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneId']]"
		[Register ("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime Now (global::Org.Threeten.BP.ZoneId zone)
		{
			// Uses the system clock but converts to the given zone, so the same moment can give
			// different times for different zones.
			const string __id = "now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zone == null ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='of' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("of", "(II)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime Of (int hour, int minute)
		{
			// "II" marks two Java ints. Seconds and nanoseconds are zero, and an out-of-range
			// value such as hour 24 or minute 60 is rejected on the Java side.
			const string __id = "of.(II)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (hour);
			__args [1] = new JniArgumentValue (minute);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='of' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("of", "(III)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime Of (int hour, int minute, int second)
		{
			// Adds seconds to the previous overload, so Of(9, 5, 30) is 09:05:30 with nanoseconds
			// at zero.
			const string __id = "of.(III)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (hour);
			__args [1] = new JniArgumentValue (minute);
			__args [2] = new JniArgumentValue (second);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='of' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("of", "(IIII)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime Of (int hour, int minute, int second, int nanoOfSecond)
		{
			// nanoOfSecond runs from 0 to 999,999,999, so Of(13, 5, 0, 500000000) is 13:05:00.5.
			const string __id = "of.(IIII)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (hour);
			__args [1] = new JniArgumentValue (minute);
			__args [2] = new JniArgumentValue (second);
			__args [3] = new JniArgumentValue (nanoOfSecond);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='ofNanoOfDay' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ofNanoOfDay", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime OfNanoOfDay (long nanoOfDay)
		{
			// Counts nanoseconds from midnight, so 3,600,000,000,000 is 01:00. The count needs a
			// long, because a day holds 86,400,000,000,000 nanoseconds, far beyond the int range.
			const string __id = "ofNanoOfDay.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nanoOfDay);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='ofSecondOfDay' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ofSecondOfDay", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime OfSecondOfDay (long secondOfDay)
		{
			// Counts seconds from midnight. For example, 45,296 = 12 × 3600 + 34 × 60 + 56, which
			// gives 12:34:56. It is the inverse of ToSecondOfDay for whole seconds.
			const string __id = "ofSecondOfDay.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (secondOfDay);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime Parse (global::Java.Lang.ICharSequence text)
		{
			// Without a formatter the text is read in ISO form, such as "10:15" or "10:15:30".
			// Text in any other form fails on the Java side.
			const string __id = "parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/LocalTime;";
			// Creates a new local JNI reference that this method owns and must free before it
			// returns.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether Java returns or throws, so local references do not pile up when
				// many strings are parsed in a loop.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Convenience overload for .NET strings. It wraps the text in a Java string, reuses the
		/// ICharSequence overload, and disposes the wrapper once the result is back.
		/// </summary>
		public static unsafe global::Org.Threeten.BP.LocalTime Parse (string text)
		{
			// A null text stays null, so the null check is left to the overload it calls.
			var text_java = text == null ? null : new Java.Lang.String (text);
			var __result = Parse ((Java.Lang.ICharSequence) text_java);
			if (text_java != null)
				text_java.Dispose ();
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.threeten.bp.format.DateTimeFormatter']]"
		[Register ("parse", "(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/LocalTime;", "")]
		public static unsafe global::Org.Threeten.BP.LocalTime Parse (global::Java.Lang.ICharSequence text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// Like the one-argument Parse, but the formatter decides the accepted pattern, so
			// "2:05 PM" can be read with a matching formatter.
			const string __id = "parse.(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/LocalTime;";
			// The text becomes a local reference owned here, while the formatter is passed as its
			// existing handle and is not freed.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// The formatter is second, following the signature's argument order.
				__args [1] = new JniArgumentValue (formatter == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the text reference is deleted, because the formatter's handle belongs to
				// its wrapper.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// String version of the formatter overload. The Java string is created here, so it is
		/// disposed here after the call.
		/// </summary>
		public static unsafe global::Org.Threeten.BP.LocalTime Parse (string text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			var text_java = text == null ? null : new Java.Lang.String (text);
			var __result = Parse ((Java.Lang.ICharSequence) text_java, formatter);
			if (text_java != null)
				text_java.Dispose ();
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='plus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Wraps past midnight, so 22:00 plus 3 hours gives 01:00. As with Minus, the declared
			// return is ITemporal.
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (amountToAdd);
			__args [1] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAmount']]"
		[Register ("plus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
		{
			// Adding a 90-minute duration to 10:00 gives 11:30.
			const string __id = "plus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='plusHours' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("plusHours", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime PlusHours (long hoursToAdd)
		{
			// Wraps around midnight, so 23:00 plus 2 hours gives 01:00. A large amount such as 26
			// hours acts like 2 hours.
			const string __id = "plusHours.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hoursToAdd);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='plusMinutes' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("plusMinutes", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime PlusMinutes (long minutesToAdd)
		{
			// 23:50 plus 20 minutes wraps to 00:10.
			const string __id = "plusMinutes.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minutesToAdd);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='plusNanos' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("plusNanos", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime PlusNanos (long nanosToAdd)
		{
			// Changes the sub-second part and carries into seconds and higher fields, so
			// 10:00:00.9 plus 200,000,000 nanoseconds gives 10:00:01.1.
			const string __id = "plusNanos.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nanosToAdd);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='plusSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("plusSeconds", "(J)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime PlusSeconds (long secondstoAdd)
		{
			// 23:59:50 plus 15 seconds wraps to 00:00:05.
			const string __id = "plusSeconds.(J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (secondstoAdd);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='getSecond' and count(parameter)=0]"
		public unsafe int Second {
			[Register ("getSecond", "()I", "GetGetSecondHandler")]
			get {
				// Second of the minute, in the range 0 to 59.
				const string __id = "getSecond.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='toNanoOfDay' and count(parameter)=0]"
		[Register ("toNanoOfDay", "()J", "")]
		public unsafe long ToNanoOfDay ()
		{
			// Int64 because the largest value is 86,399,999,999,999 nanoseconds, beyond the int
			// range. For example, 01:00 gives 3,600,000,000,000, which OfNanoOfDay maps back to
			// 01:00.
			const string __id = "toNanoOfDay.()J";
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='toSecondOfDay' and count(parameter)=0]"
		[Register ("toSecondOfDay", "()I", "")]
		public unsafe int ToSecondOfDay ()
		{
			// An int is enough because the largest value is 86,399 (23:59:59). Nanoseconds are
			// dropped, so 12:34:56.9 gives 45,296.
			const string __id = "toSecondOfDay.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='truncatedTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("truncatedTo", "(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime TruncatedTo (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Zeroes every field smaller than the unit, so 10:37:12 truncated to hours gives
			// 10:00:00.
			const string __id = "truncatedTo.(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='until' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.Temporal'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
		public unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Counts whole units from this time up to endExclusive and drops any partial unit. For
			// example, 10:00 until 12:30 in hours gives 2, and the result is negative when the end
			// is earlier.
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
			var __args = stackalloc JniArgumentValue [2];
			// endExclusive is placed before unit to match the Java signature. Swapping the two
			// would send the wrong object types to Java.
			__args [0] = new JniArgumentValue (endExclusive == null ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle);
			__args [1] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='with' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAdjuster']]"
		[Register ("with", "(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalAdjuster adjuster)
		{
			// The adjuster receives this time and returns the adjusted value. LocalTime is itself
			// an ITemporalAdjuster, so passing another LocalTime replaces this one whole.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adjuster == null ? IntPtr.Zero : ((global::Java.Lang.Object) adjuster).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='with' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='long']]"
		[Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue)
		{
			// Sets one field and keeps the others. Setting minute-of-hour to 45 on 10:15 gives
			// 10:45, and an out-of-range value fails on the Java side.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			__args [1] = new JniArgumentValue (newValue);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='withHour' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withHour", "(I)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime WithHour (int hour)
		{
			// Keeps the minute, second and nanosecond, so WithHour(7) on 10:15:30 gives 07:15:30.
			const string __id = "withHour.(I)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hour);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='withMinute' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withMinute", "(I)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime WithMinute (int minute)
		{
			// WithMinute(0) on 10:15:30 gives 10:00:30.
			const string __id = "withMinute.(I)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minute);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='withNano' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withNano", "(I)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime WithNano (int nanoOfSecond)
		{
			// Replaces only the nanoseconds, so WithNano(0) strips the fraction of a second.
			const string __id = "withNano.(I)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nanoOfSecond);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='LocalTime']/method[@name='withSecond' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withSecond", "(I)Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime WithSecond (int second)
		{
			// WithSecond(0) on 10:15:30 gives 10:15:00.
			const string __id = "withSecond.(I)Lorg/threeten/bp/LocalTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (second);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
