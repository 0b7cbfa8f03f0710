using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP
{
	/// <summary>
	/// <para>A time with an offset from UTC/Greenwich in the ISO-8601 calendar system, such as <c>10:15:30+01:00</c>.</para>
	/// </summary>
	/// <java-name>
	/// org/threeten/bp/OffsetTime
	/// </java-name>
	[global::Android.Runtime.Register("org/threeten/bp/OffsetTime", DoNotGenerateAcw = true)]
	public sealed partial class OffsetTime : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor, global::Java.IO.ISerializable, global::Java.Lang.IComparable, global::Org.Threeten.BP.Temporal.ITemporal, global::Org.Threeten.BP.Temporal.ITemporalAccessor, global::Org.Threeten.BP.Temporal.ITemporalAdjuster
	{
		/// <summary>
		/// There is one member table per Java class. It holds the class reference and resolves
		/// method and field ids from the id strings used below, reusing them on later calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/OffsetTime", typeof (OffsetTime));
		/// <summary>
		/// This hides the base class's class_ref so that code in this type gets the OffsetTime
		/// class handle, not the base type's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>A constant for the maximum <c> OffsetTime</c>. </para>
		/// </summary>
		[global::Android.Runtime.Register ("MAX")]
		public static global::Org.Threeten.BP.OffsetTime Max {
			get {
				// The key has the form "FIELD.descriptor" and must match the Java field name and
				// its JNI type signature exactly. The lookup happens only when the property is
				// read, so a mismatch fails then, not at build time. Each read fetches the field
				// again and makes a new wrapper, and nothing is cached here.
				global::Java.Interop.JniObjectReference o = _members.StaticFields.GetObjectValue ("MAX.Lorg/threeten/bp/OffsetTime;");
				// TransferLocalRef hands the local reference to the new wrapper, which owns and
				// releases it, so the reference must not be used or deleted after this line. A
				// null field value gives a zero handle and therefore a null result.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>A constant for the minimum <c> OffsetTime</c>, time=00:00, offset=+18:00. </para>
		/// </summary>
		[global::Android.Runtime.Register ("MIN")]
		public static global::Org.Threeten.BP.OffsetTime Min {
			get {
				// Min is 00:00 at +18:00. Subtracting the offset gives 00:00 − 18:00, which is
				// 06:00 UTC on the previous day.
				global::Java.Interop.JniObjectReference o = _members.StaticFields.GetObjectValue ("MIN.Lorg/threeten/bp/OffsetTime;");
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  int </java-name>
		/// <summary>
		/// <para>Gets the hour-of-day field.</para>
		/// </summary>
		/// <returns>
		/// <para>the hour-of-day, from 0 to 23 </para>
		/// </returns>
		public unsafe int Hour {
			[global::Android.Runtime.Register ("getHour", "()I", "GetGetHourHandler")]
			get {
				// The id has the form "javaName.(parameter types)return type" in JNI signature
				// form, where "()I" means no arguments and an int result. It must match the Java
				// method exactly or the lookup fails the first time the property is read.
				const string __id = "getHour.()I";
				// The call dispatches on the Java object, so the Java class's own getHour
				// implementation runs. The null argument list matches the "()I" signature, which
				// takes no arguments.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <java-name>
		///  int </java-name>
		/// <summary>
		/// <para>Gets the minute-of-hour field.</para>
		/// </summary>
		/// <returns>
		/// <para>the minute-of-hour, from 0 to 59 </para>
		/// </returns>
		public unsafe int Minute {
			[global::Android.Runtime.Register ("getMinute", "()I", "GetGetMinuteHandler")]
			get {
				const string __id = "getMinute.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <java-name>
		///  int </java-name>
		/// <summary>
		/// <para>Gets the nano-of-second field.</para>
		/// </summary>
		/// <returns>
		/// <para>the nano-of-second, from 0 to 999,999,999 </para>
		/// </returns>
		public unsafe int Nano {
			[global::Android.Runtime.Register ("getNano", "()I", "GetGetNanoHandler")]
			get {
				const string __id = "getNano.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <java-name>
		///  ZoneOffset </java-name>
		/// <summary>
		/// <para>Gets the zone offset, such as '+01:00'.</para>
		/// </summary>
		/// <returns>
		/// <para>the zone offset, not null</para>
		/// </returns>
		public unsafe global::Org.Threeten.BP.ZoneOffset Offset {
			[global::Android.Runtime.Register ("getOffset", "()Lorg/threeten/bp/ZoneOffset;", "GetGetOffsetHandler")]
			get {
				const string __id = "getOffset.()Lorg/threeten/bp/ZoneOffset;";
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Each read makes a Java call and wraps a fresh local reference, so hold on to the
				// result when it is needed repeatedly.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///  int </java-name>
		/// <summary>
		/// <para>Gets the second-of-minute field.</para>
		/// </summary>
		/// <returns>
		/// <para>the second-of-minute, from 0 to 59 </para>
		/// </returns>
		public unsafe int Second {
			[global::Android.Runtime.Register ("getSecond", "()I", "GetGetSecondHandler")]
			get {
				const string __id = "getSecond.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <java-name>
		///  Temporal </java-name>
		/// <summary>
		/// <para>Adjusts the specified temporal object to have the same offset and time as this object. </para><para>This returns a temporal object of the same observable type as the input with the offset and time changed to be the same as this. </para><para>The adjustment is equivalent to using <c> Temporal.with(TemporalField, long)</c> twice, passing <c> ChronoField#OFFSET_SECONDS</c> and <c> ChronoField#NANO_OF_DAY</c> as the fields.</para>
		/// </summary>
		/// <returns>
		/// <para>an adjusted temporal object with the native type of the input, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";

			// The argument block lives on the stack for this call only. Its length must equal the
			// number of parameters in the signature held by __id, and each slot must hold the JNI
			// type that the signature names at that position.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes a zero handle, which Java receives as null, and the Java
			// method then decides whether to throw. A non-null temporal must be a Java.Lang.Object
			// subclass, because this cast throws InvalidCastException for any other implementation
			// of the interface.
			__args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetDateTime </java-name>
		/// <summary>
		/// <para>Combines this time with a date to create an <c> OffsetDateTime</c>.</para>
		/// </summary>
		/// <returns>
		/// <para>the offset date-time formed from this time and the specified date, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("atDate", "(Lorg/threeten/bp/LocalDate;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime AtDate (global::Org.Threeten.BP.LocalDate date)
		{
			const string __id = "atDate.(Lorg/threeten/bp/LocalDate;)Lorg/threeten/bp/OffsetDateTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Casting to object makes this a plain reference check that ignores any == overload on
			// the parameter type.
			__args [0] = new JniArgumentValue ((object) date == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) date).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  int </java-name>
		/// <summary>
		/// <para>Compares this {<see cref="Org.Threeten.BP.OffsetTime" />} to another time, such that the that offsets and instants which may occur on the same day are correctly ordered. </para><para>The comparison is "consistent with equals", as defined by  <c> Comparable</c>. </para><para>The comparison first compares the underlying local time using <see cref="Org.Threeten.BP.LocalTime#compareTo(Org.Threeten.BP.LocalTime)" />. If that is equal, then it compares the offset. This is a comparison that is not consistent with <see cref="Org.Threeten.BP.OffsetTime#equals(java.lang.Object)" /> and <see cref="Org.Threeten.BP.OffsetTime#isEqual(java.time.OffsetTime)" />. Two different times may be considered 'equal' if they represent the same instant. </para><para>To compare the underlying local time of two {<see cref="Org.Threeten.BP.OffsetTime" />) instances, use  <c> LocalTime#compareTo</c>. To compare the instant of two {<see cref="Org.Threeten.BP.OffsetTime" />) instances, use  <c> #toEpochNano</c> . </para></summary>
		/// <param name="other">the other time to compare to, not null </param>
		/// <returns>
		/// <para>the comparator value, negative if less, postitive if greater </para>
		/// </returns>
		[global::Android.Runtime.Register ("compareTo", "(Lorg/threeten/bp/OffsetTime;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			const string __id = "compareTo.(Lorg/threeten/bp/OffsetTime;)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Java method's parameter type is OffsetTime, so other must wrap a Java OffsetTime
			// even though the managed parameter accepts any Java object.
			__args [0] = new JniArgumentValue ((object) other == null ? IntPtr.Zero : other.Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		/// <java-name>
		///  String </java-name>
		/// <summary>
		/// <para>param formatter - the formatter to use, not null  return the formatted time string, not null </para>
		/// </summary>
		[global::Android.Runtime.Register ("format", "(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;", "")]
		public unsafe string Format (global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			const string __id = "format.(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) formatter == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) formatter).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetString copies the Java string into a managed string and, with TransferLocalRef,
			// releases the local reference. A null Java result becomes a null string.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Obtains an instance of <c> OffsetTime</c> from a temporal object.</para>
		/// </summary>
		/// <returns>
		/// <para>the offset time, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/OffsetTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetTime From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  long </java-name>
		/// <summary>
		/// <para>Gets the value of the specified field from this time as a <c> long</c>. </para><para>This queries this time for the value for the specified field. The returned value may be outside the valid range of values for the field. If this time has an unsupported field, then an <c> UnsupportedTemporalTypeException</c> is thrown.</para></summary>
		/// <param name="field">the field to get, not null </param>
		/// <returns>
		/// <para>the value for the field </para>
		/// </returns>
		[global::Android.Runtime.Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			// This overrides the base accessor so the value comes from the Java object. A field
			// the Java side does not support causes a throw there instead of returning a default.
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		/// <java-name>
		///  boolean </java-name>
		/// <summary>
		/// <para>Is this {<see cref="Org.Threeten.BP.OffsetTime" />} after the specified time.</para></summary>
		/// <param name="other">the other time to compare to, not null </param>
		/// <returns>
		/// <para>true if this is after the specified time </para>
		/// </returns>
		[global::Android.Runtime.Register ("isAfter", "(Lorg/threeten/bp/OffsetTime;)Z", "")]
		public unsafe bool IsAfter (global::Org.Threeten.BP.OffsetTime other)
		{
			const string __id = "isAfter.(Lorg/threeten/bp/OffsetTime;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) other == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) other).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		/// <java-name>
		///  boolean </java-name>
		/// <summary>
		/// <para>Is this {<see cref="Org.Threeten.BP.OffsetTime" />} before the specified time.</para></summary>
		/// <param name="other">the other time to compare to, not null </param>
		/// <returns>
		/// <para>true if this point is before the specified time </para>
		/// </returns>
		[global::Android.Runtime.Register ("isBefore", "(Lorg/threeten/bp/OffsetTime;)Z", "")]
		public unsafe bool IsBefore (global::Org.Threeten.BP.OffsetTime other)
		{
			const string __id = "isBefore.(Lorg/threeten/bp/OffsetTime;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) other == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) other).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		/// <java-name>
		///  boolean </java-name>
		/// <summary>
		/// <para>Is this {<see cref="Org.Threeten.BP.OffsetTime" />} equal to the specified time.</para><para>This method checks if the two time-lines are the same. Any differences in the offset are ignored. Two times that represent the same instant will be  <c>equal</c>. </para><para>This method differs from the comparison in <see cref="Org.Threeten.BP.OffsetTime#compareTo(Org.Threeten.BP.OffsetTime)" /> in that it only compares the underlying instant.</para></summary>
		/// <param name="other">the other time to compare to, not null </param>
		/// <returns>
		/// <para>true if the instant equals the instant of the specified time </para>
		/// </returns>
		[global::Android.Runtime.Register ("isEqual", "(Lorg/threeten/bp/OffsetTime;)Z", "")]
		public unsafe bool IsEqual (global::Org.Threeten.BP.OffsetTime other)
		{
			// Worked example: 10:30+02:00 and 11:30+03:00 are both 08:30 UTC, so IsEqual returns
			// true even though their hour and offset fields differ.
			const string __id = "isEqual.(Lorg/threeten/bp/OffsetTime;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) other == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) other).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		/// <java-name>
		///  boolean </java-name>
		/// <summary>
		/// <para>Checks if the specified field is supported. </para><para>This checks if the specified field can be queried on this time. If false, then calling the  <c> TemporalAccessor#range(java.time.TemporalField)</c> range methods and <c> #get(java.time.TemporalField)</c> get methods will throw an exception. </para><para>If the field is a {<see cref="Org.Threeten.BP.Temporal.ChronoField" />} then the query is implemented here. The supported fields are: <list><item><c> NANO_OF_SECOND</c></item><item><c> NANO_OF_DAY</c></item><item><c> MICRO_OF_SECOND</c></item><item><c> MICRO_OF_DAY</c></item><item><c> MILLI_OF_SECOND</c></item><item><c> MILLI_OF_DAY</c></item><item><c> SECOND_OF_MINUTE</c></item><item><c> SECOND_OF_DAY</c></item><item><c> MINUTE_OF_HOUR</c></item><item><c> MINUTE_OF_DAY</c></item><item><c> HOUR_OF_AMPM</c></item><item><c> CLOCK_HOUR_OF_AMPM</c></item><item><c> HOUR_OF_DAY</c></item><item><c> CLOCK_HOUR_OF_DAY</c></item><item><c> AMPM_OF_DAY</c></item><item><c> OFFSET_SECONDS</c></item></list> All other <c> ChronoField</c> instances will return false. </para><para>If the field is not a <c> ChronoField</c>, then the result of this method is obtained by invoking <c> TemporalField.isSupportedBy(Org.Threeten.BP.Temporal.TemporalAccessor)</c> passing <c> this</c> as the argument. Whether the field is supported is determined by the field.</para></summary>
		/// <param name="field">the field to check, null returns false </param>
		/// <returns>
		/// <para>true if the field is supported on this time, false if not </para>
		/// </returns>
		[global::Android.Runtime.Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		/// <java-name>
		///  boolean </java-name>
		/// <summary>
		/// <para>Checks if the specified unit is supported. </para><para>This checks if the specified unit can be added to, or subtracted from, this offset-time. If false, then calling the  <c> #plus(long,java.time.temporal.TemporalUnit)</c> and <c> #minus(long,java.time.temporal.TemporalUnit) minus</c> methods will throw an exception. </para><para>If the unit is a {<see cref="Org.Threeten.BP.Temporal.ChronoUnit" />} then the query is implemented here. The supported units are: <list><item><c> NANOS</c></item><item><c> MICROS</c></item><item><c> MILLIS</c></item><item><c> SECONDS</c></item><item><c> MINUTES</c></item><item><c> HOURS</c></item><item><c> HALF_DAYS</c></item></list> All other <c> ChronoUnit</c> instances will return false. </para><para>If the unit is not a <c> ChronoUnit</c>, then the result of this method is obtained by invoking <c> TemporalUnit.isSupportedBy(Temporal)</c> passing <c> this</c> as the argument. Whether the unit is supported is determined by the unit.</para></summary>
		/// <param name="unit">the unit to check, null returns false </param>
		/// <returns>
		/// <para>true if the unit can be added/subtracted, false if not </para>
		/// </returns>
		[global::Android.Runtime.Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "")]
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalUnit;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified amount subtracted. </para><para>This method subtracts the specified amount from the specified unit. This is equivalent to calling <c> #plus(long,java.time.temporal.TemporalUnit)</c> with the amount negated. </para><para>This instance is immutable and unaffected by this method call.</para></summary>
		/// <param name="amountToSubtract">the amount of the unit to subtract from the result, may be negative </param>
		/// <param name="unit">the unit of the amount to subtract, not null </param>
		/// <returns>
		/// <para>an offset time based on this time with the subtraction made, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("minus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus (long amountToSubtract, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			const string __id = "minus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetTime;";

			// The Java method returns an OffsetTime, but the managed return type here is
			// ITemporal, so callers that need OffsetTime members must cast the result. The amount
			// is passed as a 64-bit value and may be negative.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (amountToSubtract);
			__args [1] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  Temporal </java-name>
		/// <summary>
		/// <para>Returns a copy of this time with the specified amount subtracted.</para>
		/// </summary>
		/// <returns>
		/// <para>an offset time based on this time with the subtraction made, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("minus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus (global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
		{
			const string __id = "minus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified number of hours subtracted. </para><para>This instance is immutable and unaffected by this method call.</para></summary>
		/// <param name="hours">the hours to subtract, may be negative </param>
		/// <returns>
		/// <para>an offset time based on this time with the hours subtracted, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("minusHours", "(J)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime MinusHours (long hours)
		{
			const string __id = "minusHours.(J)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hours);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified number of minutes subtracted. </para><para>This instance is immutable and unaffected by this method call.</para></summary>
		/// <param name="minutes">the minutes to subtract, may be negative </param>
		/// <returns>
		/// <para>an offset time based on this time with the minutes subtracted, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("minusMinutes", "(J)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime MinusMinutes (long minutes)
		{
			const string __id = "minusMinutes.(J)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minutes);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified number of nanoseconds subtracted. </para><para>This instance is immutable and unaffected by this method call.</para></summary>
		/// <param name="nanos">the nanos to subtract, may be negative </param>
		/// <returns>
		/// <para>an offset time based on this time with the nanoseconds subtracted, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("minusNanos", "(J)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime MinusNanos (long nanos)
		{
			const string __id = "minusNanos.(J)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nanos);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified number of seconds subtracted. </para><para>This instance is immutable and unaffected by this method call.</para></summary>
		/// <param name="seconds">the seconds to subtract, may be negative </param>
		/// <returns>
		/// <para>an offset time based on this time with the seconds subtracted, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("minusSeconds", "(J)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime MinusSeconds (long seconds)
		{
			const string __id = "minusSeconds.(J)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (seconds);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Obtains the current time from the system clock in the default time-zone. </para><para>This will query the <see cref="Org.Threeten.BP.Clock#systemDefaultZone()" /> system clock in the default time-zone to obtain the current time. The offset will be calculated from the time-zone in the clock.</para></summary>
		/// <returns>
		/// <para>the current time using the system clock and default time-zone, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("now", "()Lorg/threeten/bp/OffsetTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetTime Now ()
		{
			const string __id = "now.()Lorg/threeten/bp/OffsetTime;";
			// A null argument list selects the no-argument Java overload. The result depends on
			// the system clock and default zone at the moment of the call, so two calls may differ
			// in both time and offset.
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		[global::Android.Runtime.Register ("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/OffsetTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetTime Now (global::Org.Threeten.BP.Clock clock)
		{
			const string __id = "now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passing a fixed Clock makes the result repeatable. A null clock is forwarded to Java
			// as null.
			__args [0] = new JniArgumentValue (clock == null ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>param zone the zone ID to use, not null  return the current time, not null  <para>Obtains the current time from the system clock in the specified time-zone. </para><para>This will query the <see cref="Org.Threeten.BP.Clock#system(java.time.ZoneId)" /> system clock to obtain the current time. Specifying the time-zone avoids dependence on the default time-zone. The offset will be calculated from the specified time-zone.</para></para></summary>
		/// <returns>
		/// <para>the current time using the system clock, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/OffsetTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetTime Now (global::Org.Threeten.BP.ZoneId zone)
		{
			const string __id = "now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zone == null ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Obtains an instance of <c> OffsetTime</c> from an hour, minute, second and nanosecond. <para>This creates an offset time with the four specified fields. This method exists primarily for writing test cases. Non test-code will typically use other methods to create an offset time.</para></para></summary>
		/// <returns>
		/// <para>the offset time, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("of", "(IIIILorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetTime Of (int hour, int minute, int second, int nanoOfSecond, global::Org.Threeten.BP.ZoneOffset offset)
		{
			const string __id = "of.(IIIILorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;";

			// The slot order must follow the signature "(IIIILorg/threeten/bp/ZoneOffset;)": hour,
			// minute, second and nano as ints, then the offset handle. Swapping two int slots
			// still compiles and still matches the signature, so that mistake would show up only
			// as wrong values or a Java range error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (hour);
			__args [1] = new JniArgumentValue (minute);
			__args [2] = new JniArgumentValue (second);
			__args [3] = new JniArgumentValue (nanoOfSecond);
			__args [4] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Obtains an instance of <c> OffsetTime</c> from a local time and an offset. <para>This creates an offset time with the specified local time and offset.</para></para></summary>
		/// <returns>
		/// <para>the offset time, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("of", "(Lorg/threeten/bp/LocalTime;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetTime Of (global::Org.Threeten.BP.LocalTime time, global::Org.Threeten.BP.ZoneOffset offset)
		{
			const string __id = "of.(Lorg/threeten/bp/LocalTime;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (time == null ? IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
			__args [1] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>param instant the instant to use, not null  param zone the zone ID to use, not null  <para>Obtains an instance of <c> OffsetTime</c> from an <c> Instant</c> and zone ID. <para>This creates an offset time with the same instant as that specified. Finding the offset from UTC/Greenwich is simple as there is only one valid offset for each instant.</para></para></para></summary>
		/// <returns>
		/// <para>the offset time, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("ofInstant", "(Lorg/threeten/bp/Instant;Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/OffsetTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetTime OfInstant (global::Org.Threeten.BP.Instant instant, global::Org.Threeten.BP.ZoneId zone)
		{
			const string __id = "ofInstant.(Lorg/threeten/bp/Instant;Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (instant == null ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
			__args [1] = new JniArgumentValue (zone == null ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>param text the text to parse such as '10:15:30+01:00', not null  return the parsed local time, not null  <para>Obtains an instance of <c> OffsetTime</c> from a text string such as <c> 10:15:30+01:00</c>. <para>The string must represent a valid time and is parsed using <see cref="Org.Threeten.BP.Format.DateTimeFormatter#ISO_OFFSET_TIME" />.</para></para></para></summary>
		/// <returns>
		/// <para>the parsed local time, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/OffsetTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetTime Parse (global::Java.Lang.ICharSequence text)
		{
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/OffsetTime;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The handle from ToLocalJniHandle is a JNI local reference owned by this method.
				// It is deleted here whether the Java call returns or throws, so no call leaves a
				// local reference behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <java-name>
		///  OffsetTime </java-name>
		public static global::Org.Threeten.BP.OffsetTime Parse (string text)
		{
			// A temporary Java string wraps the managed text for the length of the call. A null
			// text stays null and is forwarded to Java as null.
			global::Java.Lang.String jls_text = text == null ? null : new  global::Java.Lang.String (text);
			var __rsval = Parse ((global::Java.Lang.ICharSequence)jls_text);
			// Disposing here releases the temporary's Java reference at once instead of at
			// finalization. The parsed result was already wrapped in its own peer before this
			// point.
			if (((global::Java.Lang.Object)jls_text) != null)
				((global::Java.Lang.Object)jls_text).Dispose ();
			return __rsval;
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>param formatter the formatter to use, not null  return the parsed local time, not null  <para>Obtains an instance of <c> OffsetTime</c> from a text string using a specific formatter. <para>The text is parsed using the formatter, returning a time.</para></para></para></summary>
		/// <returns>
		/// <para>the parsed local time, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/OffsetTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetTime Parse (global::Java.Lang.ICharSequence text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (formatter == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/OffsetTime;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <java-name>
		///  OffsetTime </java-name>
		public static global::Org.Threeten.BP.OffsetTime Parse (string text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// This uses the same temporary-string handling as the one-argument overload, and the
			// formatter is passed through unchanged.
			global::Java.Lang.String jls_text = text == null ? null : new  global::Java.Lang.String (text);
			var __rsval = Parse ((global::Java.Lang.ICharSequence)jls_text, formatter);
			if (((global::Java.Lang.Object)jls_text) != null)
				((global::Java.Lang.Object)jls_text).Dispose ();
			return __rsval;
		}

		/// <java-name>
		///  Temporal </java-name>
		/// <summary>
		/// <para>Returns a copy of this time with the specified amount added.</para>
		/// </summary>
		/// <returns>
		/// <para>an offset time based on this time with the addition made, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (amountToAdd);
			__args [1] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  Temporal </java-name>
		/// <summary>
		/// <para>Returns a copy of this time with the specified amount added.</para>
		/// </summary>
		/// <returns>
		/// <para>an offset time based on this time with the addition made, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("plus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
		{
			const string __id = "plus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified number of hours added. </para><para>This instance is immutable and unaffected by this method call.</para></summary>
		/// <param name="hours">the hours to add, may be negative </param>
		/// <returns>
		/// <para>an offset time based on this time with the hours added, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("plusHours", "(J)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime PlusHours (long hours)
		{
			// The result is a time of day that keeps the same offset, so addition wraps past
			// midnight. For example, 23:00+01:00 plus 2 hours gives 01:00+01:00.
			const string __id = "plusHours.(J)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hours);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified number of minutes added. </para><para>This instance is immutable and unaffected by this method call.</para></summary>
		/// <param name="minutes">the minutes to add, may be negative </param>
		/// <returns>
		/// <para>an offset time based on this time with the minutes added, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("plusMinutes", "(J)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime PlusMinutes (long minutes)
		{
			const string __id = "plusMinutes.(J)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minutes);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified number of nanoseconds added. </para><para>This instance is immutable and unaffected by this method call.</para></summary>
		/// <param name="nanos">the nanos to add, may be negative </param>
		/// <returns>
		/// <para>an offset time based on this time with the nanoseconds added, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("plusNanos", "(J)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime PlusNanos (long nanos)
		{
			const string __id = "plusNanos.(J)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nanos);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified number of seconds added. </para><para>This instance is immutable and unaffected by this method call.</para></summary>
		/// <param name="seconds">the seconds to add, may be negative </param>
		/// <returns>
		/// <para>an offset time based on this time with the seconds added, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("plusSeconds", "(J)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime PlusSeconds (long seconds)
		{
			const string __id = "plusSeconds.(J)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (seconds);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  LocalTime </java-name>
		/// <summary>
		/// <para>Gets the <c> LocalTime</c> part of this date-time.</para>
		/// </summary>
		/// <returns>
		/// <para>the time part of this date-time, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("toLocalTime", "()Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime ToLocalTime ()
		{
			const string __id = "toLocalTime.()Lorg/threeten/bp/LocalTime;";
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the time truncated. </para><para>Truncation returns a copy of the original time with fields smaller than the specified unit set to zero. For example, truncating with the  <c> MINUTES</c> unit will round down to the nearest minute, setting the seconds and nanoseconds to zero. </para><para>The unit must always be a time unit. Units of  <c> WEEKS</c> and larger are accepted only if the unit duration is exactly divided by a standard day.</para></summary>
		/// <param name="unit">the unit to truncate to, not null </param>
		/// <returns>
		/// <para>an offset time based on this time with the time truncated, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("truncatedTo", "(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime TruncatedTo (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Only fields smaller than the unit are cleared, and the offset is kept. For example,
			// 10:15:30.5+01:00 truncated to minutes gives 10:15+01:00.
			const string __id = "truncatedTo.(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  long </java-name>
		/// <summary>
		/// <para>Calculates the amount of time until another time in terms of the specified unit.</para>
		/// </summary>
		/// <returns>
		/// <para>the amount of time between this time and the end time </para>
		/// </returns>
		[global::Android.Runtime.Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
		public unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (endExclusive == null ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle);
			__args [1] = new JniArgumentValue (unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			// The result is the raw 64-bit value from Java. An unsupported unit or an end value
			// that cannot be converted causes the Java method to throw.
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		/// <java-name>
		///  Temporal </java-name>
		/// <summary>
		/// <para>Returns an adjusted copy of this time.</para>
		/// </summary>
		/// <returns>
		/// <para>an offset time based on <c> this</c> with the adjustment made, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("with", "(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalAdjuster adjuster)
		{
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (adjuster == null ? IntPtr.Zero : ((global::Java.Lang.Object) adjuster).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  Temporal </java-name>
		/// <summary>
		/// <para>Returns a copy of this time with the specified field altered.</para>
		/// </summary>
		/// <returns>
		/// <para>an offset time based on this time with the specified field set, not null </para>
		/// </returns>
		[global::Android.Runtime.Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue)
		{
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			__args [1] = new JniArgumentValue (newValue);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the hour-of-day altered. <para>This instance is immutable and unaffected by this method call.</para></para></summary>
		/// <returns>
		/// <para>an offset time based on this time with the requested hour, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("withHour", "(I)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime WithHour (int hour)
		{
			const string __id = "withHour.(I)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hour);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the minute-of-hour altered. <para>This instance is immutable and unaffected by this method call.</para></para></summary>
		/// <returns>
		/// <para>an offset time based on this time with the requested minute, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("withMinute", "(I)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime WithMinute (int minute)
		{
			const string __id = "withMinute.(I)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minute);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the nano-of-second altered. <para>This instance is immutable and unaffected by this method call.</para></para></summary>
		/// <returns>
		/// <para>an offset time based on this time with the requested nanosecond, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("withNano", "(I)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime WithNano (int nanoOfSecond)
		{
			const string __id = "withNano.(I)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nanoOfSecond);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified offset ensuring that the result is at the same instant. <para>This method returns an object with the specified <c> ZoneOffset</c> and a <c> LocalTime</c> adjusted by the difference between the two offsets. For example, if this time represents <c> 10:30+02:00</c> and the offset specified is <c> +03:00</c>, then this method will return <c> 11:30+03:00</c>. </para><para>To change the offset without adjusting the local time use  <c> #withOffsetSameLocal</c>. </para><para>This instance is immutable and unaffected by this method call.</para></para></summary>
		/// <returns>
		/// <para>an offset time based on this date with the requested offset, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("withOffsetSameInstant", "(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime WithOffsetSameInstant (global::Org.Threeten.BP.ZoneOffset offset)
		{
			const string __id = "withOffsetSameInstant.(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the specified offset ensuring that the result is at the same local time. <para>This method returns an object with the specified <c> ZoneOffset</c> and a <c> LocalTime</c> equal to this time. No calculation is needed or performed. For example, if this time represents <c> 10:30+02:00</c> and the offset specified is <c> +03:00</c>, then this method will return <c> 10:30+03:00</c>. </para><para>To take into account the difference between the offsets, and change the time fields, use  <c> #withOffsetSameInstant</c>. </para><para>This instance is immutable and unaffected by this method call.</para></para></summary>
		/// <returns>
		/// <para>an offset time based on this date with the requested offset, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("withOffsetSameLocal", "(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime WithOffsetSameLocal (global::Org.Threeten.BP.ZoneOffset offset)
		{
			const string __id = "withOffsetSameLocal.(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		///  OffsetTime </java-name>
		/// <summary>
		/// <para>Returns a copy of this {<see cref="Org.Threeten.BP.OffsetTime" />} with the second-of-minute altered. <para>This instance is immutable and unaffected by this method call.</para></para></summary>
		/// <returns>
		/// <para>an offset time based on this time with the requested second, not null</para>
		/// </returns>
		[global::Android.Runtime.Register ("withSecond", "(I)Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime WithSecond (int second)
		{
			const string __id = "withSecond.(I)Lorg/threeten/bp/OffsetTime;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (second);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The binding runtime uses this to wrap an existing Java object. The transfer argument
		/// says whether this wrapper takes over a local or global reference or leaves it with the
		/// caller.
		/// </summary>
		internal OffsetTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base-class invocation helpers use these members, so lookups resolve against
		/// OffsetTime instead of the base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this identifies the Java class and managed type that this
		/// binding covers. The runtime compares them with the actual object's type when choosing
		/// how to make a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
