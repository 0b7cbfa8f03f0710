/*
 * Exposes the Java class org/threeten/bp/format/DateTimeFormatter and its nested ClassicFormat to
 * .NET by forwarding members across JNI. Most members build a "name.signature" id, pack the
 * arguments into a stack-allocated JniArgumentValue array, and call through the shared _members
 * table; a null object argument is sent as IntPtr.Zero. Each returned local reference is then
 * wrapped in a managed peer that takes ownership of it. Strings, char sequences, sets and arrays
 * get a temporary local reference that a finally block deletes, and the string overloads of Parse
 * and ParseUnresolved wrap the text in a Java string and hand it to the ICharSequence overloads.
 * Static fields and factory methods produce formatter instances, whose With* methods return
 * further formatters, while ClassicFormat adds callbacks so Java can reach managed overrides of
 * Format and ParseObject.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Threeten.BP.Format
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']"
	[global::Android.Runtime.Register ("org/threeten/bp/format/DateTimeFormatter", DoNotGenerateAcw=true)]
	public sealed class DateTimeFormatter : global::Java.Lang.Object {
		/// <summary>
		/// Member table keyed to the Java class name and this managed type. Every method id, static
		/// field read and class handle in DateTimeFormatter goes through this one instance. The
		/// nested ClassicFormat keeps its own table, so the two are never mixed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/format/DateTimeFormatter", typeof (DateTimeFormatter));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members on each access rather than stored
		/// in a field. Code in the same assembly uses it wherever a jclass is required.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base Java.Lang.Object this class's member table makes inherited helpers
		/// resolve members against DateTimeFormatter rather than against a base Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class machinery which Java class and
		/// managed type this binding represents. The machinery uses the pair when it dispatches
		/// calls on an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is DateTimeFormatter itself because typeof
		/// (DateTimeFormatter) was passed when the table was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over,
		/// copies or leaves the reference. Because the constructor is internal, code outside the
		/// assembly gets instances only from the static fields, the factory methods and the With*
		/// methods. GetObject also uses this constructor when it needs a new peer for a returned
		/// handle.
		/// </summary>
		internal DateTimeFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='BASIC_ISO_DATE']"
		[Register ("BASIC_ISO_DATE")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter BasicIsoDate {
			// Reads the Java static field through JNI on every access, with no managed caching.
			// The id string joins the field name and its JNI type descriptor with a dot.
			get {
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// field read, so the caller has nothing to release. A null field value gives a
				// zero handle, and GetObject returns null for that.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("BASIC_ISO_DATE.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='getChronology' and count(parameter)=0]"
		public unsafe global::Org.Threeten.BP.Chrono.Chronology Chronology {
			[Register ("getChronology", "()Lorg/threeten/bp/chrono/Chronology;", "GetGetChronologyHandler")]
			get {
				// The id joins the Java method name and its JNI signature; here the signature "()"
				// means the Java getter takes no arguments.
				const string __id = "getChronology.()Lorg/threeten/bp/chrono/Chronology;";
			
				// A zero-argument call passes null as the argument pointer.
				// InvokeAbstractObjectMethod always dispatches virtually, which fits a sealed
				// class that managed code cannot subclass.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned chronology reference is wrapped as a Chronology peer, and the
				// wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='getDecimalStyle' and count(parameter)=0]"
		public unsafe global::Org.Threeten.BP.Format.DecimalStyle DecimalStyle {
			[Register ("getDecimalStyle", "()Lorg/threeten/bp/format/DecimalStyle;", "GetGetDecimalStyleHandler")]
			get {
				// Same pattern as Chronology: a getter with no arguments whose object result is
				// wrapped as a managed peer.
				const string __id = "getDecimalStyle.()Lorg/threeten/bp/format/DecimalStyle;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The DecimalStyle result comes back as a peer object rather than a copied .NET
				// value, so later reads of its members cross JNI again.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DecimalStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_DATE']"
		[Register ("ISO_DATE")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoDate {
			get {
				// Each static formatter getter repeats the BasicIsoDate pattern; only the Java
				// field name in the id string differs.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_DATE.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_DATE_TIME']"
		[Register ("ISO_DATE_TIME")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoDateTime {
			get {
				// Reading this field twice makes two JNI reads. GetObject may still return the
				// same peer if one is already registered for that Java object.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_DATE_TIME.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_INSTANT']"
		[Register ("ISO_INSTANT")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoInstant {
			get {
				// The field descriptor ends in the DateTimeFormatter class name, so the value is
				// wrapped as a formatter, not as a plain Java object.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_INSTANT.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_LOCAL_DATE']"
		[Register ("ISO_LOCAL_DATE")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoLocalDate {
			get {
				// The getter has no setter. The field is only read, never written, from .NET.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_LOCAL_DATE.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_LOCAL_DATE_TIME']"
		[Register ("ISO_LOCAL_DATE_TIME")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoLocalDateTime {
			get {
				// Same static field read, this time for ISO_LOCAL_DATE_TIME; ownership of the
				// local reference passes to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_LOCAL_DATE_TIME.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_LOCAL_TIME']"
		[Register ("ISO_LOCAL_TIME")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoLocalTime {
			get {
				// Like the other static getters, this one needs no instance and no arguments. It
				// touches only _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_LOCAL_TIME.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_OFFSET_DATE']"
		[Register ("ISO_OFFSET_DATE")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoOffsetDate {
			get {
				// A misspelt field name or descriptor in this string would fail only at run time,
				// when the field lookup is made on first access.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_OFFSET_DATE.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_OFFSET_DATE_TIME']"
		[Register ("ISO_OFFSET_DATE_TIME")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoOffsetDateTime {
			get {
				// The id string must match the Java field name and type exactly; the C# property
				// name plays no part in the lookup.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_OFFSET_DATE_TIME.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_OFFSET_TIME']"
		[Register ("ISO_OFFSET_TIME")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoOffsetTime {
			get {
				// Reads ISO_OFFSET_TIME. As with the others, a fresh local reference is wrapped on
				// each call.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_OFFSET_TIME.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_ORDINAL_DATE']"
		[Register ("ISO_ORDINAL_DATE")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoOrdinalDate {
			get {
				// Reads ISO_ORDINAL_DATE. The wrapper takes over the reference so nothing is left
				// to delete here.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_ORDINAL_DATE.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_TIME']"
		[Register ("ISO_TIME")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoTime {
			get {
				// Reads ISO_TIME through the shared static field accessor of _members.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_TIME.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_WEEK_DATE']"
		[Register ("ISO_WEEK_DATE")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoWeekDate {
			get {
				// Reads ISO_WEEK_DATE. The C# name only mirrors the Java field name and has no
				// bearing on the lookup.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_WEEK_DATE.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='ISO_ZONED_DATE_TIME']"
		[Register ("ISO_ZONED_DATE_TIME")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter IsoZonedDateTime {
			get {
				// Reads ISO_ZONED_DATE_TIME, the last of the ISO static formatter fields exposed
				// here.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("ISO_ZONED_DATE_TIME.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='getLocale' and count(parameter)=0]"
		public unsafe global::Java.Util.Locale Locale {
			[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler")]
			get {
				// The signature's return type is java.util.Locale, so the result is wrapped as the
				// Java.Util.Locale peer, not as a .NET CultureInfo.
				const string __id = "getLocale.()Ljava/util/Locale;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The locale comes back as a Java peer; turning it into any .NET culture object is
				// left to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/field[@name='RFC_1123_DATE_TIME']"
		[Register ("RFC_1123_DATE_TIME")]
		public static global::Org.Threeten.BP.Format.DateTimeFormatter Rfc1123DateTime {
			get {
				// RFC_1123_DATE_TIME is read like the ISO fields. Only the field name in the id
				// string differs.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (_members.StaticFields.GetObjectValue ("RFC_1123_DATE_TIME.Lorg/threeten/bp/format/DateTimeFormatter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='getResolverFields' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.ICollection<global::Org.Threeten.BP.Temporal.ITemporalField> ResolverFields {
			[Register ("getResolverFields", "()Ljava/util/Set;", "GetGetResolverFieldsHandler")]
			get {
				// The Java getter returns java.util.Set, which is why the signature names Set, not
				// a generic type. Generics are erased in JNI signatures.
				const string __id = "getResolverFields.()Ljava/util/Set;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// JavaSet<T>.FromJniHandle wraps the Java set as an ICollection<ITemporalField>
				// and takes over the local reference. Operations on the returned collection go
				// back through JNI to the Java set.
				return global::Android.Runtime.JavaSet<global::Org.Threeten.BP.Temporal.ITemporalField>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='getResolverStyle' and count(parameter)=0]"
		public unsafe global::Org.Threeten.BP.Format.ResolverStyle ResolverStyle {
			[Register ("getResolverStyle", "()Lorg/threeten/bp/format/ResolverStyle;", "GetGetResolverStyleHandler")]
			get {
				// ResolverStyle is a Java object type here, not a .NET enum, so it is returned as
				// a wrapped peer like any other object.
				const string __id = "getResolverStyle.()Lorg/threeten/bp/format/ResolverStyle;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Comparing the result against a particular style means comparing Java peers;
				// GetObject decides whether an existing peer is reused.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.ResolverStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='getZone' and count(parameter)=0]"
		public unsafe global::Org.Threeten.BP.ZoneId Zone {
			[Register ("getZone", "()Lorg/threeten/bp/ZoneId;", "GetGetZoneHandler")]
			get {
				// Returns the zone set on the Java formatter. A null Java result gives a zero
				// handle and a null managed value.
				const string __id = "getZone.()Lorg/threeten/bp/ZoneId;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The ZoneId result is wrapped with TransferLocalRef like the other object
				// getters.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[Register ("format", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Ljava/lang/String;", "")]
		public unsafe string Format (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			// One-argument instance call: the id carries the parameter type TemporalAccessor and
			// the return type String.
			const string __id = "format.(Lorg/threeten/bp/temporal/TemporalAccessor;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null temporal is passed to Java as a null reference. A non-null argument is cast
			// to Java.Lang.Object, so an ITemporalAccessor implementation that is not a Java peer
			// throws InvalidCastException before any JNI call.
			__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			// A Java exception thrown by the format method surfaces through this invoke as a
			// managed exception.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// JNIEnv.GetString copies the Java string into a .NET string. With TransferLocalRef it
			// also deletes the local reference, so the result holds no JNI resource.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='formatTo' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor'] and parameter[2][@type='java.lang.Appendable']]"
		[Register ("formatTo", "(Lorg/threeten/bp/temporal/TemporalAccessor;Ljava/lang/Appendable;)V", "")]
		public unsafe void FormatTo (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal, global::Java.Lang.IAppendable appendable)
		{
			// The trailing V in the signature marks a Java void method, so there is no result to
			// wrap.
			const string __id = "formatTo.(Lorg/threeten/bp/temporal/TemporalAccessor;Ljava/lang/Appendable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Both arguments follow the same rule: null becomes IntPtr.Zero, and anything else
			// must be a Java peer for the cast to succeed.
			__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			__args [1] = new JniArgumentValue ((appendable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appendable).Handle);
			// The output goes into the Java appendable itself. The caller sees it through the same
			// appendable object it passed in.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='ofLocalizedDate' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.format.FormatStyle']]"
		[Register ("ofLocalizedDate", "(Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public static unsafe global::Org.Threeten.BP.Format.DateTimeFormatter OfLocalizedDate (global::Org.Threeten.BP.Format.FormatStyle dateStyle)
		{
			// Static factory: the id names a method on the class, so no instance handle is
			// involved.
			const string __id = "ofLocalizedDate.(Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// FormatStyle is a Java object type, so a null style is passed to Java as null. What
			// Java does with it is decided on the Java side.
			__args [0] = new JniArgumentValue ((dateStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateStyle).Handle);
			// StaticMethods.InvokeObjectMethod calls the static Java method on the class held by
			// _members. No this argument is sent.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The new formatter's local reference is handed to the wrapper, which then owns it.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='ofLocalizedDateTime' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.format.FormatStyle']]"
		[Register ("ofLocalizedDateTime", "(Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public static unsafe global::Org.Threeten.BP.Format.DateTimeFormatter OfLocalizedDateTime (global::Org.Threeten.BP.Format.FormatStyle dateTimeStyle)
		{
			// The single-style overload of ofLocalizedDateTime; it differs from the next method
			// only in argument count and signature.
			const string __id = "ofLocalizedDateTime.(Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One style value covers both the date and the time part on the Java side, which is
			// why only one argument is packed.
			__args [0] = new JniArgumentValue ((dateTimeStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateTimeStyle).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='ofLocalizedDateTime' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.format.FormatStyle'] and parameter[2][@type='org.threeten.bp.format.FormatStyle']]"
		[Register ("ofLocalizedDateTime", "(Lorg/threeten/bp/format/FormatStyle;Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public static unsafe global::Org.Threeten.BP.Format.DateTimeFormatter OfLocalizedDateTime (global::Org.Threeten.BP.Format.FormatStyle dateStyle, global::Org.Threeten.BP.Format.FormatStyle timeStyle)
		{
			// The two-style overload, with dateStyle first and timeStyle second. The order must
			// match the Java signature exactly.
			const string __id = "ofLocalizedDateTime.(Lorg/threeten/bp/format/FormatStyle;Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((dateStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateStyle).Handle);
			// The arguments are placed in signature order. Swapping slots 0 and 1 would pass the
			// time style as the date style.
			__args [1] = new JniArgumentValue ((timeStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeStyle).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='ofLocalizedTime' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.format.FormatStyle']]"
		[Register ("ofLocalizedTime", "(Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public static unsafe global::Org.Threeten.BP.Format.DateTimeFormatter OfLocalizedTime (global::Org.Threeten.BP.Format.FormatStyle timeStyle)
		{
			// Time-only counterpart of OfLocalizedDate, following the same static call pattern.
			const string __id = "ofLocalizedTime.(Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((timeStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeStyle).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='ofPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ofPattern", "(Ljava/lang/String;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public static unsafe global::Org.Threeten.BP.Format.DateTimeFormatter OfPattern (string pattern)
		{
			// The pattern string has to become a Java string before the call, unlike the object
			// arguments, which already carry a handle.
			const string __id = "ofPattern.(Ljava/lang/String;)Lorg/threeten/bp/format/DateTimeFormatter;";
			// JNIEnv.NewString creates a local reference that this method owns. It is created
			// before the try block, so the finally block can always see it.
			IntPtr native_pattern = JNIEnv.NewString (pattern);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pattern);
				// If the Java side throws, for example on a pattern it cannot accept, control
				// still passes through the finally block.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally keeps repeated calls from filling the
				// JNI local reference table. JNI limits the number of local references per frame.
				JNIEnv.DeleteLocalRef (native_pattern);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='ofPattern' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale']]"
		[Register ("ofPattern", "(Ljava/lang/String;Ljava/util/Locale;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public static unsafe global::Org.Threeten.BP.Format.DateTimeFormatter OfPattern (string pattern, global::Java.Util.Locale locale)
		{
			// Same as the one-argument OfPattern, with a Locale added as the second parameter.
			const string __id = "ofPattern.(Ljava/lang/String;Ljava/util/Locale;)Lorg/threeten/bp/format/DateTimeFormatter;";
			IntPtr native_pattern = JNIEnv.NewString (pattern);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pattern);
				// The locale's handle belongs to its own peer, so only the newly created pattern
				// string is deleted afterwards.
				__args [1] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only native_pattern. The locale handle passed in slot 1 is not deleted.
				JNIEnv.DeleteLocalRef (native_pattern);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/temporal/TemporalAccessor;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporalAccessor Parse (global::Java.Lang.ICharSequence text)
		{
			// Instance parse returning a TemporalAccessor; the text is passed as a Java
			// CharSequence.
			const string __id = "parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/temporal/TemporalAccessor;";
			// CharSequence.ToLocalJniHandle gives a local reference to a Java CharSequence for the
			// text, and this method deletes it in the finally block.
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped through the ITemporalAccessor interface type, so callers
				// work with the interface, not a concrete Java class.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalAccessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether parsing succeeds or throws, so the char sequence reference is never
				// left behind.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Convenience overload for .NET strings: it wraps the text in a Java.Lang.String, calls
		/// the ICharSequence overload, then disposes the wrapper.
		/// </summary>
		public global::Org.Threeten.BP.Temporal.ITemporalAccessor Parse (string text)
		{
			// A null text stays null and reaches the Java call as a null reference.
			var jls_text = text == null ? null : new global::Java.Lang.String (text);
			var __ret = Parse ((Java.Lang.ICharSequence) jls_text);
			if (jls_text != null)
				jls_text.Dispose ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.text.ParsePosition']]"
		[Register ("parse", "(Ljava/lang/CharSequence;Ljava/text/ParsePosition;)Lorg/threeten/bp/temporal/TemporalAccessor;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporalAccessor Parse (global::Java.Lang.ICharSequence text, global::Java.Text.ParsePosition position)
		{
			// Parse with a position; the id's two parameter types select this Java overload over
			// the other two-argument parse.
			const string __id = "parse.(Ljava/lang/CharSequence;Ljava/text/ParsePosition;)Lorg/threeten/bp/temporal/TemporalAccessor;";
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// The ParsePosition is passed by handle, so any change the Java method makes to it
				// is visible on the caller's object afterwards.
				__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalAccessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the char sequence reference is deleted here; the position belongs to the
				// caller.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// String overload of the position-aware Parse; it follows the same wrap, call and dispose
		/// steps as the one-argument string overload.
		/// </summary>
		public global::Org.Threeten.BP.Temporal.ITemporalAccessor Parse (string text, global::Java.Text.ParsePosition position)
		{
			var jls_text = text == null ? null : new global::Java.Lang.String (text);
			var __ret = Parse ((Java.Lang.ICharSequence) jls_text, position);
			if (jls_text != null)
				jls_text.Dispose ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.threeten.bp.temporal.TemporalQuery']]"
		[Register ("parse", "(Ljava/lang/CharSequence;Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object Parse (global::Java.Lang.ICharSequence text, global::Org.Threeten.BP.Temporal.ITemporalQuery type)
		{
			// The query overload returns java.lang.Object because the Java method is generic in T,
			// and JNI sees only the erased type.
			const string __id = "parse.(Ljava/lang/CharSequence;Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;";
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// The query object supplies the result type on the Java side; a null query is sent
				// as null.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result comes back as a plain Java.Lang.Object, so the caller must convert it
				// to the type the query produces.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// String form of the query overload, delegating to the ICharSequence version and disposing
		/// the temporary Java string.
		/// </summary>
		public global::Java.Lang.Object Parse (string text, global::Org.Threeten.BP.Temporal.ITemporalQuery type)
		{
			var jls_text = text == null ? null : new global::Java.Lang.String (text);
			// The cast picks the ICharSequence overload. Without it, a null argument could make
			// the call ambiguous or recursive.
			var __ret = Parse ((Java.Lang.ICharSequence) jls_text, type);
			if (jls_text != null)
				jls_text.Dispose ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='parseBest' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.threeten.bp.temporal.TemporalQuery[]']]"
		[Register ("parseBest", "(Ljava/lang/CharSequence;[Lorg/threeten/bp/temporal/TemporalQuery;)Lorg/threeten/bp/temporal/TemporalAccessor;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporalAccessor ParseBest (global::Java.Lang.ICharSequence text, params global::Org.Threeten.BP.Temporal.ITemporalQuery[] types)
		{
			// parseBest takes a Java array of queries, declared here as a params array so callers
			// can list the queries inline.
			const string __id = "parseBest.(Ljava/lang/CharSequence;[Lorg/threeten/bp/temporal/TemporalQuery;)Lorg/threeten/bp/temporal/TemporalAccessor;";
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			// JNIEnv.NewArray builds a new Java array holding the handles of the managed queries.
			// For a call with two queries, a two-element Java array is created.
			IntPtr native_types = JNIEnv.NewArray (types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_types);
				// Both local references exist before the try block starts, and both are released
				// in the finally block below.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalAccessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				// With a null types array there is no Java array to copy back or delete, so both
				// steps are skipped.
				if (types != null) {
					// CopyArray writes the Java array's elements back into the managed array. Any
					// element Java replaced during the call is then seen by the caller.
					JNIEnv.CopyArray (native_types, types);
					JNIEnv.DeleteLocalRef (native_types);
				}
			}
		}

		/// <summary>
		/// String form of ParseBest; the params array is passed through unchanged to the
		/// ICharSequence overload.
		/// </summary>
		public global::Org.Threeten.BP.Temporal.ITemporalAccessor ParseBest (string text, params global::Org.Threeten.BP.Temporal.ITemporalQuery[] types)
		{
			var jls_text = text == null ? null : new global::Java.Lang.String (text);
			var __ret = ParseBest ((Java.Lang.ICharSequence) jls_text, types);
			if (jls_text != null)
				jls_text.Dispose ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='parseUnresolved' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.text.ParsePosition']]"
		[Register ("parseUnresolved", "(Ljava/lang/CharSequence;Ljava/text/ParsePosition;)Lorg/threeten/bp/temporal/TemporalAccessor;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporalAccessor ParseUnresolved (global::Java.Lang.ICharSequence text, global::Java.Text.ParsePosition position)
		{
			// parseUnresolved takes the same arguments as the position-aware Parse and returns a
			// TemporalAccessor.
			const string __id = "parseUnresolved.(Ljava/lang/CharSequence;Ljava/text/ParsePosition;)Lorg/threeten/bp/temporal/TemporalAccessor;";
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// As with Parse, the caller's ParsePosition is shared with Java by handle, so
				// Java's updates to it are visible to the caller.
				__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalAccessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the char sequence reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// String overload: it wraps the text, calls the ICharSequence version with the same
		/// position, then disposes the wrapper.
		/// </summary>
		public global::Org.Threeten.BP.Temporal.ITemporalAccessor ParseUnresolved (string text, global::Java.Text.ParsePosition position)
		{
			var jls_text = text == null ? null : new global::Java.Lang.String (text);
			var __ret = ParseUnresolved ((Java.Lang.ICharSequence) jls_text, position);
			if (jls_text != null)
				jls_text.Dispose ();
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='parsedExcessDays' and count(parameter)=0]"
		[Register ("parsedExcessDays", "()Lorg/threeten/bp/temporal/TemporalQuery;", "")]
		public static unsafe global::Org.Threeten.BP.Temporal.ITemporalQuery ParsedExcessDays ()
		{
			// Static method with no parameters, called with a null argument pointer.
			const string __id = "parsedExcessDays.()Lorg/threeten/bp/temporal/TemporalQuery;";
			// The returned query object is meant to be passed to Parse(text, query) or to
			// ParseBest, since those accept ITemporalQuery.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The query is wrapped through the ITemporalQuery interface type.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='parsedLeapSecond' and count(parameter)=0]"
		[Register ("parsedLeapSecond", "()Lorg/threeten/bp/temporal/TemporalQuery;", "")]
		public static unsafe global::Org.Threeten.BP.Temporal.ITemporalQuery ParsedLeapSecond ()
		{
			// Companion of ParsedExcessDays: the same static, argument-free call pattern with a
			// different Java method name.
			const string __id = "parsedLeapSecond.()Lorg/threeten/bp/temporal/TemporalQuery;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// As with the other query, the result is a wrapper that takes over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='toFormat' and count(parameter)=0]"
		[Register ("toFormat", "()Ljava/text/Format;", "")]
		public unsafe global::Java.Text._Format ToFormat ()
		{
			// Returns a java.text.Format view of this formatter, bound to the managed
			// Java.Text._Format type named in the return type.
			const string __id = "toFormat.()Ljava/text/Format;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject wraps the returned Java object under the _Format type. Its format and
			// parse calls then go back to Java.
			return global::Java.Lang.Object.GetObject<global::Java.Text._Format> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='toFormat' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalQuery']]"
		[Register ("toFormat", "(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/text/Format;", "")]
		public unsafe global::Java.Text._Format ToFormat (global::Org.Threeten.BP.Temporal.ITemporalQuery query)
		{
			// The query overload of toFormat: the query passed in is handed to the Java side with
			// the formatter.
			const string __id = "toFormat.(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/text/Format;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null query is sent as a null reference. A non-null query must be a Java peer for
			// the cast to succeed.
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Text._Format> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='withChronology' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.chrono.Chronology']]"
		[Register ("withChronology", "(Lorg/threeten/bp/chrono/Chronology;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public unsafe global::Org.Threeten.BP.Format.DateTimeFormatter WithChronology (global::Org.Threeten.BP.Chrono.Chronology chrono)
		{
			// The With* methods all take one configuration object and return a formatter reference
			// from Java. The managed wrapper this call runs on is left untouched.
			const string __id = "withChronology.(Lorg/threeten/bp/chrono/Chronology;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null chronology is passed through as null; the Java method decides what that
			// means.
			__args [0] = new JniArgumentValue ((chrono == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chrono).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned formatter is wrapped separately. Code that keeps using the old wrapper
			// does not see the new setting.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='withDecimalStyle' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.format.DecimalStyle']]"
		[Register ("withDecimalStyle", "(Lorg/threeten/bp/format/DecimalStyle;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public unsafe global::Org.Threeten.BP.Format.DateTimeFormatter WithDecimalStyle (global::Org.Threeten.BP.Format.DecimalStyle decimalStyle)
		{
			// Same With* pattern, applied to DecimalStyle.
			const string __id = "withDecimalStyle.(Lorg/threeten/bp/format/DecimalStyle;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((decimalStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decimalStyle).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='withLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("withLocale", "(Ljava/util/Locale;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public unsafe global::Org.Threeten.BP.Format.DateTimeFormatter WithLocale (global::Java.Util.Locale locale)
		{
			// Same With* pattern, applied to a java.util.Locale peer.
			const string __id = "withLocale.(Ljava/util/Locale;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='withResolverFields' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;org.threeten.bp.temporal.TemporalField&gt;']]"
		[Register ("withResolverFields", "(Ljava/util/Set;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public unsafe global::Org.Threeten.BP.Format.DateTimeFormatter WithResolverFields (global::System.Collections.Generic.ICollection<global::Org.Threeten.BP.Temporal.ITemporalField> resolverFields)
		{
			// Set overload of withResolverFields. The erased signature takes java.util.Set, while
			// the managed side takes any ICollection<ITemporalField>.
			const string __id = "withResolverFields.(Ljava/util/Set;)Lorg/threeten/bp/format/DateTimeFormatter;";
			// JavaSet<T>.ToLocalJniHandle gives a local reference to a Java Set holding the
			// collection's fields, and this method deletes it in the finally block.
			IntPtr native_resolverFields = global::Android.Runtime.JavaSet<global::Org.Threeten.BP.Temporal.ITemporalField>.ToLocalJniHandle (resolverFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resolverFields);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The set reference is deleted after the call returns or throws. The returned
				// formatter is wrapped before that happens.
				JNIEnv.DeleteLocalRef (native_resolverFields);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='withResolverFields' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField...']]"
		[Register ("withResolverFields", "([Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public unsafe global::Org.Threeten.BP.Format.DateTimeFormatter WithResolverFields (params global::Org.Threeten.BP.Temporal.ITemporalField[] resolverFields)
		{
			// Array overload of withResolverFields, mirroring the Java varargs parameter as a C#
			// params array.
			const string __id = "withResolverFields.([Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/format/DateTimeFormatter;";
			// The managed array of fields becomes a new Java array. An empty params call gives a
			// zero-length Java array.
			IntPtr native_resolverFields = JNIEnv.NewArray (resolverFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resolverFields);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null managed array has a Java counterpart to copy back and delete.
				if (resolverFields != null) {
					// Copies the Java array's elements back into resolverFields before the local
					// reference is released.
					JNIEnv.CopyArray (native_resolverFields, resolverFields);
					JNIEnv.DeleteLocalRef (native_resolverFields);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='withResolverStyle' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.format.ResolverStyle']]"
		[Register ("withResolverStyle", "(Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public unsafe global::Org.Threeten.BP.Format.DateTimeFormatter WithResolverStyle (global::Org.Threeten.BP.Format.ResolverStyle resolverStyle)
		{
			// Same With* pattern for ResolverStyle, which is a Java object type rather than a .NET
			// enum.
			const string __id = "withResolverStyle.(Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((resolverStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolverStyle).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter']/method[@name='withZone' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneId']]"
		[Register ("withZone", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public unsafe global::Org.Threeten.BP.Format.DateTimeFormatter WithZone (global::Org.Threeten.BP.ZoneId zone)
		{
			// Same With* pattern for ZoneId; this is the last of the With* methods.
			const string __id = "withZone.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null zone is sent to Java as null.
			__args [0] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter.ClassicFormat']"
		[global::Android.Runtime.Register ("org/threeten/bp/format/DateTimeFormatter$ClassicFormat", DoNotGenerateAcw=true)]
		public class ClassicFormat : global::Java.Text._Format {
			/// <summary>
			/// The nested class gets its own member table, keyed by the Java binary name with $,
			/// separate from the outer DateTimeFormatter table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/format/DateTimeFormatter$ClassicFormat", typeof (ClassicFormat));

			/// <summary>
			/// The new modifier hides the class_ref inherited from the _Format binding, so code
			/// here gets the ClassicFormat class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited helpers at the ClassicFormat member table instead of the _Format
			/// table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Like the outer class, this reports its own Java class and managed type so the base
			/// machinery can compare them with the runtime type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected wrapping constructor: GetObject uses it to create a peer for an existing
			/// Java object, and managed subclasses can chain to it.
			/// </summary>
			protected ClassicFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter.ClassicFormat']/constructor[@name='DateTimeFormatter.ClassicFormat' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.format.DateTimeFormatter'] and parameter[2][@type='org.threeten.bp.temporal.TemporalQuery']]"
			[Register (".ctor", "(Lorg/threeten/bp/format/DateTimeFormatter;Lorg/threeten/bp/temporal/TemporalQuery;)V", "")]
			public unsafe ClassicFormat (global::Org.Threeten.BP.Format.DateTimeFormatter formatter, global::Org.Threeten.BP.Temporal.ITemporalQuery query) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already bound to this peer, so the
				// constructor stops to avoid creating a second Java instance.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The two arguments match the Java constructor signature: the formatter first,
				// then the query.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((formatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formatter).Handle);
				__args [1] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				// StartCreateInstance receives the runtime type of this, so a managed subclass
				// gets an instance of its own Java peer class rather than plain ClassicFormat.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/threeten/bp/format/DateTimeFormatter;Lorg/threeten/bp/temporal/TemporalQuery;)V", ((object) this).GetType (), __args);
				// The handle is bound here, before FinishCreateInstance runs the Java constructor.
				// Any callback the constructor makes into managed code can then find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same signature and
				// arguments used in StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/threeten/bp/format/DateTimeFormatter;Lorg/threeten/bp/temporal/TemporalQuery;)V", this, __args);
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed format callback; it stays null until the
			/// handler below is first requested.
			/// </summary>
			static Delegate cb_format_Ljava_lang_Object_Ljava_lang_StringBuffer_Ljava_text_FieldPosition_;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name from the Register attribute on Format, so the compiler sees no
			/// direct use. Creates the delegate on first request and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetFormat_Ljava_lang_Object_Ljava_lang_StringBuffer_Ljava_text_FieldPosition_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_Format so a managed exception thrown
				// during the callback is routed back to Java, not left unhandled in native code.
				if (cb_format_Ljava_lang_Object_Ljava_lang_StringBuffer_Ljava_text_FieldPosition_ == null)
					cb_format_Ljava_lang_Object_Ljava_lang_StringBuffer_Ljava_text_FieldPosition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Ljava_lang_Object_Ljava_lang_StringBuffer_Ljava_text_FieldPosition_);
				// Later requests return the same delegate instance, which also keeps it from being
				// collected while Java holds the native binding.
				return cb_format_Ljava_lang_Object_Ljava_lang_StringBuffer_Ljava_text_FieldPosition_;
			}

			/// <summary>
			/// Java calls this when its format method runs on an object whose peer is a managed
			/// subclass. It converts the JNI arguments, calls the managed Format, and returns the
			/// result.
			/// </summary>
			static IntPtr n_Format_Ljava_lang_Object_Ljava_lang_StringBuffer_Ljava_text_FieldPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj, IntPtr native_toAppendTo, IntPtr native_pos)
			{
				// DoNotTransfer is used for every incoming handle because the references belong to
				// the JNI caller and must not be deleted here.
				global::Org.Threeten.BP.Format.DateTimeFormatter.ClassicFormat __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter.ClassicFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.StringBuffer? toAppendTo = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (native_toAppendTo, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Text.FieldPosition? pos = global::Java.Lang.Object.GetObject<global::Java.Text.FieldPosition> (native_pos, JniHandleOwnership.DoNotTransfer)!;
				// Calling the virtual Format lets a subclass override run; the base implementation
				// forwards back to the Java method.
				global::Java.Lang.StringBuffer __ret = __this.Format (obj, toAppendTo, pos);
				// ToLocalJniHandle turns the managed StringBuffer into a new local reference that
				// Java receives as the return value.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter.ClassicFormat']/method[@name='format' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.StringBuffer'] and parameter[3][@type='java.text.FieldPosition']]"
			[Register ("format", "(Ljava/lang/Object;Ljava/lang/StringBuffer;Ljava/text/FieldPosition;)Ljava/lang/StringBuffer;", "GetFormat_Ljava_lang_Object_Ljava_lang_StringBuffer_Ljava_text_FieldPosition_Handler")]
			public override unsafe global::Java.Lang.StringBuffer Format (global::Java.Lang.Object obj, global::Java.Lang.StringBuffer toAppendTo, global::Java.Text.FieldPosition pos)
			{
				// Virtual Java method of java.text.Format, overridden here so that both Java and
				// managed callers reach the same implementation.
				const string __id = "format.(Ljava/lang/Object;Ljava/lang/StringBuffer;Ljava/text/FieldPosition;)Ljava/lang/StringBuffer;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((toAppendTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toAppendTo).Handle);
				__args [2] = new JniArgumentValue ((pos == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pos).Handle);
				// InvokeVirtualObjectMethod, rather than the abstract form used by the sealed
				// outer class, lets a subclass override call base and reach the Java
				// implementation without looping back through n_Format.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The StringBuffer Java returns is wrapped and given to the caller. It may be the
				// same Java object the caller passed as toAppendTo.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cached delegate for the parseObject callback, built on first request like the format
			/// delegate.
			/// </summary>
			static Delegate cb_parseObject_Ljava_lang_String_Ljava_text_ParsePosition_;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name from the Register attribute on ParseObject. It creates the
			/// delegate lazily and returns the cached instance afterwards.
			/// </summary>
			static Delegate GetParseObject_Ljava_lang_String_Ljava_text_ParsePosition_Handler ()
			{
				if (cb_parseObject_Ljava_lang_String_Ljava_text_ParsePosition_ == null)
					cb_parseObject_Ljava_lang_String_Ljava_text_ParsePosition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseObject_Ljava_lang_String_Ljava_text_ParsePosition_);
				return cb_parseObject_Ljava_lang_String_Ljava_text_ParsePosition_;
			}

			/// <summary>
			/// Entry point for Java calls to parseObject on a managed subclass. It converts the
			/// arguments, calls the managed ParseObject, and returns the result.
			/// </summary>
			static IntPtr n_ParseObject_Ljava_lang_String_Ljava_text_ParsePosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_pos)
			{
				global::Org.Threeten.BP.Format.DateTimeFormatter.ClassicFormat __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeFormatter.ClassicFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// JNIEnv.GetString copies the Java string into .NET. DoNotTransfer leaves the
				// caller's reference alone.
				string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
				global::Java.Text.ParsePosition? pos = global::Java.Lang.Object.GetObject<global::Java.Text.ParsePosition> (native_pos, JniHandleOwnership.DoNotTransfer)!;
				// Virtual dispatch reaches any managed override; a non-overriding subclass ends up
				// back in the Java implementation.
				global::Java.Lang.Object __ret = __this.ParseObject (text, pos);
				// The result becomes a new local reference for Java. A null result gives a null
				// reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeFormatter.ClassicFormat']/method[@name='parseObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.text.ParsePosition']]"
			[Register ("parseObject", "(Ljava/lang/String;Ljava/text/ParsePosition;)Ljava/lang/Object;", "GetParseObject_Ljava_lang_String_Ljava_text_ParsePosition_Handler")]
			public override unsafe global::Java.Lang.Object ParseObject (string text, global::Java.Text.ParsePosition pos)
			{
				const string __id = "parseObject.(Ljava/lang/String;Ljava/text/ParsePosition;)Ljava/lang/Object;";
				// The text needs a newly created Java string, which this method owns until the
				// finally block deletes it.
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_text);
					// The ParsePosition is shared by handle, so Java's updates to it are visible
					// to the caller.
					__args [1] = new JniArgumentValue ((pos == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pos).Handle);
					// Virtual invocation for the same reason as in Format: a base call from an
					// override reaches Java instead of recursing.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the Java string whether the parse returns or throws.
					JNIEnv.DeleteLocalRef (native_text);
				}
			}

		}
	}
}
