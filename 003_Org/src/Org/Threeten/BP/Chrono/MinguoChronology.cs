using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Chrono {

	/// <summary>
	/// <para>The Minguo calendar system.
	/// </para><para>This chronology defines the rules of the Minguo calendar system.
	/// This calendar system is primarily used in the Republic of China, often known as Taiwan.
	/// <br></br>
	/// The fields are defined as follows:
	/// </para><ul>
	/// <li>era - There are two eras, the current 'Republic' (ERA_ROC) and the previous era (ERA_BEFORE_ROC).
	/// </li>
	/// <li>year-of-era - The year-of-era for the current era increases uniformly from the epoch at year one.
	///  For the previous era the year increases from one as time goes backwards.
	///  The value for the current era is equal to the ISO proleptic-year minus 1911.
	/// </li>
	/// <li>proleptic-year - The proleptic year is the same as the year-of-era for the
	///  current era. For the previous era, years have zero, then negative values.
	///  The value is equal to the ISO proleptic-year minus 1911.
	/// </li>
	/// <li>day-of-year - The day-of-year matches the ISO day-of-year.
	/// </li>
	/// <li>leap-year - The leap-year pattern exactly matches the ISO leap-year pattern.
	/// </li>
	/// </ul>
	/// <para>Since this chronology has identical leap-years and month days to ISO 8601
	/// and it has only positive years in the current era, the fields day-of-month,
	/// day-of-week, week-of-month and week-of-year have the same range of values as
	/// in ISO 8601.
	/// <br></br>
	/// <b>Implementation note: This class is immutable and thread-safe.</b></para>
	/// </summary>
	/// <since>1.8</since>
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/MinguoChronology", DoNotGenerateAcw=true)]
	public sealed partial class MinguoChronology : global::Org.Threeten.BP.Chrono.Chronology, global::Java.IO.ISerializable {

		/// <summary>
		/// Orders chronologies by their ID string in managed code rather than on the Java side. Any
		/// argument that is not a Chronology gives -1. That includes null, because the is test is
		/// false for null.
		/// </summary>
		public override int CompareTo (global::Java.Lang.Object o)
		{
			if (o is Chronology) {
				// Each side's Id is fetched over JNI, so one comparison costs two calls.
				// string.CompareTo compares using the current culture. Two chronologies with the
				// same ID, such as this and Instance, give 0.
				return Id.CompareTo (((Chronology) o).Id);
			}
			return -1;
		}
		/// <summary>
		/// <para>Obtains a local date in Minguo calendar system from the
		/// proleptic-year, month-of-year and day-of-month fields.
		/// </para></summary>
		/// <param name="prolepticYear">
		///  the Minguo proleptic-year
		/// </param>
		/// <param name="month">
		///  the Minguo month-of-year, from 1 to 12
		/// </param>
		/// <param name="dayOfMonth">
		///  the Minguo day-of-month, from 1 to 31
		/// </param>
		/// <returns>
		///  the Minguo local date, not null
		/// </returns>
		/// <exception cref="org.threeten.bp.jdk8.DateTimeException">
		///  if the value of any field is out of range,
		///  or if the day-of-month is invalid for the month
		/// </exception>
		[global::Android.Runtime.Register ("date", "(III)Lorg/threeten/bp/chrono/MinguoDate;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.ChronoLocalDate Date (int prolepticYear, int month, int dayOfMonth)
		{
			// The Java signature returns MinguoDate. The result is wrapped as MinguoDate but
			// exposed as the ChronoLocalDate this override declares.
			const string __id = "date.(III)Lorg/threeten/bp/chrono/MinguoDate;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Order follows the III signature: proleptic year, month, day.
				__args [0] = new JniArgumentValue (prolepticYear);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.MinguoDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Converts any temporal to a Minguo date. Java decides which fields it reads, and temporal
		/// must derive from Java.Lang.Object for the cast below.
		/// </summary>
		[global::Android.Runtime.Register ("date", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/MinguoDate;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.ChronoLocalDate Date (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			const string __id = "date.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/MinguoDate;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.MinguoDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Obtains a local date in Minguo calendar system from the epoch-day.
		/// </para></summary>
		/// <param name="epochDay">
		///  the epoch day
		/// </param>
		/// <returns>
		///  the Minguo local date, not null
		/// </returns>
		/// <exception cref="org.threeten.bp.jdk8.DateTimeException">
		///  if unable to create the date
		/// </exception>
		[global::Android.Runtime.Register ("dateEpochDay", "(J)Lorg/threeten/bp/chrono/MinguoDate;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.ChronoLocalDate DateEpochDay (long epochDay)
		{
			const string __id = "dateEpochDay.(J)Lorg/threeten/bp/chrono/MinguoDate;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The epoch day is passed through as a Java long; the Minguo fields are computed
				// on the Java side.
				__args [0] = new JniArgumentValue (epochDay);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.MinguoDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Obtains a local date in Minguo calendar system from the
		/// proleptic-year and day-of-year fields.
		/// </para></summary>
		/// <param name="prolepticYear">
		///  the Minguo proleptic-year
		/// </param>
		/// <param name="dayOfYear">
		///  the Minguo day-of-year, from 1 to 365 or 366
		/// </param>
		/// <returns>
		///  the Minguo local date, not null
		/// </returns>
		/// <exception cref="org.threeten.bp.jdk8.DateTimeException">
		///  if the value of any field is out of range,
		///  or if the day-of-year is invalid for the year
		/// </exception>
		[global::Android.Runtime.Register ("dateYearDay", "(II)Lorg/threeten/bp/chrono/MinguoDate;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.ChronoLocalDate DateYearDay (int prolepticYear, int dayOfYear)
		{
			const string __id = "dateYearDay.(II)Lorg/threeten/bp/chrono/MinguoDate;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Proleptic year first, then day-of-year, which is 1 to 365, or 366 in a leap
				// year.
				__args [0] = new JniArgumentValue (prolepticYear);
				__args [1] = new JniArgumentValue (dayOfYear);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.MinguoDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Resolves parsed {@code ChronoField} values into a date during parsing.
		/// </para><para>Most {@code TemporalField} implementations are resolved using the
		/// resolve method on the field. By contrast, the {@code ChronoField} class
		/// defines fields that only have meaning relative to the chronology.
		/// As such, {@code ChronoField} date fields are resolved here in the
		/// context of a specific chronology.</para>
		/// </summary>
		/// <param name="fieldValues">
		///  the map of fields to values, which can be updated, not null
		/// </param>
		/// <param name="resolverStyle">
		///  the requested type of resolve, not null
		/// </param>
		/// <returns>
		///  the resolved date, null if insufficient information to create a date
		/// </returns>
		/// <exception cref="org.threeten.bp.jdk8.DateTimeException">
		///  if the date cannot be resolved, typically
		///  because of a conflict in the input data
		/// </exception>
		[global::Android.Runtime.Register ("resolveDate", "(Ljava/util/Map;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/chrono/MinguoDate;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.ChronoLocalDate ResolveDate (global::System.Collections.Generic.IDictionary<global::Org.Threeten.BP.Temporal.ITemporalField, global::Java.Lang.Long> fieldValues, global::Org.Threeten.BP.Format.ResolverStyle resolverStyle)
		{
			const string __id = "resolveDate.(Ljava/util/Map;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/chrono/MinguoDate;";
			// Marshals the managed dictionary to a Java Map local reference before the try. The
			// Java method sees only this handle.
			IntPtr native_fieldValues = Android.Runtime.JavaDictionary<global::Org.Threeten.BP.Temporal.ITemporalField, global::Java.Lang.Long>.ToLocalJniHandle (fieldValues);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldValues);
				__args [1] = new JniArgumentValue ((resolverStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolverStyle).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A null result means too few fields to build a date, and it comes back as null
				// rather than throwing.
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.MinguoDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally, so the local reference is released whether the call returns
				// or throws. Local references left behind in a loop can fill the JNI local
				// reference table.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldValues);
			}
		}

		/// <summary>
		/// <para>Obtains a Minguo era instance.
		/// </para></summary>
		/// <param name="eraValue">
		///  the integer era value
		/// </param>
		/// <returns>
		///  the Minguo era, not null
		/// </returns>
		[global::Android.Runtime.Register ("eraOf", "(I)Lorg/threeten/bp/chrono/MinguoEra;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.IEra EraOf (int eraValue)
		{
			const string __id = "eraOf.(I)Lorg/threeten/bp/chrono/MinguoEra;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (eraValue);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wrapped as MinguoEra but exposed through the IEra interface this override
				// declares.
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.MinguoEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Reads the Java static field on every access. The field name and type descriptor must
		/// match the Java field exactly.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Org.Threeten.BP.Chrono.MinguoChronology Instance {
			get {
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.MinguoChronology> (_members.StaticFields.GetObjectValue ("INSTANCE.Lorg/threeten/bp/chrono/MinguoChronology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the members that use it. That works because they read it only when
		/// called, after the static initializer has run.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/MinguoChronology", typeof (MinguoChronology));

		/// <summary>
		/// Hides the base class_ref so this type reports the MinguoChronology class handle.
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
		/// Reports this binding's own Java class and managed type, matching JniPeerMembers above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal MinguoChronology (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// <para>Gets the calendar type of the underlying calendar system - 'roc'.
		/// </para></summary>
		/// <returns>
		///  the calendar system type, non-null
		/// </returns>
		public override unsafe string CalendarType {
			[global::Android.Runtime.Register ("getCalendarType", "()Ljava/lang/String;", "GetGetCalendarTypeHandler")]
			get {
				const string __id = "getCalendarType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converts the returned Java string to a .NET string and hands over the local
					// reference for release.
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		/// <summary>
		/// <para>Gets the ID of the chronology - 'Minguo'.
		/// </para><para>The ID uniquely identifies the {@code Chronology}.
		/// It can be used to lookup the {@code Chronology} using <seealso cref="#of(String)"/>.</para>
		/// </summary>
		/// <returns>
		///  the chronology ID - 'Minguo'
		/// </returns>
		/// <seealso cref="#getCalendarType()"/>
		public override unsafe string Id {
			// Id is the key that CompareTo above sorts by. CalendarType is a separate string and
			// plays no part in ordering.
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		/// <summary>
		/// <para>Gets the range of valid values for the specified field.
		/// </para><para>All fields can be expressed as a {@code long} integer.
		/// This method returns an object that describes the valid range for that value.
		/// <br></br>
		/// Note that the result only describes the minimum and maximum valid values
		/// and it is important not to read too much into them. For example, there
		/// could be values within the range that are invalid for the field.</para>
		/// </summary>
		/// <param name="field">
		///  the field to get the range for, not null
		/// </param>
		/// <returns>
		///  the range of valid values for the field, not null
		/// </returns>
		[global::Android.Runtime.Register ("range", "(Lorg/threeten/bp/temporal/ChronoField;)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ChronoField field)
		{
			const string __id = "range.(Lorg/threeten/bp/temporal/ChronoField;)Lorg/threeten/bp/temporal/ValueRange;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// The range gives only a minimum and maximum. Values inside it can still be
				// invalid for a particular date, so the date factories remain the real check.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Obtains a list of available Minguo eras.
		/// </para><para>The Minguo calendar system has two eras.
		/// The {@code ERA_ROC} era defines the current epoch.
		/// All dates before the first day of year one are
		/// in ERA_BEFORE_ROC era.
		/// </para></summary>
		/// <returns>
		///  the list of eras for the Minguo calendar system, not null
		/// </returns>
		[global::Android.Runtime.Register ("eras", "()Ljava/util/List;", "")]
		public override unsafe global::System.Collections.Generic.IList<global::Org.Threeten.BP.Chrono.IEra> Eras ()
		{
			const string __id = "eras.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned Java list as IList<IEra>. The Minguo system has two eras,
				// ERA_BEFORE_ROC and ERA_ROC.
				return global::Android.Runtime.JavaList<global::Org.Threeten.BP.Chrono.IEra>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Checks if the specified year is a leap year.
		/// </para><para>Minguo leap-years are aligned with ISO years.
		/// </para>
		/// </summary>
		/// <param name="prolepticYear">
		///  a proleptic-year
		/// </param>
		/// <returns>
		///  true if the year is a leap year
		/// </returns>
		[global::Android.Runtime.Register ("isLeapYear", "(J)Z", "")]
		public override unsafe bool IsLeapYear (long prolepticYear)
		{
			const string __id = "isLeapYear.(J)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Proleptic years are ISO years minus 1911, so leap years line up with ISO. For
				// example, Minguo year 89 is ISO 2000, a leap year.
				__args [0] = new JniArgumentValue (prolepticYear);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// <para>Calculates the proleptic-year given the era and year-of-era.
		/// </para></summary>
		/// <param name="era">
		///  the era of the correct type for the chronology, not null
		/// </param>
		/// <param name="yearOfEra">
		///  the chronology year-of-era
		/// </param>
		/// <returns>
		///  the proleptic-year
		/// </returns>
		[global::Android.Runtime.Register ("prolepticYear", "(Lorg/threeten/bp/chrono/Era;I)I", "")]
		public override unsafe int ProlepticYear (global::Org.Threeten.BP.Chrono.IEra era, int yearOfEra)
		{
			const string __id = "prolepticYear.(Lorg/threeten/bp/chrono/Era;I)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The era must be of this chronology's type; it must also derive from
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue ((era == null) ? IntPtr.Zero : ((global::Java.Lang.Object) era).Handle);
				__args [1] = new JniArgumentValue (yearOfEra);
				// For ERA_ROC the proleptic year equals yearOfEra. For the earlier era,
				// year-of-era counts backward, so yearOfEra 1 gives proleptic year 0 and 2 gives
				// -1.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

	}
}
