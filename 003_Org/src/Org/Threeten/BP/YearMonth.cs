/*
 * Gives .NET code a handle on a Java year-and-month value and forwards each operation across JNI
 * to the Java object it wraps. No date arithmetic is done here. Each bound member builds a key
 * from the Java method name and its JNI signature, and packs its arguments into a stack-allocated
 * JniArgumentValue buffer. It invokes the method through the shared _members table, then wraps the
 * returned local reference in a managed peer. Static factories (Of, Now, Parse, From) are the
 * public ways to obtain an instance. Instance members such as PlusMonths, WithYear and AtDay
 * return new wrapped objects rather than changing the receiver.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {
	/// <summary>
	/// Binds this type to the Java class org/threeten/bp/YearMonth. DoNotGenerateAcw=true means no
	/// Android callable wrapper is produced, so the Java class must already exist in the app's Java
	/// code. The type is sealed, so nothing managed can override the forwarded methods below.
	/// </summary>
	[global::Android.Runtime.Register ("org/threeten/bp/YearMonth", DoNotGenerateAcw=true)]
	public sealed class YearMonth : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor, global::Java.IO.ISerializable, global::Java.Lang.IComparable, global::Org.Threeten.BP.Temporal.ITemporal, global::Org.Threeten.BP.Temporal.ITemporalAdjuster {

		/// <summary>
		/// Shared JNI lookup table for the Java class. Every call below passes a "name.signature"
		/// key to it, and it resolves the matching method ID on the Java class. Each key must match
		/// the Java declaration exactly. If one character of the descriptor differs, the lookup
		/// fails at call time, not at build time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/YearMonth", typeof (YearMonth));

		/// <summary>
		/// Raw JNI class handle taken from _members' peer type. Reading it resolves the Java class
		/// through the same lookup table that the methods use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared lookup table to the Java.Lang.Object base, so base-class operations
		/// resolve methods against org/threeten/bp/YearMonth.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class this peer binds, using the same handle
		/// as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. Together they identify this binding to the
		/// runtime's peer machinery.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object. transfer says
		/// whether this peer takes over the incoming reference. The constructor is internal, so
		/// user code gets instances from the static factories or from the results of other calls.
		/// </summary>
		internal YearMonth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Forwards to Java isLeapYear. The descriptor "()Z" means no arguments and a boolean
		/// result. For example, a value for 2024 reports true and one for 2023 reports false.
		/// </summary>
		public unsafe bool IsLeapYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='isLeapYear' and count(parameter)=0]"
			[Register ("isLeapYear", "()Z", "GetIsLeapYearHandler")]
			get {
				// Passing null as the argument buffer matches the empty parameter list in "()Z".
				// The instance-call path dispatches on the Java object behind this peer.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLeapYear.()Z", this, null);
			}
		}

		/// <summary>
		/// Returns the month as a bound Month object; MonthValue gives the same month as a number.
		/// </summary>
		public unsafe global::Org.Threeten.BP.Month Month {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='getMonth' and count(parameter)=0]"
			[Register ("getMonth", "()Lorg/threeten/bp/Month;", "GetGetMonthHandler")]
			get {
				// The Java call returns a new local reference. GetObject with TransferLocalRef
				// hands that reference to the resulting managed peer, which keeps the Java object
				// alive while the peer is used.
				return Java.Lang.Object.GetObject<global::Org.Threeten.BP.Month> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMonth.()Lorg/threeten/bp/Month;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Month as a plain int read straight from Java getMonthValue. For example, March gives 3.
		/// No Month peer is created, so this is cheaper than Month when only the number is needed.
		/// </summary>
		public unsafe int MonthValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='getMonthValue' and count(parameter)=0]"
			[Register ("getMonthValue", "()I", "GetGetMonthValueHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMonthValue.()I", this, null);
			}
		}

		/// <summary>
		/// Year number read from Java getYear as an int. "()I" is the JNI descriptor for a
		/// no-argument method returning int.
		/// </summary>
		public unsafe int Year {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='getYear' and count(parameter)=0]"
			[Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getYear.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='adjustInto' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.Temporal']]"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			// The key pairs the method name with its full JNI descriptor. Both parameter and
			// return type are Temporal here, which lets this object act as an ITemporalAdjuster.
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			// A null argument becomes IntPtr.Zero, which JNI passes as a Java null. Otherwise the
			// existing handle of the managed peer is borrowed, not copied. That is why the finally
			// block has nothing to release.
			IntPtr native_temporal = temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle;
			try {
				// stackalloc keeps the argument buffer on the stack for the duration of the call.
				// Its length must equal the number of parameters in __id, and slot order must
				// follow the descriptor's parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_temporal);
				// Invokes the Java adjustInto on this object with the one packed argument. The
				// Java side decides how the year and month are written into the given temporal.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is typed as ITemporal, so callers that expect a specific kind of date
				// must convert it themselves.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='atDay' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("atDay", "(I)Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate AtDay (int dayOfMonth)
		{
			// "(I)" marks a single int parameter, so dayOfMonth is passed as a 32-bit value.
			// Combining a year-month with a day gives a full date. For 2024-02, AtDay(29) yields
			// 2024-02-29, while day 30 is not a valid day of that month (see IsValidDay).
			const string __id = "atDay.(I)Lorg/threeten/bp/LocalDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is stored by value in the buffer slot, so no JNI reference is created
				// and there is nothing to clean up afterwards.
				__args [0] = new JniArgumentValue (dayOfMonth);
				// Any checking of the day against the month's length happens inside the Java
				// method. Nothing here checks the range first.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='atEndOfMonth' and count(parameter)=0]"
		[Register ("atEndOfMonth", "()Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate AtEndOfMonth ()
		{
			// Returns the date on the month's last day with no argument. For 2024-02 that is
			// 2024-02-29, and for 2023-02 it is 2023-02-28.
			const string __id = "atEndOfMonth.()Lorg/threeten/bp/LocalDate;";
			try {
				// null for the argument buffer matches "()" in the descriptor. Supplying a buffer
				// for a no-argument method would not match the resolved method.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.YearMonth']]"
		[Register ("compareTo", "(Lorg/threeten/bp/YearMonth;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// The managed parameter is typed Java.Lang.Object to implement Java.Lang.IComparable.
			// The Java method named by __id declares a YearMonth parameter, so callers pass
			// YearMonth instances.
			const string __id = "compareTo.(Lorg/threeten/bp/YearMonth;)I";
			// The cast to Java.Lang.Object only extracts the handle. A null other is sent as a
			// Java null.
			IntPtr native_other = other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_other);
				// The int result follows the usual compareTo sign convention. For example, 2023-05
				// compared with 2024-01 yields a negative number, and equal values yield zero.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='format' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.format.DateTimeFormatter']]"
		[Register ("format", "(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;", "")]
		public unsafe string Format (global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// Renders this value as text with the given formatter. The descriptor's return type is
			// java/lang/String.
			const string __id = "format.(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;";
			IntPtr native_formatter = formatter == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formatter);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// JNIEnv.GetString converts the returned Java string into a .NET string. With
				// TransferLocalRef it also releases the local reference, so no wrapper object is
				// left behind.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/YearMonth;", "")]
		public static unsafe global::Org.Threeten.BP.YearMonth From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			// Static conversion from any temporal accessor, for example a full date. The result
			// keeps only its year and month, so a date of 2024-02-15 gives 2024-02.
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/YearMonth;";
			IntPtr native_temporal = temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_temporal);
				// Static methods go through StaticMethods and take no receiver. The key alone
				// identifies the method on the bound Java class.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Overrides the base accessor's GetLong and returns the field's value as a 64-bit
			// long. The "J" return descriptor is JNI's code for long.
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			IntPtr native_field = field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				// The abstract-method invoke performs a normal virtual call on the Java object.
				// Because the class is sealed, no managed subclass can intercept it.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='isAfter' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.YearMonth']]"
		[Register ("isAfter", "(Lorg/threeten/bp/YearMonth;)Z", "")]
		public unsafe bool IsAfter (global::Org.Threeten.BP.YearMonth other)
		{
			// True when this value is strictly later than other. For 2024-03 versus 2024-02 it
			// returns true, and for two equal values it returns false.
			const string __id = "isAfter.(Lorg/threeten/bp/YearMonth;)Z";
			IntPtr native_other = other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_other);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='isBefore' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.YearMonth']]"
		[Register ("isBefore", "(Lorg/threeten/bp/YearMonth;)Z", "")]
		public unsafe bool IsBefore (global::Org.Threeten.BP.YearMonth other)
		{
			// True when this value is strictly earlier than other. It is the mirror of IsAfter, so
			// for equal values both return false.
			const string __id = "isBefore.(Lorg/threeten/bp/YearMonth;)Z";
			IntPtr native_other = other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_other);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Overrides the base accessor's check for a field. The TemporalField overload and the
			// TemporalUnit overload below use different descriptors, and the descriptor is what
			// tells the two Java overloads apart.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			IntPtr native_field = field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_field);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "")]
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Checks whether plus and minus with the given unit are supported. Its __id differs
			// from the field overload only in the parameter class name.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalUnit;)Z";
			IntPtr native_unit = unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_unit);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='isValidDay' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isValidDay", "(I)Z", "")]
		public unsafe bool IsValidDay (int dayOfMonth)
		{
			// Asks Java whether dayOfMonth exists in this month. For 2023-02, 28 is valid and 29
			// is not, while for 2024-02 both are valid.
			const string __id = "isValidDay.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dayOfMonth);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='lengthOfMonth' and count(parameter)=0]"
		[Register ("lengthOfMonth", "()I", "")]
		public unsafe int LengthOfMonth ()
		{
			// Number of days in this month, taking leap years into account. For example, 2024-02
			// gives 29 and 2023-02 gives 28.
			const string __id = "lengthOfMonth.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='lengthOfYear' and count(parameter)=0]"
		[Register ("lengthOfYear", "()I", "")]
		public unsafe int LengthOfYear ()
		{
			// Number of days in this value's year. It is 366 when IsLeapYear is true and 365
			// otherwise.
			const string __id = "lengthOfYear.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='minus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("minus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus (long amountToSubtract, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// The Java method returns a YearMonth, as the descriptor shows, but the managed
			// signature exposes ITemporal. The key must keep the YearMonth return descriptor to
			// resolve the right Java method.
			const string __id = "minus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/YearMonth;";
			IntPtr native_unit = unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle;
			try {
				// Two slots, in descriptor order: "J" (the long amount) first, then the
				// TemporalUnit reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (amountToSubtract);
				__args [1] = new JniArgumentValue (native_unit);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// For example, 2024-01 minus 1 month gives 2023-12. The year rolls back because
				// the arithmetic is done on the Java side.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAmount']]"
		[Register ("minus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus (global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
		{
			// Subtracts an amount object, such as a period. Like the unit form, it resolves a Java
			// method that returns YearMonth while the managed result is ITemporal.
			const string __id = "minus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/YearMonth;";
			IntPtr native_amount = amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_amount);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='minusMonths' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("minusMonths", "(J)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.YearMonth MinusMonths (long monthsToSubtract)
		{
			// Unlike Minus, this returns the YearMonth type directly. For example, MinusMonths(14)
			// on 2024-03 gives 2023-01, counting back across the year boundary.
			const string __id = "minusMonths.(J)Lorg/threeten/bp/YearMonth;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (monthsToSubtract);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='minusYears' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("minusYears", "(J)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.YearMonth MinusYears (long yearsToSubtract)
		{
			// Subtracts whole years and keeps the month. For example, 2024-02 minus 1 year gives
			// 2023-02.
			const string __id = "minusYears.(J)Lorg/threeten/bp/YearMonth;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (yearsToSubtract);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()Lorg/threeten/bp/YearMonth;", "")]
		public static unsafe global::Org.Threeten.BP.YearMonth Now ()
		{
			// Current year and month with no clock or zone supplied. The Java side decides which
			// clock and zone are used.
			const string __id = "now.()Lorg/threeten/bp/YearMonth;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Clock']]"
		[Register ("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/YearMonth;", "")]
		public static unsafe global::Org.Threeten.BP.YearMonth Now (global::Org.Threeten.BP.Clock clock)
		{
			// Reads the current year and month from the given clock. A clock with a fixed time
			// gives repeatable results.
			const string __id = "now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/YearMonth;";
			// A null clock is sent as a Java null. Whatever happens next is decided by the Java
			// method.
			IntPtr native_clock = clock == null ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clock);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='now' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneId']]"
		[Register ("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/YearMonth;", "")]
		public static unsafe global::Org.Threeten.BP.YearMonth Now (global::Org.Threeten.BP.ZoneId zone)
		{
			// Current year and month in the given zone. Near midnight at a month's end, two zones
			// can report different months.
			const string __id = "now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/YearMonth;";
			IntPtr native_zone = zone == null ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_zone);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='of' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("of", "(II)Lorg/threeten/bp/YearMonth;", "")]
		public static unsafe global::Org.Threeten.BP.YearMonth Of (int year, int month)
		{
			// Builds a value from two ints: year first, then month number in 1-based order, as
			// "(II)" shows. Of(2024, 2) gives February 2024.
			const string __id = "of.(II)Lorg/threeten/bp/YearMonth;";
			try {
				// Slot 0 holds the year and slot 1 the month. Swapping them would still match the
				// "(II)" descriptor, so the mistake would go unnoticed here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='of' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.threeten.bp.Month']]"
		[Register ("of", "(ILorg/threeten/bp/Month;)Lorg/threeten/bp/YearMonth;", "")]
		public static unsafe global::Org.Threeten.BP.YearMonth Of (int year, global::Org.Threeten.BP.Month month)
		{
			// The same factory, but taking a bound Month object for the month. The descriptor
			// mixes "I" for the year with a Month reference.
			const string __id = "of.(ILorg/threeten/bp/Month;)Lorg/threeten/bp/YearMonth;";
			IntPtr native_month = month == null ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (native_month);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/YearMonth;", "")]
		public static unsafe global::Org.Threeten.BP.YearMonth Parse (global::Java.Lang.ICharSequence text)
		{
			// Parses text in the default year-month form. For example, "2024-02" gives February
			// 2024.
			const string __id = "parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/YearMonth;";
			// Unlike the borrowed handles elsewhere, ToLocalJniHandle creates a new local
			// reference for the text. This method owns it and must delete it.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally releases it even if the Java parse
				// throws. Without this, repeated calls on one thread could exhaust the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		public static YearMonth Parse (string text)
		{
			// Convenience overload for .NET strings. It wraps the text in a Java.Lang.String so it
			// fits the ICharSequence overload, and a null string stays null.
			var text_jls = text == null ? null : new Java.Lang.String (text);
			// Delegates to the ICharSequence overload, which converts the text to a local
			// reference and deletes it afterwards.
			var __result = Parse (text_jls);
			// Dispose releases the temporary Java string once parsing has produced its result. It
			// only runs when the call returns normally.
			text_jls?.Dispose ();
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.threeten.bp.format.DateTimeFormatter']]"
		[Register ("parse", "(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/YearMonth;", "")]
		public static unsafe global::Org.Threeten.BP.YearMonth Parse (global::Java.Lang.ICharSequence text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// Parses with an explicit formatter. Parameter order in the descriptor is text first,
			// then formatter.
			const string __id = "parse.(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/YearMonth;";
			// A new local reference that the outer finally deletes.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				// The formatter handle is borrowed from its managed peer, so the inner finally has
				// nothing to release. Only the text reference in the outer block needs cleanup.
				IntPtr native_formatter = formatter == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_text);
					__args [1] = new JniArgumentValue (native_formatter);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				// Releases the text's local reference whether the parse succeeds or the Java side
				// throws.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.threeten.bp.format.DateTimeFormatter']]"
		public static YearMonth Parse (string text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// String form of the formatter overload. It wraps the text in a temporary Java string,
			// delegates, and then disposes the wrapper.
			var text_jls = text == null ? null : new Java.Lang.String (text);
			var __result = Parse (text_jls, formatter);
			text_jls?.Dispose ();
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='plus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Adds an amount in the given unit. The Java method returns YearMonth while the
			// managed result is typed ITemporal. For example, 2024-11 plus 3 months gives 2025-02.
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/YearMonth;";
			IntPtr native_unit = unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (amountToAdd);
				__args [1] = new JniArgumentValue (native_unit);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAmount']]"
		[Register ("plus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
		{
			// Adds an amount object such as a period. The Java result is a YearMonth exposed as
			// ITemporal.
			const string __id = "plus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/YearMonth;";
			IntPtr native_amount = amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_amount);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='plusMonths' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("plusMonths", "(J)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.YearMonth PlusMonths (long monthsToAdd)
		{
			// Returns YearMonth directly. For example, PlusMonths(13) on 2023-11 gives 2024-12.
			// The long parameter allows large counts, and range limits are enforced in Java.
			const string __id = "plusMonths.(J)Lorg/threeten/bp/YearMonth;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (monthsToAdd);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='plusYears' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("plusYears", "(J)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.YearMonth PlusYears (long yearsToAdd)
		{
			// Adds whole years and keeps the month. For example, 2024-02 plus 1 year gives
			// 2025-02.
			const string __id = "plusYears.(J)Lorg/threeten/bp/YearMonth;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (yearsToAdd);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='until' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.Temporal'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
		public unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Measures the distance from this value to endExclusive in the given unit, returned as
			// a long. For example, from 2024-01 to 2024-04 in months gives 3, because the end
			// month itself is not counted.
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
			IntPtr native_endExclusive = endExclusive == null ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle;
			try {
				// Both handles are borrowed from managed peers, which is why neither nested
				// finally releases anything.
				IntPtr native_unit = unit == null ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_endExclusive);
					__args [1] = new JniArgumentValue (native_unit);
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
					return __rm;
				} finally {
				}
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='with' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAdjuster']]"
		[Register ("with", "(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalAdjuster adjuster)
		{
			// Applies an adjuster to this value and returns the adjusted result, typed ITemporal
			// although the Java method returns YearMonth.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/YearMonth;";
			IntPtr native_adjuster = adjuster == null ? IntPtr.Zero : ((global::Java.Lang.Object) adjuster).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adjuster);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='with' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='long']]"
		[Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue)
		{
			// Sets one field to newValue. For example, setting the month-of-year field to 6 on
			// 2024-02 gives 2024-06.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/YearMonth;";
			IntPtr native_field = field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The field reference goes first and the long value second, matching
				// "(Lorg/threeten/bp/temporal/TemporalField;J)".
				__args [0] = new JniArgumentValue (native_field);
				__args [1] = new JniArgumentValue (newValue);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='withMonth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withMonth", "(I)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.YearMonth WithMonth (int month)
		{
			// Replaces only the month and keeps the year. For example, WithMonth(12) on 2024-02
			// gives 2024-12. Month numbers are 1-based.
			const string __id = "withMonth.(I)Lorg/threeten/bp/YearMonth;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (month);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='YearMonth']/method[@name='withYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withYear", "(I)Lorg/threeten/bp/YearMonth;", "")]
		public unsafe global::Org.Threeten.BP.YearMonth WithYear (int year)
		{
			// Replaces only the year and keeps the month. For example, WithYear(2023) on 2024-02
			// gives 2023-02.
			const string __id = "withYear.(I)Lorg/threeten/bp/YearMonth;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (year);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.YearMonth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
