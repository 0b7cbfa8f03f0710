/*
 * Exposes the Java class org.threeten.bp.OffsetDateTime to C# by forwarding each date and time
 * member to the wrapped Java object through JNI. Every call takes the same path: a constant
 * "name.(signature)" string selects the Java method or field in the shared static _members table;
 * arguments go into a stack-allocated JniArgumentValue buffer, with null references sent as
 * IntPtr.Zero; the instance or static invoker runs the Java code; and any returned object
 * reference is passed to GetObject with TransferLocalRef, so the managed wrapper owns it. No
 * calendar arithmetic, validation or caching happens in this class, so every result is whatever
 * the Java side returns.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;
using Java.Math;
using Java.Util;
using Java.Nio;

// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']"
namespace Org.Threeten.BP {
	/// <summary>
	/// Binds this type to the JNI class name org/threeten/bp/OffsetDateTime. DoNotGenerateAcw=true
	/// stops the build from generating a Java wrapper class for it, because the Java class already
	/// exists and this type only wraps instances of it. Being sealed, the type cannot be subclassed
	/// in C#, so every member below reaches the same Java implementation.
	/// </summary>
	[Android.Runtime.Register ("org/threeten/bp/OffsetDateTime", DoNotGenerateAcw=true)]
	public sealed class OffsetDateTime : Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal, global::Java.IO.ISerializable, global::Java.Lang.IComparable, global::Org.Threeten.BP.Temporal.ITemporalAdjuster {
		/// <summary>
		/// JNI handle of the Java class, read from _members, which resolves
		/// "org/threeten/bp/OffsetDateTime". The handle is not stored separately here, so it always
		/// matches the class that _members uses for method lookups.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the binding base class the Java class handle for this type. It must name the same
		/// class as _members, or the base class would treat a different Java class as the point
		/// where this binding's own type applies.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed half of the pair with ThresholdClass. typeof(OffsetDateTime) must stay matched
		/// to the class handle above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OffsetDateTime); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer tells the base class whether to
		/// take over, copy or leave that reference. GetObject reaches this constructor when a JNI
		/// call returns an OffsetDateTime. The constructor does nothing itself, and it is internal
		/// because managed code cannot create a new Java instance through it.
		/// </summary>
		internal OffsetDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Day-of-month of the date part. The Java getter is called on each read because the
		/// wrapper keeps no copy, so reading it in a loop costs one JNI call per iteration.
		/// </summary>
		public unsafe int DayOfMonth {
			[Register ("getDayOfMonth", "()I", "GetGetDayOfMonthHandler")]
			get {
				// The lookup key is the Java method name, a dot, then the JNI signature: "()I"
				// means no parameters and an int result. _members matches this exact text, so a
				// mistyped key compiles but fails only when the property is first read.
				const string __id = "getDayOfMonth.()I";
				try {
					// The "abstract" invoker dispatches virtually on the Java object. null is
					// passed as the argument pointer because the signature takes no parameters,
					// and the jint result maps directly to a C# int.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The day of the week comes back as a wrapper around a Java enum object rather than as a
		/// C# enum, so it has to be handled as an object reference and can be null.
		/// </summary>
		public unsafe Org.Threeten.BP.DayOfWeek DayOfWeek {
			[Register ("getDayOfWeek", "()Lorg/threeten/bp/DayOfWeek;", "GetGetDayOfWeekHandler")]
			get {
				// "()Lorg/threeten/bp/DayOfWeek;" is a call with no parameters that returns an
				// object of that Java class. Both halves of the key must match the Java
				// declaration for the lookup to succeed.
				const string __id = "getDayOfWeek.()Lorg/threeten/bp/DayOfWeek;";
				try {
					// The JNI call returns a local reference. GetObject with TransferLocalRef
					// wraps it as DayOfWeek and takes ownership, so the local reference does not
					// build up across repeated reads, and a Java null becomes a C# null.
					Org.Threeten.BP.DayOfWeek __rm = global::Java.Lang.Object.GetObject<Org.Threeten.BP.DayOfWeek> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Day-of-year of the date part, read through JNI on every access and returned as a plain
		/// int.
		/// </summary>
		public unsafe int DayOfYear {
			[Register ("getDayOfYear", "()I", "GetGetDayOfYearHandler")]
			get {
				// No parameters and an int result; the key only has to stay in step with the Java
				// getter's name and signature.
				const string __id = "getDayOfYear.()I";
				try {
					// Same virtual int call as the other getters. Any range checking is left to
					// the Java side.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Hour of the local time part, fetched from Java on each read rather than held in the
		/// wrapper.
		/// </summary>
		public unsafe int Hour {
			[Register ("getHour", "()I", "GetGetHourHandler")]
			get {
				// "getHour.()I" selects the parameterless int getter on the Java class.
				const string __id = "getHour.()I";
				try {
					// A Java exception raised by the getter surfaces here. The empty finally block
					// does not catch it, so it reaches the caller unchanged.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Minute of the local time part, fetched through JNI each time it is read.
		/// </summary>
		public unsafe int Minute {
			[Register ("getMinute", "()I", "GetGetMinuteHandler")]
			get {
				// Key for the parameterless int getter "getMinute".
				const string __id = "getMinute.()I";
				try {
					// The jint result is returned unchanged; no conversion or offset adjustment
					// happens in managed code.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The month as a wrapped Java Month object. MonthValue below gives the same information as
		/// an int.
		/// </summary>
		public unsafe Org.Threeten.BP.Month Month {
			[Register ("getMonth", "()Lorg/threeten/bp/Month;", "GetGetMonthHandler")]
			get {
				// Object-returning signature: no parameters and a result of class
				// org/threeten/bp/Month.
				const string __id = "getMonth.()Lorg/threeten/bp/Month;";
				try {
					// Ownership of the returned local reference moves to the Month wrapper through
					// TransferLocalRef, and a null reference yields null.
					Org.Threeten.BP.Month __rm = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Month> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Numeric form of Month, as returned by the Java getter. It avoids creating a wrapper
		/// object when only the number is needed.
		/// </summary>
		public unsafe int MonthValue {
			[Register ("getMonthValue", "()I", "GetGetMonthValueHandler")]
			get {
				// "getMonthValue.()I" selects the int-returning counterpart of getMonth.
				const string __id = "getMonthValue.()I";
				try {
					// This is a plain int result with no object wrapping, so no JNI reference has
					// to be released afterwards.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Nanosecond-of-second of the time part, as an int read from Java on each access.
		/// </summary>
		public unsafe int Nano {
			[Register ("getNano", "()I", "GetGetNanoHandler")]
			get {
				// Key for the parameterless int getter "getNano".
				const string __id = "getNano.()I";
				try {
					// The value is passed through as returned by Java, with no scaling, so callers
					// get nanoseconds, not milliseconds or ticks.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The ZoneOffset stored in the Java object, wrapped as a managed object. This is the
		/// offset that the Java methods WithOffsetSameLocal and WithOffsetSameInstant replace.
		/// </summary>
		public unsafe Org.Threeten.BP.ZoneOffset Offset {
			[Register ("getOffset", "()Lorg/threeten/bp/ZoneOffset;", "GetGetOffsetHandler")]
			get {
				// "()Lorg/threeten/bp/ZoneOffset;" selects the parameterless getter that returns a
				// ZoneOffset object.
				const string __id = "getOffset.()Lorg/threeten/bp/ZoneOffset;";
				try {
					// The returned local reference is handed to the ZoneOffset wrapper, which then
					// owns it.
					Org.Threeten.BP.ZoneOffset __rm = global::Java.Lang.Object.GetObject<Org.Threeten.BP.ZoneOffset> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Second-of-minute of the time part, fetched through JNI on every read.
		/// </summary>
		public unsafe int Second {
			[Register ("getSecond", "()I", "GetGetSecondHandler")]
			get {
				// Key for the parameterless int getter "getSecond".
				const string __id = "getSecond.()I";
				try {
					// The result is passed through unchanged; no range checking happens here.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Year of the date part, as an int from the Java getter.
		/// </summary>
		public unsafe int Year {
			[Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				// Key for the parameterless int getter "getYear".
				const string __id = "getYear.()I";
				try {
					// The year is read fresh on each access. A later call such as PlusYears
					// returns another wrapper and does not change the value this one reports.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='adjustInto'][@return='org.threeten.bp.temporal.Temporal']"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			// One object parameter (a Temporal) and a Temporal result. The Java side decides how
			// this value is applied to the argument.
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			try {
				// One stack slot for the single parameter. It exists only for the duration of this
				// call, so nothing is allocated on the heap and nothing has to be freed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null temporal is sent as a Java null (IntPtr.Zero). Any other value is cast to
				// Java.Lang.Object to get its handle, so an ITemporal implemented in managed code
				// without deriving from Java.Lang.Object throws InvalidCastException here, before
				// Java is reached.
				__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				// The result is wrapped through the ITemporal interface type, so its concrete
				// managed class depends on the Java object that comes back.
				global::Org.Threeten.BP.Temporal.ITemporal __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='atZoneSameInstant'][@return='org.threeten.bp.ZonedDateTime']"
		[Register ("atZoneSameInstant", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;", "")]
		public unsafe global::Org.Threeten.BP.ZonedDateTime AtZoneSameInstant (global::Org.Threeten.BP.ZoneId zone)
		{
			// Takes a ZoneId and returns a ZonedDateTime. Per the method name, the Java side keeps
			// the same instant on the time-line and shows it in the given zone.
			const string __id = "atZoneSameInstant.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;";
			try {
				// Single-slot buffer for the zone argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null zone is sent as a Java null; this wrapper makes no null check of its own.
				__args [0] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
				// Ownership of the returned ZonedDateTime local reference moves to its new managed
				// wrapper.
				global::Org.Threeten.BP.ZonedDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZonedDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='atZoneSimilarLocal'][@return='org.threeten.bp.ZonedDateTime']"
		[Register ("atZoneSimilarLocal", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;", "")]
		public unsafe global::Org.Threeten.BP.ZonedDateTime AtZoneSimilarLocal (global::Org.Threeten.BP.ZoneId zone)
		{
			// Same JNI signature as AtZoneSameInstant but a different Java method. The two keys
			// differ only in the method name, so copying one over the other would silently change
			// which conversion runs.
			const string __id = "atZoneSimilarLocal.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;";
			try {
				// Single stack slot for the ZoneId argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null becomes IntPtr.Zero; otherwise the zone's existing JNI handle is passed
				// without copying.
				__args [0] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
				// The ZonedDateTime result is wrapped and owns its local reference, as in the
				// other object-returning calls.
				global::Org.Threeten.BP.ZonedDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZonedDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='compareTo']"
		[Register ("compareTo", "(Lorg/threeten/bp/OffsetDateTime;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// This overload satisfies Java.Lang.IComparable, which takes a Java.Lang.Object, yet
			// it uses the same Java compareTo signature as the typed overload below. Both
			// overloads therefore reach one Java method that is declared for an OffsetDateTime
			// parameter.
			const string __id = "compareTo.(Lorg/threeten/bp/OffsetDateTime;)I";
			try {
				// One slot for the object being compared.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument's handle is passed as it is; no managed type check is made before
				// JNI, so only the Java call itself sees the argument's actual class.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// The int follows the usual compareTo sign convention: negative, zero or positive.
				// Only the sign is meaningful.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Java static field MAX, exposed as a read-only static property.
		/// </summary>
		[Register ("MAX")]
		public static global::Org.Threeten.BP.OffsetDateTime Max {
			get {
				// Each read fetches the static field through JNI by the key "MAX" plus its type
				// signature and wraps the returned local reference. No managed copy is kept
				// between reads.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticFields.GetObjectValue ("MAX.Lorg/threeten/bp/OffsetDateTime;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java static field MIN, the lower counterpart of Max.
		/// </summary>
		[Register ("MIN")]
		public static global::Org.Threeten.BP.OffsetDateTime Min {
			get {
				// Read exactly like Max: a static field fetch keyed by name and type, then a
				// TransferLocalRef wrap.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticFields.GetObjectValue ("MIN.Lorg/threeten/bp/OffsetDateTime;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='compareTo']"
		[Register ("compareTo", "(Lorg/threeten/bp/OffsetDateTime;)I", "")]
		public unsafe int CompareTo (global::Org.Threeten.BP.OffsetDateTime other)
		{
			// Strongly typed overload for OffsetDateTime arguments. Its key is the same as that of
			// the Java.Lang.Object overload above, so both always give the same result for the
			// same argument.
			const string __id = "compareTo.(Lorg/threeten/bp/OffsetDateTime;)I";
			try {
				// One slot for the other OffsetDateTime.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null other is sent as Java null. Whatever compareTo does with null happens on
				// the Java side.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// The Java int is returned unchanged. For example, a Java result of -1 means this
				// value sorts before other.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='format'][@return='java.lang.String']"
		[Register ("format", "(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;", "")]
		public unsafe string Format (global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// Takes a DateTimeFormatter and returns a java.lang.String, which is converted to a C#
			// string below.
			const string __id = "format.(Lorg/threeten/bp/format/DateTimeFormatter;)Ljava/lang/String;";
			try {
				// One slot for the formatter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The formatter's JNI handle is passed, or IntPtr.Zero when it is null.
				__args [0] = new JniArgumentValue ((formatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle);
				// JNIEnv.GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference, so the caller gets an ordinary
				// C# string with no JNI lifetime.
				string __rm = JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='from'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			// Static factory: it takes a TemporalAccessor and returns an OffsetDateTime built from
			// it by the Java side.
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// One slot for the source accessor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The accessor is cast to Java.Lang.Object to get its handle. A managed
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				// StaticMethods is used because no receiver is needed; the call goes to the class
				// found through _members.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='getLong']"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Reads one field as a 64-bit value; J in the signature is the JNI code for long.
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			try {
				// One slot for the field descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The field's handle is passed through; this wrapper does not check whether the
				// field is supported. IsSupported below asks Java that question.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// The jlong result is returned unchanged, so fields with values beyond int range
				// come through without truncation.
				long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='isAfter'][@return='boolean']"
		[Register ("isAfter", "(Lorg/threeten/bp/OffsetDateTime;)Z", "")]
		public unsafe bool IsAfter (global::Org.Threeten.BP.OffsetDateTime other)
		{
			// Returns a boolean (Z) for one OffsetDateTime argument.
			const string __id = "isAfter.(Lorg/threeten/bp/OffsetDateTime;)Z";
			try {
				// One stack slot for the other value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The other value's handle is passed, or Java null when it is null.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// A jboolean from Java, converted to a C# bool.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='isBefore'][@return='boolean']"
		[Register ("isBefore", "(Lorg/threeten/bp/OffsetDateTime;)Z", "")]
		public unsafe bool IsBefore (global::Org.Threeten.BP.OffsetDateTime other)
		{
			// Same shape as IsAfter (one OffsetDateTime parameter, boolean result) but a different
			// Java method.
			const string __id = "isBefore.(Lorg/threeten/bp/OffsetDateTime;)Z";
			try {
				// Single argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null handling matches the other comparisons: null is sent to Java as
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// The Java answer is returned as a bool with no managed post-processing.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='isEqual'][@return='boolean']"
		[Register ("isEqual", "(Lorg/threeten/bp/OffsetDateTime;)Z", "")]
		public unsafe bool IsEqual (global::Org.Threeten.BP.OffsetDateTime other)
		{
			// The third boolean comparison, sharing IsAfter's signature. By its name it compares
			// instants, which can differ from object equality, but that behaviour lives in Java.
			const string __id = "isEqual.(Lorg/threeten/bp/OffsetDateTime;)Z";
			try {
				// Single argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The other value's handle, or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// Boolean result from Java, returned as it is.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='isSupported'][@return='boolean']"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// One of two IsSupported overloads. The two are told apart only by their JNI parameter
			// type, TemporalField here and TemporalUnit below.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			try {
				// One slot for the field.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The field is cast to Java.Lang.Object for its handle, so it must be a
				// Java-backed instance.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// Asking this before GetLong or With lets callers avoid passing a field that the
				// Java object does not accept.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='isSupported'][@return='boolean']"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// The TemporalUnit overload. Its key differs from the field overload only in the
			// parameter's class name.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalUnit;)Z";
			try {
				// One slot for the unit.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The unit's handle, or a Java null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// Boolean result, returned unchanged. It indicates which units Plus and Until can
				// take.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='minusDays'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("minusDays", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime MinusDays (long days)
		{
			// minusDays takes a long (J) and returns an OffsetDateTime. The argument is a 64-bit
			// count, not an int.
			const string __id = "minusDays.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// One slot for the day count.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is stored directly as a jlong. There is no conversion, so a negative
				// count such as -2 goes to Java as -2.
				__args [0] = new JniArgumentValue (days);
				// The result is a different Java object, wrapped here. This instance's own values
				// are left as they were, because nothing is assigned back into it.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='minusHours'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("minusHours", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime MinusHours (long hours)
		{
			// minusHours: a long amount in and an OffsetDateTime out.
			const string __id = "minusHours.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The hour count is passed as it is; any overflow handling belongs to Java.
				__args [0] = new JniArgumentValue (hours);
				// A new wrapper for the returned object, which owns its local reference.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='minusMinutes'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("minusMinutes", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime MinusMinutes (long minutes)
		{
			// minusMinutes: a 64-bit minute count in and an OffsetDateTime out.
			const string __id = "minusMinutes.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot for the minutes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed unchanged, including zero or negative counts.
				__args [0] = new JniArgumentValue (minutes);
				// The returned reference is wrapped with TransferLocalRef, so no local reference
				// is left behind.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='minusMonths'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("minusMonths", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime MinusMonths (long months)
		{
			// minusMonths: a long month count in and an OffsetDateTime out.
			const string __id = "minusMonths.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The months value goes to Java as given, with no clamping in managed code.
				__args [0] = new JniArgumentValue (months);
				// Wraps the resulting Java object as a separate managed instance.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='minusNanos'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("minusNanos", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime MinusNanos (long nanos)
		{
			// minusNanos: nanoseconds as a long. A long is wide enough to hold about 292 years of
			// nanoseconds.
			const string __id = "minusNanos.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, 1500000000 nanos are sent as they are; splitting them into 1 second
				// and 500000000 nanos is left to Java.
				__args [0] = new JniArgumentValue (nanos);
				// The result's local reference moves into the new wrapper.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='minusSeconds'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("minusSeconds", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime MinusSeconds (long seconds)
		{
			// minusSeconds: a long second count in and an OffsetDateTime out.
			const string __id = "minusSeconds.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The seconds value is passed through unchanged.
				__args [0] = new JniArgumentValue (seconds);
				// The result is wrapped. This instance keeps its own Java reference.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='minusWeeks'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("minusWeeks", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime MinusWeeks (long weeks)
		{
			// minusWeeks: a long week count in and an OffsetDateTime out.
			const string __id = "minusWeeks.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Weeks are passed as weeks; the count is not converted to days here, so any
				// conversion is left to Java.
				__args [0] = new JniArgumentValue (weeks);
				// A new wrapper that owns the returned reference.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='minusYears'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("minusYears", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime MinusYears (long years)
		{
			// minusYears: a long year count in and an OffsetDateTime out.
			const string __id = "minusYears.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The year count is passed unchanged.
				__args [0] = new JniArgumentValue (years);
				// The returned object is wrapped, and its reference is released when the wrapper
				// is.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='now'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("now", "()Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime Now ()
		{
			// Static now with no arguments. The signature "()" takes nothing, and the clock and
			// zone used are chosen by the Java side.
			const string __id = "now.()Lorg/threeten/bp/OffsetDateTime;";
			try {
				// null is passed for the arguments because there are none. The result is wrapped
				// like every other OffsetDateTime return.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='now'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime Now (global::Org.Threeten.BP.Clock clock)
		{
			// now overload that takes a Clock, so the time source can be chosen by the caller
			// instead of being fixed.
			const string __id = "now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// One slot for the clock.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The clock's handle, or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((clock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
				// Static invoke against the class; the returned object is wrapped.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='now'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("now", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime Now (global::Org.Threeten.BP.ZoneId zone)
		{
			// now overload that takes a ZoneId. Its key differs from the Clock overload only in
			// the parameter class.
			const string __id = "now.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// One slot for the zone.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The zone's handle, or Java null.
				__args [0] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
				// Static call; the result's local reference moves into the wrapper.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='of'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("of", "(IIIIIIILorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime Of (int year, int month, int dayOfMonth, int hour, int minute, int second, int nanoOfSecond, global::Org.Threeten.BP.ZoneOffset offset)
		{
			// Seven ints (IIIIIII) and then a ZoneOffset. The slot order below must follow this
			// signature exactly.
			const string __id = "of.(IIIIIIILorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Eight slots on the stack, one per Java parameter. The count must equal the
				// number of parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// Slot 0 is the year. The slots are year 0, month 1, dayOfMonth 2, hour 3, minute
				// 4, second 5, nanoOfSecond 6 and offset 7. JNI checks only types, so swapping two
				// int slots would still run but hand values to the wrong parameters.
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				__args [3] = new JniArgumentValue (hour);
				__args [4] = new JniArgumentValue (minute);
				__args [5] = new JniArgumentValue (second);
				// The nanoOfSecond int goes in slot 6. No range check is made here, so every value
				// reaches Java as given.
				__args [6] = new JniArgumentValue (nanoOfSecond);
				// Slot 7 carries the offset handle, or Java null when offset is null.
				__args [7] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				// Static call; the new object is wrapped with TransferLocalRef.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='of'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("of", "(Lorg/threeten/bp/LocalDate;Lorg/threeten/bp/LocalTime;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime Of (global::Org.Threeten.BP.LocalDate date, global::Org.Threeten.BP.LocalTime time, global::Org.Threeten.BP.ZoneOffset offset)
		{
			// Builds the value from a separate LocalDate, LocalTime and ZoneOffset. The three
			// object parameters appear in this order in the signature.
			const string __id = "of.(Lorg/threeten/bp/LocalDate;Lorg/threeten/bp/LocalTime;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Three slots: date, time, offset.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot 0 carries the date handle, or Java null.
				__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				// Slot 1 carries the time handle. Putting the date and time in each other's slots
				// would fail only on the Java side, because JNI does not check object classes
				// here.
				__args [1] = new JniArgumentValue ((time == null) ? IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				// Slot 2 carries the offset handle.
				__args [2] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				// The result is wrapped after the static call returns.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='of'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("of", "(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime Of (global::Org.Threeten.BP.LocalDateTime dateTime, global::Org.Threeten.BP.ZoneOffset offset)
		{
			// Combines a LocalDateTime with a ZoneOffset through a two-parameter signature.
			const string __id = "of.(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Two slots: dateTime, then offset.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the dateTime handle, or IntPtr.Zero.
				__args [0] = new JniArgumentValue ((dateTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
				// Slot 1 carries the offset handle, or IntPtr.Zero.
				__args [1] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				// Static call, then a TransferLocalRef wrap of the returned object.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='ofInstant'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("ofInstant", "(Lorg/threeten/bp/Instant;Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime OfInstant (global::Org.Threeten.BP.Instant instant, global::Org.Threeten.BP.ZoneId zone)
		{
			// Builds the value from an Instant and a ZoneId. Per the method name, the zone is used
			// to find the offset that applies at that instant.
			const string __id = "ofInstant.(Lorg/threeten/bp/Instant;Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Two slots: instant, then zone.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the instant handle, or Java null.
				__args [0] = new JniArgumentValue ((instant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
				// Slot 1 carries the zone handle, or Java null.
				__args [1] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
				// The resulting OffsetDateTime is wrapped and owns its local reference.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='parse'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime Parse (global::Java.Lang.ICharSequence text)
		{
			// Parses a CharSequence. Text arguments use ToLocalJniHandle instead of the .Handle
			// cast that other parameters use.
			const string __id = "parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/OffsetDateTime;";
			// Creates a JNI local reference for text that this method owns. It is made before the
			// try so that the finally block can always delete it.
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				// One slot for the text reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				// The raw JniObjectReference is kept so that it can be wrapped before the argument
				// reference is deleted.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wrapping happens inside the try. The result therefore owns its own reference
				// before native_text is freed in the finally block.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the text reference on both the normal path and the exception path.
				// Without this, repeated parses would fill the JNI local reference table, and the
				// parsed result is not affected because it holds its own reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Convenience overload for C# strings that converts the text and delegates to the
		/// CharSequence overload above.
		/// </summary>
		public static global::Org.Threeten.BP.OffsetDateTime Parse (string text)
		{
			// A C# string cannot be passed to JNI directly, so it is copied into a new
			// java.lang.String. A null text stays null and is passed on as a null ICharSequence.
			global::Java.Lang.String jls_text = text == null ? null : new global::Java.Lang.String (text);
			// The cast picks the ICharSequence overload. Without it, the call would resolve back
			// to this string overload.
			global::Org.Threeten.BP.OffsetDateTime __result = Parse ((global::Java.Lang.ICharSequence) jls_text);
			// Dispose releases the temporary Java string as soon as parsing returns instead of
			// waiting for garbage collection. The null-conditional skips it when text was null.
			jls_text?.Dispose ();
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='parse'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("parse", "(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public static unsafe global::Org.Threeten.BP.OffsetDateTime Parse (global::Java.Lang.ICharSequence text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// Parses with an explicit DateTimeFormatter; the text comes first and the formatter
			// second, as in the signature.
			const string __id = "parse.(Ljava/lang/CharSequence;Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/OffsetDateTime;";
			// Local reference for the text, owned by this method and deleted in the finally block.
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				// Two slots: text, then formatter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// The formatter's handle, or Java null when it is null.
				__args [1] = new JniArgumentValue ((formatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle);
				// The raw result reference is kept for wrapping inside the try.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wrapped before the finally block runs, so deleting native_text cannot affect the
				// result.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the text's local reference whether or not parsing threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// String convenience overload for formatter-based parsing; it converts the text and
		/// delegates.
		/// </summary>
		public static global::Org.Threeten.BP.OffsetDateTime Parse (string text, global::Org.Threeten.BP.Format.DateTimeFormatter formatter)
		{
			// Copies the string into a temporary java.lang.String, or leaves it null.
			global::Java.Lang.String jls_text = text == null ? null : new global::Java.Lang.String (text);
			// The ICharSequence cast routes the call to the JNI overload, and the formatter is
			// passed through untouched.
			global::Org.Threeten.BP.OffsetDateTime __result = Parse ((global::Java.Lang.ICharSequence) jls_text, formatter);
			// Releases the temporary Java string once the call returns.
			jls_text?.Dispose ();
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='plusDays'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("plusDays", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime PlusDays (long days)
		{
			// plusDays: a long day count in and an OffsetDateTime out; it mirrors MinusDays.
			const string __id = "plusDays.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The day count goes to Java unchanged. For example, a days value of -1 behaves
				// according to Java's plusDays, not through MinusDays here.
				__args [0] = new JniArgumentValue (days);
				// The returned object is wrapped as a new managed instance.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='plus'][@return='org.threeten.bp.temporal.Temporal']"
		[Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// The key declares an OffsetDateTime result, while the override must return ITemporal
			// to match the base class. The returned value is therefore always an OffsetDateTime
			// that is typed as ITemporal.
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Two slots: amount, then unit.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The amount as a jlong in slot 0.
				__args [0] = new JniArgumentValue (amountToAdd);
				// The unit's handle in slot 1. Whether the unit is accepted is decided by Java;
				// IsSupported(ITemporalUnit) can be checked first.
				__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// __rm is typed OffsetDateTime because of the Java return type. Callers holding
				// the ITemporal result can cast it back to OffsetDateTime.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='plusHours'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("plusHours", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime PlusHours (long hours)
		{
			// plusHours: a long amount in and an OffsetDateTime out.
			const string __id = "plusHours.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The hour count is passed unchanged.
				__args [0] = new JniArgumentValue (hours);
				// The result is wrapped with TransferLocalRef.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='plusMinutes'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("plusMinutes", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime PlusMinutes (long minutes)
		{
			// plusMinutes: a long amount in and an OffsetDateTime out.
			const string __id = "plusMinutes.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The minute count is passed unchanged.
				__args [0] = new JniArgumentValue (minutes);
				// A new wrapper owns the returned reference.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='plusMonths'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("plusMonths", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime PlusMonths (long months)
		{
			// plusMonths: a long amount in and an OffsetDateTime out.
			const string __id = "plusMonths.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The month count is passed as given; there is no managed day-of-month adjustment.
				__args [0] = new JniArgumentValue (months);
				// The returned object is wrapped.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='plusNanos'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("plusNanos", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime PlusNanos (long nanos)
		{
			// plusNanos: a long nanosecond amount in and an OffsetDateTime out.
			const string __id = "plusNanos.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The nanoseconds are passed unchanged; carrying into seconds is done by Java.
				__args [0] = new JniArgumentValue (nanos);
				// The result's local reference moves into the wrapper.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='plusSeconds'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("plusSeconds", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime PlusSeconds (long seconds)
		{
			// plusSeconds: a long amount in and an OffsetDateTime out.
			const string __id = "plusSeconds.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The second count is passed unchanged.
				__args [0] = new JniArgumentValue (seconds);
				// Wrapped as a new managed instance.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='plusWeeks'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("plusWeeks", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime PlusWeeks (long weeks)
		{
			// plusWeeks: a long amount in and an OffsetDateTime out.
			const string __id = "plusWeeks.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The week count is passed as it is.
				__args [0] = new JniArgumentValue (weeks);
				// The returned object is wrapped with TransferLocalRef.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='plusYears'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("plusYears", "(J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime PlusYears (long years)
		{
			// plusYears: a long amount in and an OffsetDateTime out.
			const string __id = "plusYears.(J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single jlong slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The year count is passed unchanged.
				__args [0] = new JniArgumentValue (years);
				// The result is a separate wrapper. This instance's Year still reports the old
				// value.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='timeLineOrder'][@return='java.util.Comparator']"
		[Register ("timeLineOrder", "()Ljava/util/Comparator;", "")]
		public static unsafe global::Java.Util.IComparator TimeLineOrder ()
		{
			// Static method with no parameters that returns a java.util.Comparator object.
			const string __id = "timeLineOrder.()Ljava/util/Comparator;";
			try {
				// The comparator is wrapped through the IComparator interface. Its ordering comes
				// entirely from the Java object, which makes it usable wherever a Java comparator
				// is expected.
				global::Java.Util.IComparator __rm = global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='toEpochSecond'][@return='long']"
		[Register ("toEpochSecond", "()J", "")]
		public unsafe long ToEpochSecond ()
		{
			// Returns a long (J) with no parameters; the value is seconds counted from the Java
			// epoch.
			const string __id = "toEpochSecond.()J";
			try {
				// The jlong is returned directly, so values outside int range are not truncated.
				long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='toInstant'][@return='org.threeten.bp.Instant']"
		[Register ("toInstant", "()Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Instant ToInstant ()
		{
			// Converts the value to an Instant object through a parameterless Java call.
			const string __id = "toInstant.()Lorg/threeten/bp/Instant;";
			try {
				// The Instant's local reference is owned by its new wrapper.
				global::Org.Threeten.BP.Instant __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='toLocalDate'][@return='org.threeten.bp.LocalDate']"
		[Register ("toLocalDate", "()Lorg/threeten/bp/LocalDate;", "")]
		public unsafe global::Org.Threeten.BP.LocalDate ToLocalDate ()
		{
			// Date part only, as a LocalDate object; the offset is not part of the result.
			const string __id = "toLocalDate.()Lorg/threeten/bp/LocalDate;";
			try {
				// Wrapped with TransferLocalRef, like the other conversions.
				global::Org.Threeten.BP.LocalDate __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDate> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='toLocalDateTime'][@return='org.threeten.bp.LocalDateTime']"
		[Register ("toLocalDateTime", "()Lorg/threeten/bp/LocalDateTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalDateTime ToLocalDateTime ()
		{
			// Date and time without the offset, as a LocalDateTime.
			const string __id = "toLocalDateTime.()Lorg/threeten/bp/LocalDateTime;";
			try {
				// The returned reference moves into the LocalDateTime wrapper.
				global::Org.Threeten.BP.LocalDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='toLocalTime'][@return='org.threeten.bp.LocalTime']"
		[Register ("toLocalTime", "()Lorg/threeten/bp/LocalTime;", "")]
		public unsafe global::Org.Threeten.BP.LocalTime ToLocalTime ()
		{
			// Time-of-day part only, as a LocalTime.
			const string __id = "toLocalTime.()Lorg/threeten/bp/LocalTime;";
			try {
				// The LocalTime wrapper takes ownership of the reference.
				global::Org.Threeten.BP.LocalTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='toOffsetTime'][@return='org.threeten.bp.OffsetTime']"
		[Register ("toOffsetTime", "()Lorg/threeten/bp/OffsetTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetTime ToOffsetTime ()
		{
			// Time part together with the offset, as an OffsetTime; the date is dropped.
			const string __id = "toOffsetTime.()Lorg/threeten/bp/OffsetTime;";
			try {
				// Wrapped after the parameterless Java call.
				global::Org.Threeten.BP.OffsetTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='toZonedDateTime'][@return='org.threeten.bp.ZonedDateTime']"
		[Register ("toZonedDateTime", "()Lorg/threeten/bp/ZonedDateTime;", "")]
		public unsafe global::Org.Threeten.BP.ZonedDateTime ToZonedDateTime ()
		{
			// Converts to a ZonedDateTime with no zone argument, so the zone is derived by Java
			// from this object.
			const string __id = "toZonedDateTime.()Lorg/threeten/bp/ZonedDateTime;";
			try {
				// The ZonedDateTime wrapper owns the returned reference.
				global::Org.Threeten.BP.ZonedDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZonedDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='truncatedTo'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("truncatedTo", "(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime TruncatedTo (global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Takes a TemporalUnit and returns an OffsetDateTime. Java decides which units can be
			// used for truncation.
			const string __id = "truncatedTo.(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// One slot for the unit.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The unit's handle, or Java null.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// The truncated value comes back as a new wrapped OffsetDateTime.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='until'][@return='long']"
		[Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
		public override unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Takes an end Temporal and a unit and returns a long. Per the parameter name, the end
			// is exclusive.
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
			try {
				// Two slots: endExclusive, then unit.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the end value's handle. It must be a Java-backed instance, or the
				// cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((endExclusive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle);
				// Slot 1 carries the unit's handle, or Java null.
				__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				// The count comes back as a jlong. A negative value is passed through as it is;
				// its meaning is set by Java.
				long __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withDayOfMonth'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withDayOfMonth", "(I)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithDayOfMonth (int dayOfMonth)
		{
			// withDayOfMonth takes an int (I), not a long, and returns an OffsetDateTime.
			const string __id = "withDayOfMonth.(I)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single slot for the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The day value is stored as a jint. No range check is made here, so an
				// out-of-range day is left for Java to handle.
				__args [0] = new JniArgumentValue (dayOfMonth);
				// The modified copy is wrapped as a new instance.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withDayOfYear'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withDayOfYear", "(I)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithDayOfYear (int dayOfYear)
		{
			// withDayOfYear takes an int and returns an OffsetDateTime.
			const string __id = "withDayOfYear.(I)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The day-of-year is passed as it is.
				__args [0] = new JniArgumentValue (dayOfYear);
				// A new wrapper for the returned object.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withHour'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withHour", "(I)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithHour (int hour)
		{
			// withHour takes an int hour and returns an OffsetDateTime.
			const string __id = "withHour.(I)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The hour is passed unchanged.
				__args [0] = new JniArgumentValue (hour);
				// The result is wrapped with TransferLocalRef.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withMinute'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withMinute", "(I)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithMinute (int minute)
		{
			// withMinute takes an int minute and returns an OffsetDateTime.
			const string __id = "withMinute.(I)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The minute is passed unchanged.
				__args [0] = new JniArgumentValue (minute);
				// The returned object is wrapped.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withMonth'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withMonth", "(I)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithMonth (int month)
		{
			// withMonth takes an int month number; it does not take a Month object.
			const string __id = "withMonth.(I)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The month number is passed as given.
				__args [0] = new JniArgumentValue (month);
				// A new wrapper owns the result.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withNano'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withNano", "(I)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithNano (int nanoOfSecond)
		{
			// withNano takes an int nanosecond-of-second and returns an OffsetDateTime.
			const string __id = "withNano.(I)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// nanoOfSecond is passed unchanged.
				__args [0] = new JniArgumentValue (nanoOfSecond);
				// The result is wrapped.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withOffsetSameInstant'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withOffsetSameInstant", "(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithOffsetSameInstant (global::Org.Threeten.BP.ZoneOffset offset)
		{
			// withOffsetSameInstant takes a ZoneOffset and returns an OffsetDateTime. It has the
			// same signature as withOffsetSameLocal below; only the method name differs.
			const string __id = "withOffsetSameInstant.(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single slot for the offset.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The offset's handle, or Java null.
				__args [0] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				// The returned object is wrapped. Per the method name, it keeps the instant and
				// changes the local fields to suit the new offset.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withOffsetSameLocal'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withOffsetSameLocal", "(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithOffsetSameLocal (global::Org.Threeten.BP.ZoneOffset offset)
		{
			// withOffsetSameLocal has the same signature as the method above. Confusing the two
			// keys would silently switch between keeping the instant and keeping the local fields.
			const string __id = "withOffsetSameLocal.(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single slot for the offset.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The offset's handle, or IntPtr.Zero.
				__args [0] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				// The returned object is wrapped as a new instance.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withSecond'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withSecond", "(I)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithSecond (int second)
		{
			// withSecond takes an int second and returns an OffsetDateTime.
			const string __id = "withSecond.(I)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The second is passed unchanged.
				__args [0] = new JniArgumentValue (second);
				// The result is wrapped with TransferLocalRef.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='withYear'][@return='org.threeten.bp.OffsetDateTime']"
		[Register ("withYear", "(I)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime WithYear (int year)
		{
			// withYear takes an int year and returns an OffsetDateTime.
			const string __id = "withYear.(I)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Single int slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The year is passed unchanged.
				__args [0] = new JniArgumentValue (year);
				// A new wrapper owns the returned reference.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='OffsetDateTime']/method[@name='with'][@return='org.threeten.bp.temporal.Temporal']"
		[Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/OffsetDateTime;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue)
		{
			// The general form of the with* methods: a field object and a long value. As with
			// Plus, the Java return type is OffsetDateTime while the override returns ITemporal.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/OffsetDateTime;";
			try {
				// Two slots: field first, then value, in the order of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the field's handle. IsSupported(ITemporalField) can tell callers
				// beforehand whether the field is accepted.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// Slot 1 carries the new value as a jlong, so values beyond int range reach Java
				// intact.
				__args [1] = new JniArgumentValue (newValue);
				// The result is wrapped as an OffsetDateTime and returned through the ITemporal
				// type.
				global::Org.Threeten.BP.OffsetDateTime __rm = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}
		/// <summary>
		/// Shared per-type table that resolves the Java class and caches method and field IDs by
		/// their "name.(signature)" keys. Every invocation in this class goes through it, and
		/// class_ref reads its class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/OffsetDateTime", typeof (OffsetDateTime));

		/// <summary>
		/// Hands the shared _members table to the binding base class, so that base-class calls
		/// resolve against the same Java class as this type's own members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
