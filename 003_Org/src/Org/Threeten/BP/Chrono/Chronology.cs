/*
 * Exposes the Java abstract calendar-system class org/threeten/bp/chrono/Chronology to managed
 * code and lets managed subclasses implement it. Only CompareTo has an outgoing body: it packs its
 * argument into a JniArgumentValue slot and calls the Java compareTo through _members, which also
 * makes this class satisfy Java.Lang.IComparable. Every other member is abstract. For each of
 * them, a Register connector returns a cached delegate to a static n_ method. That method unwraps
 * the JNI arguments, calls the managed override and converts the result back into a JNI value: a
 * local reference, a new Java string or a Java list.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Chrono {

	/// <summary>
	/// Binds the abstract Java calendar system; HijrahChronology, IsoChronology,
	/// JapaneseChronology and MinguoChronology override its members.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/Chronology", DoNotGenerateAcw=true)]
	public abstract class Chronology : global::Java.Lang.Object, global::Java.Lang.IComparable {
		/// <summary>
		/// Shared by class_ref, the threshold properties and the compareTo call; it resolves each
		/// __id string to a Java method.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/Chronology", typeof (Chronology));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference.
		/// </summary>
		protected Chronology (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for getCalendarType, null until the runtime first asks for its connector.
		/// </summary>
		static Delegate cb_getCalendarType;
#pragma warning disable 0169
		static Delegate GetGetCalendarTypeHandler ()
		{
			// The delegate is built only once, on the first request, and the same one is returned
			// afterwards.
			if (cb_getCalendarType == null)
				cb_getCalendarType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCalendarType);
			return cb_getCalendarType;
		}

		static IntPtr n_GetCalendarType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A string is not a wrapped Java object, so the result goes through NewString, which
			// creates a Java string and returns its local reference.
			return JNIEnv.NewString (__this.CalendarType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='getCalendarType' and count(parameter)=0]"
		public abstract string CalendarType {
			// The Register attribute sits on the get accessor, which is what maps to the Java
			// method getCalendarType.
			[Register ("getCalendarType", "()Ljava/lang/String;", "GetGetCalendarTypeHandler")] get;
		}

		/// <summary>
		/// Cache for getId, filled the same lazy way as the other callback caches.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the calendar type, the managed Id string is copied into a new Java string for
			// the caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='getId' and count(parameter)=0]"
		public abstract string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")] get;
		}

		/// <summary>
		/// Cache for the compareTo callback keyed by the Chronology signature.
		/// </summary>
		static Delegate cb_compareTo_Lorg_threeten_bp_chrono_Chronology_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lorg_threeten_bp_chrono_Chronology_Handler ()
		{
			if (cb_compareTo_Lorg_threeten_bp_chrono_Chronology_ == null)
				cb_compareTo_Lorg_threeten_bp_chrono_Chronology_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lorg_threeten_bp_chrono_Chronology_);
			return cb_compareTo_Lorg_threeten_bp_chrono_Chronology_;
		}

		static int n_CompareTo_Lorg_threeten_bp_chrono_Chronology_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// other is wrapped as a plain Java.Lang.Object, matching the managed parameter rather
			// than the Java parameter type.
			var other = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_other, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (other);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.chrono.Chronology']]"
		[Register ("compareTo", "(Lorg/threeten/bp/chrono/Chronology;)I", "GetCompareTo_Lorg_threeten_bp_chrono_Chronology_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// The signature expects a Chronology while the managed parameter accepts any
			// Java.Lang.Object, so the handle is passed without a type check here.
			const string __id = "compareTo.(Lorg/threeten/bp/chrono/Chronology;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null other is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// The Java int is returned unchanged; this virtual method is also what satisfies
				// Java.Lang.IComparable.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the three-int date overload; the overloads of date each keep their own field
		/// because their signatures differ.
		/// </summary>
		static Delegate cb_date_III;
#pragma warning disable 0169
		static Delegate GetDate_IIIHandler ()
		{
			if (cb_date_III == null)
				cb_date_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_Date_III);
			return cb_date_III;
		}

		/// <summary>
		/// Primitive ints need no unwrapping: a Java call date(2020, 2, 29) arrives as
		/// prolepticYear 2020, month 2 and dayOfMonth 29 and is forwarded in that order.
		/// </summary>
		static IntPtr n_Date_III (IntPtr jnienv, IntPtr native__this, int prolepticYear, int month, int dayOfMonth)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ChronoLocalDate built by the override goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Date (prolepticYear, month, dayOfMonth));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='date' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("date", "(III)Lorg/threeten/bp/chrono/ChronoLocalDate;", "GetDate_IIIHandler")]
		public abstract global::Org.Threeten.BP.Chrono.ChronoLocalDate Date (int prolepticYear, int month, int dayOfMonth);

		/// <summary>
		/// Cache for the TemporalAccessor overload of date, kept apart from the three-int overload.
		/// </summary>
		static Delegate cb_date_Lorg_threeten_bp_temporal_TemporalAccessor_;
#pragma warning disable 0169
		static Delegate GetDate_Lorg_threeten_bp_temporal_TemporalAccessor_Handler ()
		{
			if (cb_date_Lorg_threeten_bp_temporal_TemporalAccessor_ == null)
				cb_date_Lorg_threeten_bp_temporal_TemporalAccessor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Date_Lorg_threeten_bp_temporal_TemporalAccessor_);
			return cb_date_Lorg_threeten_bp_temporal_TemporalAccessor_;
		}

		static IntPtr n_Date_Lorg_threeten_bp_temporal_TemporalAccessor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_temporal)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The accessor is wrapped as the ITemporalAccessor interface and borrowed from the
			// caller; a zero handle gives null.
			var temporal = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalAccessor> (native_temporal, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Date (temporal));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='date' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[Register ("date", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/ChronoLocalDate;", "GetDate_Lorg_threeten_bp_temporal_TemporalAccessor_Handler")]
		public abstract global::Org.Threeten.BP.Chrono.ChronoLocalDate Date (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal);

		/// <summary>
		/// Cache for dateEpochDay, whose single parameter is a Java long (J in the signature).
		/// </summary>
		static Delegate cb_dateEpochDay_J;
#pragma warning disable 0169
		static Delegate GetDateEpochDay_JHandler ()
		{
			if (cb_dateEpochDay_J == null)
				cb_dateEpochDay_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_DateEpochDay_J);
			return cb_dateEpochDay_J;
		}

		static IntPtr n_DateEpochDay_J (IntPtr jnienv, IntPtr native__this, long epochDay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java long and C# long are both 64-bit, so epochDay passes through with no narrowing.
			return JNIEnv.ToLocalJniHandle (__this.DateEpochDay (epochDay));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='dateEpochDay' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("dateEpochDay", "(J)Lorg/threeten/bp/chrono/ChronoLocalDate;", "GetDateEpochDay_JHandler")]
		public abstract global::Org.Threeten.BP.Chrono.ChronoLocalDate DateEpochDay (long epochDay);

		/// <summary>
		/// Cache for dateYearDay, whose signature (II) takes two ints: year, then day of year.
		/// </summary>
		static Delegate cb_dateYearDay_II;
#pragma warning disable 0169
		static Delegate GetDateYearDay_IIHandler ()
		{
			if (cb_dateYearDay_II == null)
				cb_dateYearDay_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_DateYearDay_II);
			return cb_dateYearDay_II;
		}

		static IntPtr n_DateYearDay_II (IntPtr jnienv, IntPtr native__this, int prolepticYear, int dayOfYear)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in signature order, so a Java call dateYearDay(2021, 60)
			// reaches DateYearDay with prolepticYear 2021 and dayOfYear 60.
			return JNIEnv.ToLocalJniHandle (__this.DateYearDay (prolepticYear, dayOfYear));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='dateYearDay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("dateYearDay", "(II)Lorg/threeten/bp/chrono/ChronoLocalDate;", "GetDateYearDay_IIHandler")]
		public abstract global::Org.Threeten.BP.Chrono.ChronoLocalDate DateYearDay (int prolepticYear, int dayOfYear);

		/// <summary>
		/// Cache for eraOf, keyed by its single int parameter.
		/// </summary>
		static Delegate cb_eraOf_I;
#pragma warning disable 0169
		static Delegate GetEraOf_IHandler ()
		{
			if (cb_eraOf_I == null)
				cb_eraOf_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_EraOf_I);
			return cb_eraOf_I;
		}

		static IntPtr n_EraOf_I (IntPtr jnienv, IntPtr native__this, int eraValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The IEra result is an interface wrapper; it is returned to Java as a local reference
			// like any other object.
			return JNIEnv.ToLocalJniHandle (__this.EraOf (eraValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='eraOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("eraOf", "(I)Lorg/threeten/bp/chrono/Era;", "GetEraOf_IHandler")]
		public abstract global::Org.Threeten.BP.Chrono.IEra EraOf (int eraValue);

		/// <summary>
		/// Cache for eras, whose Java result type is java.util.List.
		/// </summary>
		static Delegate cb_eras;
#pragma warning disable 0169
		static Delegate GetErasHandler ()
		{
			if (cb_eras == null)
				cb_eras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Eras);
			return cb_eras;
		}

		static IntPtr n_Eras (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList converts the managed IList of IEra into a java.util.List and returns its
			// local reference, since a plain ToLocalJniHandle would not produce a Java list.
			return global::Android.Runtime.JavaList<global::Org.Threeten.BP.Chrono.IEra>.ToLocalJniHandle (__this.Eras ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='eras' and count(parameter)=0]"
		[Register ("eras", "()Ljava/util/List;", "GetErasHandler")]
		public abstract global::System.Collections.Generic.IList<global::Org.Threeten.BP.Chrono.IEra> Eras ();

		/// <summary>
		/// Cache for isLeapYear, which takes the year as a Java long.
		/// </summary>
		static Delegate cb_isLeapYear_J;
#pragma warning disable 0169
		static Delegate GetIsLeapYear_JHandler ()
		{
			if (cb_isLeapYear_J == null)
				cb_isLeapYear_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsLeapYear_J);
			return cb_isLeapYear_J;
		}

		static bool n_IsLeapYear_J (IntPtr jnienv, IntPtr native__this, long prolepticYear)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The year is a long on both sides, and the bool result is returned directly.
			return __this.IsLeapYear (prolepticYear);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='isLeapYear' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isLeapYear", "(J)Z", "GetIsLeapYear_JHandler")]
		public abstract bool IsLeapYear (long prolepticYear);

		/// <summary>
		/// Cache for prolepticYear, whose signature takes an Era object followed by an int.
		/// </summary>
		static Delegate cb_prolepticYear_Lorg_threeten_bp_chrono_Era_I;
#pragma warning disable 0169
		static Delegate GetProlepticYear_Lorg_threeten_bp_chrono_Era_IHandler ()
		{
			if (cb_prolepticYear_Lorg_threeten_bp_chrono_Era_I == null)
				cb_prolepticYear_Lorg_threeten_bp_chrono_Era_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_ProlepticYear_Lorg_threeten_bp_chrono_Era_I);
			return cb_prolepticYear_Lorg_threeten_bp_chrono_Era_I;
		}

		static int n_ProlepticYear_Lorg_threeten_bp_chrono_Era_I (IntPtr jnienv, IntPtr native__this, IntPtr native_era, int yearOfEra)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The era is borrowed from the caller and wrapped as the IEra interface; a zero handle
			// gives null.
			var era = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.IEra> (native_era, JniHandleOwnership.DoNotTransfer);
			// Arguments keep their signature order, era first and then yearOfEra, and the int
			// result goes back as is.
			return __this.ProlepticYear (era, yearOfEra);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='prolepticYear' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.chrono.Era'] and parameter[2][@type='int']]"
		[Register ("prolepticYear", "(Lorg/threeten/bp/chrono/Era;I)I", "GetProlepticYear_Lorg_threeten_bp_chrono_Era_IHandler")]
		public abstract int ProlepticYear (global::Org.Threeten.BP.Chrono.IEra era, int yearOfEra);

		/// <summary>
		/// Cache for range, keyed by its ChronoField parameter.
		/// </summary>
		static Delegate cb_range_Lorg_threeten_bp_temporal_ChronoField_;
#pragma warning disable 0169
		static Delegate GetRange_Lorg_threeten_bp_temporal_ChronoField_Handler ()
		{
			if (cb_range_Lorg_threeten_bp_temporal_ChronoField_ == null)
				cb_range_Lorg_threeten_bp_temporal_ChronoField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Range_Lorg_threeten_bp_temporal_ChronoField_);
			return cb_range_Lorg_threeten_bp_temporal_ChronoField_;
		}

		static IntPtr n_Range_Lorg_threeten_bp_temporal_ChronoField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ChronoField is wrapped as its class type here, not an interface, because the Java
			// parameter is the ChronoField class itself.
			var field = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (native_field, JniHandleOwnership.DoNotTransfer);
			// The ValueRange from the override reaches Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Range (field));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='range' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.ChronoField']]"
		[Register ("range", "(Lorg/threeten/bp/temporal/ChronoField;)Lorg/threeten/bp/temporal/ValueRange;", "GetRange_Lorg_threeten_bp_temporal_ChronoField_Handler")]
		public abstract global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ChronoField field);

		/// <summary>
		/// Cache for resolveDate, the only callback here with a map parameter.
		/// </summary>
		static Delegate cb_resolveDate_Ljava_util_Map_Lorg_threeten_bp_format_ResolverStyle_;
#pragma warning disable 0169
		static Delegate GetResolveDate_Ljava_util_Map_Lorg_threeten_bp_format_ResolverStyle_Handler ()
		{
			if (cb_resolveDate_Ljava_util_Map_Lorg_threeten_bp_format_ResolverStyle_ == null)
				cb_resolveDate_Ljava_util_Map_Lorg_threeten_bp_format_ResolverStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveDate_Ljava_util_Map_Lorg_threeten_bp_format_ResolverStyle_);
			return cb_resolveDate_Ljava_util_Map_Lorg_threeten_bp_format_ResolverStyle_;
		}

		static IntPtr n_ResolveDate_Ljava_util_Map_Lorg_threeten_bp_format_ResolverStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldValues, IntPtr native_resolverStyle)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The java.util.Map argument is wrapped as an IDictionary keyed by ITemporalField,
			// with Java Long values rather than C# longs.
			var fieldValues = global::Android.Runtime.JavaDictionary<global::Org.Threeten.BP.Temporal.ITemporalField, global::Java.Lang.Long>.FromJniHandle (native_fieldValues, JniHandleOwnership.DoNotTransfer);
			// The ResolverStyle is borrowed from the caller and wrapped without taking over its
			// reference.
			var resolverStyle = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.ResolverStyle> (native_resolverStyle, JniHandleOwnership.DoNotTransfer);
			// The resolved ChronoLocalDate goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ResolveDate (fieldValues, resolverStyle));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='Chronology']/method[@name='resolveDate' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='org.threeten.bp.format.ResolverStyle']]"
		[Register ("resolveDate", "(Ljava/util/Map;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/chrono/ChronoLocalDate;", "GetResolveDate_Ljava_util_Map_Lorg_threeten_bp_format_ResolverStyle_Handler")]
		public abstract global::Org.Threeten.BP.Chrono.ChronoLocalDate ResolveDate (global::System.Collections.Generic.IDictionary<global::Org.Threeten.BP.Temporal.ITemporalField, global::Java.Lang.Long> fieldValues, global::Org.Threeten.BP.Format.ResolverStyle resolverStyle);
	}
}
