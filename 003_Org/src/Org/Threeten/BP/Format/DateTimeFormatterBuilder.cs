/*
 * Exposes the Java class org.threeten.bp.format.DateTimeFormatterBuilder and its nested printer
 * and parser classes to C# through JNI. Each builder method works the same way. It packs its
 * arguments into a stack array of JniArgumentValue and looks up the Java method by a
 * name-plus-signature key in the shared static _members table. It then calls that method on the
 * Java object behind Handle and wraps the returned local reference as a managed object. Strings,
 * maps and sets become temporary JNI local references, which are freed in finally blocks whether
 * the call succeeds or throws. The nested types are peers for the builder's nested Java classes,
 * and most of them expose only the constructor that wraps an existing handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Threeten.BP.Chrono;
using Org.Threeten.BP.Temporal;

namespace Org.Threeten.BP.Format {
	[Register("org/threeten/bp/format/DateTimeFormatterBuilder", DoNotGenerateAcw = true)]
	public sealed unsafe partial class DateTimeFormatterBuilder : Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the Java class named in the string. Every instance and static
		/// call below resolves its JNI method or field ID through this one object, keyed by the id
		/// strings. Because it is static readonly, the Java class is bound once per process.
		/// Renaming the class string breaks every member at once.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder", typeof(DateTimeFormatterBuilder));

		/// <summary>
		/// Raw JNI handle of the Java class, read through _members. It carries no per-instance
		/// state, so all builders share the same value.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the shared _members table, so that base-class machinery on
		/// Java.Lang.Object resolves members against this Java class and not a parent's.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the runtime uses as the threshold for this peer. It is the static class
		/// reference, so it is the same for every instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. It comes from _members, so it stays consistent
		/// with the class string above.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java builder that already exists, for example one returned from a Java call
		/// through GetObject. The transfer flag tells the base class whether it takes over the
		/// incoming reference or must leave it alone.
		/// </summary>
		internal DateTimeFormatterBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Creates a brand-new Java builder with its no-argument constructor. The base call starts
		/// the wrapper with no handle and no ownership transfer, so nothing is attached until the
		/// steps below run.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public DateTimeFormatterBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// JNI constructor signature: no parameters and a void return. The same string must be
			// passed to both creation steps.
			const string signature = "()V";
			// A non-zero handle at this point means the runtime has already bound this wrapper to
			// a Java object. Creating a second Java object would orphan the first, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;
			// Asks Java.Interop to create or allocate the Java object for the runtime type
			// GetType(). No constructor arguments are passed, matching the signature.
			var created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
			// Binds the new object to this wrapper before construction completes. TransferLocalRef
			// hands the local reference over, so it must not be deleted again here.
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments. Skipping it could
			// leave the Java object allocated but not constructed.
			_members.InstanceMethods.FinishCreateInstance(signature, this, null);
		}

		/// <summary>
		/// Forwards a whole formatter to the Java append method. The result is whatever builder the
		/// Java side returns, wrapped as a managed object, so calls can be chained.
		/// </summary>
		[Register("append", "(Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder Append(DateTimeFormatter formatter) {
			// The key is the Java method name, a dot, then the full JNI signature. It has to match
			// the Register attribute exactly, or the method lookup fails at call time.
			const string id = "append.(Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			// One slot per Java parameter, placed on the stack, which is why the method is marked
			// unsafe. The array lives only for the duration of this call.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null managed formatter is passed as a zero handle, which the Java side receives as
			// null. Any checking of that null is left to Java.
			args[0] = new JniArgumentValue(formatter == null ? IntPtr.Zero : formatter.Handle);
			// Calls the Java method through a normal virtual JNI call on this object, so the Java
			// object's own class picks the implementation. A Java exception surfaces here as a
			// managed exception.
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			// The returned local reference passes to GetObject, which wraps it and releases the
			// local reference. A zero handle from Java comes back as null.
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument Java appendChronologyId call and wraps the returned builder.
		/// </summary>
		[Register("appendChronologyId", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendChronologyId() {
			const string id = "appendChronologyId.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			// No parameters, so null takes the place of the argument array.
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Passes one TextStyle wrapper, or a zero handle when it is null, to the Java
		/// appendChronologyText method.
		/// </summary>
		[Register("appendChronologyText", "(Lorg/threeten/bp/format/TextStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendChronologyText(TextStyle textStyle) {
			const string id = "appendChronologyText.(Lorg/threeten/bp/format/TextStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(textStyle == null ? IntPtr.Zero : textStyle.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards field, both widths and the decimal-point flag in the Java parameter order
		/// (field, int, int, boolean). The int and bool values are copied into the slots as JNI
		/// primitives without conversion objects. For example, (field, 0, 9, true) becomes slots
		/// [handle, 0, 9, true].
		/// </summary>
		[Register("appendFraction", "(Lorg/threeten/bp/temporal/TemporalField;IIZ)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendFraction(ITemporalField @field, int minWidth, int maxWidth, bool decimalPoint) {
			const string id = "appendFraction.(Lorg/threeten/bp/temporal/TemporalField;IIZ)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			// Four slots, one per Java parameter in the signature "TemporalField, I, I, Z".
			JniArgumentValue* args = stackalloc JniArgumentValue[4];
			args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
			args[1] = new JniArgumentValue(minWidth);
			args[2] = new JniArgumentValue(maxWidth);
			args[3] = new JniArgumentValue(decimalPoint);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overload with no arguments; it maps to the "()" signature of appendInstant.
		/// </summary>
		[Register("appendInstant", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendInstant() {
			const string id = "appendInstant.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overload taking a digit count. The int is passed unchanged as a JNI int, so any range
		/// check happens on the Java side.
		/// </summary>
		[Register("appendInstant", "(I)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendInstant(int fractionalDigits) {
			const string id = "appendInstant.(I)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(fractionalDigits);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A .NET char and a Java char are both 16-bit UTF-16 code units, so the literal goes into
		/// the slot directly without any string creation.
		/// </summary>
		[Register("appendLiteral", "(C)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendLiteral(char literal) {
			const string id = "appendLiteral.(C)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(literal);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// String overload. Unlike the char form, the text must first become a Java string object,
		/// which needs a local reference that is cleaned up afterwards.
		/// </summary>
		[Register("appendLiteral", "(Ljava/lang/String;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendLiteral(string literal) {
			const string id = "appendLiteral.(Ljava/lang/String;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			// Creates a Java string local reference from the managed text. It is created before
			// the try, so the finally below only deletes a reference that was actually made.
			IntPtr nativeLiteral = JNIEnv.NewString(literal);
			// The try guarantees the temporary string is released even when the Java call throws.
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeLiteral);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
				return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string. JNI local references are limited per frame, so
				// leaking one per call could exhaust the table in a long loop.
				JNIEnv.DeleteLocalRef(nativeLiteral);
			}
		}

		/// <summary>
		/// Sends both FormatStyle values; each null becomes a zero handle on its own. Order
		/// matters: the date style goes in slot 0 and the time style in slot 1, matching the
		/// signature.
		/// </summary>
		[Register("appendLocalized", "(Lorg/threeten/bp/format/FormatStyle;Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendLocalized(FormatStyle dateStyle, FormatStyle timeStyle) {
			const string id = "appendLocalized.(Lorg/threeten/bp/format/FormatStyle;Lorg/threeten/bp/format/FormatStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(dateStyle == null ? IntPtr.Zero : dateStyle.Handle);
			args[1] = new JniArgumentValue(timeStyle == null ? IntPtr.Zero : timeStyle.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// One TextStyle argument, mapped to the Java appendLocalizedOffset method. Its result is
		/// wrapped like every other builder call.
		/// </summary>
		[Register("appendLocalizedOffset", "(Lorg/threeten/bp/format/TextStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendLocalizedOffset(TextStyle style) {
			const string id = "appendLocalizedOffset.(Lorg/threeten/bp/format/TextStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes two strings, so two temporary Java strings are made. Both are released together in
		/// the finally.
		/// </summary>
		[Register("appendOffset", "(Ljava/lang/String;Ljava/lang/String;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendOffset(string pattern, string noOffsetText) {
			const string id = "appendOffset.(Ljava/lang/String;Ljava/lang/String;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			// The pattern string becomes slot 0.
			IntPtr nativePattern = JNIEnv.NewString(pattern);
			// The no-offset text becomes slot 1. Swapping these two would change the meaning on
			// the Java side without any type error, since both are strings.
			IntPtr nativeNoOffsetText = JNIEnv.NewString(noOffsetText);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativePattern);
				args[1] = new JniArgumentValue(nativeNoOffsetText);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
				return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The two releases match the two NewString calls above, so neither local reference
				// outlives the call.
				JNIEnv.DeleteLocalRef(nativePattern);
				JNIEnv.DeleteLocalRef(nativeNoOffsetText);
			}
		}

		/// <summary>
		/// Forwards the no-argument appendOffsetId call.
		/// </summary>
		[Register("appendOffsetId", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendOffsetId() {
			const string id = "appendOffsetId.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same marshalling as Append, but aimed at the Java appendOptional method. A null
		/// formatter is sent as a zero handle.
		/// </summary>
		[Register("appendOptional", "(Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendOptional(DateTimeFormatter formatter) {
			const string id = "appendOptional.(Lorg/threeten/bp/format/DateTimeFormatter;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(formatter == null ? IntPtr.Zero : formatter.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Passes the pattern text to Java as a temporary string. Parsing the pattern and reporting
		/// errors in it are left to the Java method.
		/// </summary>
		[Register("appendPattern", "(Ljava/lang/String;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendPattern(string pattern) {
			const string id = "appendPattern.(Ljava/lang/String;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			// Java string local reference for the pattern. It is released in the finally below.
			IntPtr nativePattern = JNIEnv.NewString(pattern);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativePattern);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
				return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(nativePattern);
			}
		}

		/// <summary>
		/// Single-argument form of appendText, passing only the field handle.
		/// </summary>
		[Register("appendText", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendText(ITemporalField @field) {
			const string id = "appendText.(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overload taking a lookup from numeric values to text. The managed dictionary has to be
		/// turned into a java.util.Map reference before the call.
		/// </summary>
		[Register("appendText", "(Lorg/threeten/bp/temporal/TemporalField;Ljava/util/Map;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendText(ITemporalField @field, IDictionary<Java.Lang.Long, string> textLookup) {
			const string id = "appendText.(Lorg/threeten/bp/temporal/TemporalField;Ljava/util/Map;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			// JavaDictionary produces a local JNI reference to a java.util.Map for textLookup. It
			// is made outside the try, so the finally always has a reference to delete.
			IntPtr nativeTextLookup = JavaDictionary<Java.Lang.Long, string>.ToLocalJniHandle(textLookup);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
				args[1] = new JniArgumentValue(nativeTextLookup);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
				return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Map local reference once the Java call has returned or thrown.
				JNIEnv.DeleteLocalRef(nativeTextLookup);
			}
		}

		/// <summary>
		/// Overload taking a TextStyle. Field and style are each null-checked separately and put
		/// into slots 0 and 1.
		/// </summary>
		[Register("appendText", "(Lorg/threeten/bp/temporal/TemporalField;Lorg/threeten/bp/format/TextStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendText(ITemporalField @field, TextStyle textStyle) {
			const string id = "appendText.(Lorg/threeten/bp/temporal/TemporalField;Lorg/threeten/bp/format/TextStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
			args[1] = new JniArgumentValue(textStyle == null ? IntPtr.Zero : textStyle.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Single-field form of appendValue. Width and sign handling are decided by the Java side.
		/// </summary>
		[Register("appendValue", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendValue(ITemporalField @field) {
			const string id = "appendValue.(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Adds one fixed width, passed as a JNI int.
		/// </summary>
		[Register("appendValue", "(Lorg/threeten/bp/temporal/TemporalField;I)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendValue(ITemporalField @field, int width) {
			const string id = "appendValue.(Lorg/threeten/bp/temporal/TemporalField;I)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
			args[1] = new JniArgumentValue(width);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Full form with minimum width, maximum width and a SignStyle, in the order given by the
		/// signature "TemporalField, I, I, SignStyle".
		/// </summary>
		[Register("appendValue", "(Lorg/threeten/bp/temporal/TemporalField;IILorg/threeten/bp/format/SignStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendValue(ITemporalField @field, int minWidth, int maxWidth, SignStyle signStyle) {
			const string id = "appendValue.(Lorg/threeten/bp/temporal/TemporalField;IILorg/threeten/bp/format/SignStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[4];
			args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
			args[1] = new JniArgumentValue(minWidth);
			args[2] = new JniArgumentValue(maxWidth);
			// SignStyle is an object reference, not a primitive, so it gets the same null-to-zero
			// handling as the field.
			args[3] = new JniArgumentValue(signStyle == null ? IntPtr.Zero : signStyle.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Reduced-value form that takes an int base value. All three ints are passed through
		/// unchanged, for example (field, 2, 2, 2000) gives slots [handle, 2, 2, 2000].
		/// </summary>
		[Register("appendValueReduced", "(Lorg/threeten/bp/temporal/TemporalField;III)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendValueReduced(ITemporalField @field, int width, int maxWidth, int baseValue) {
			const string id = "appendValueReduced.(Lorg/threeten/bp/temporal/TemporalField;III)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[4];
			args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
			args[1] = new JniArgumentValue(width);
			args[2] = new JniArgumentValue(maxWidth);
			args[3] = new JniArgumentValue(baseValue);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overload in which the base is a ChronoLocalDate object instead of an int. This selects
		/// the other Java signature.
		/// </summary>
		[Register("appendValueReduced", "(Lorg/threeten/bp/temporal/TemporalField;IILorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendValueReduced(ITemporalField @field, int width, int maxWidth, ChronoLocalDate baseDate) {
			const string id = "appendValueReduced.(Lorg/threeten/bp/temporal/TemporalField;IILorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[4];
			args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
			args[1] = new JniArgumentValue(width);
			args[2] = new JniArgumentValue(maxWidth);
			// The base date is passed by handle, and a null date becomes a zero handle.
			args[3] = new JniArgumentValue(baseDate == null ? IntPtr.Zero : baseDate.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument appendZoneId call.
		/// </summary>
		[Register("appendZoneId", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendZoneId() {
			const string id = "appendZoneId.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument appendZoneOrOffsetId call.
		/// </summary>
		[Register("appendZoneOrOffsetId", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendZoneOrOffsetId() {
			const string id = "appendZoneOrOffsetId.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument appendZoneRegionId call.
		/// </summary>
		[Register("appendZoneRegionId", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendZoneRegionId() {
			const string id = "appendZoneRegionId.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Zone text form with just a TextStyle.
		/// </summary>
		[Register("appendZoneText", "(Lorg/threeten/bp/format/TextStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendZoneText(TextStyle textStyle) {
			const string id = "appendZoneText.(Lorg/threeten/bp/format/TextStyle;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(textStyle == null ? IntPtr.Zero : textStyle.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Zone text form that also takes preferred zones. The managed collection has to be turned
		/// into a java.util.Set reference first.
		/// </summary>
		[Register("appendZoneText", "(Lorg/threeten/bp/format/TextStyle;Ljava/util/Set;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder AppendZoneText(TextStyle textStyle, ICollection<ZoneId> preferredZones) {
			const string id = "appendZoneText.(Lorg/threeten/bp/format/TextStyle;Ljava/util/Set;)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			// JavaSet produces a local JNI reference to a java.util.Set for preferredZones. It is
			// released in the finally below.
			IntPtr nativePreferredZones = JavaSet<ZoneId>.ToLocalJniHandle(preferredZones);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(textStyle == null ? IntPtr.Zero : textStyle.Handle);
				args[1] = new JniArgumentValue(nativePreferredZones);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
				return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Set local reference whether or not the call threw.
				JNIEnv.DeleteLocalRef(nativePreferredZones);
			}
		}

		/// <summary>
		/// Static helper: no builder instance is needed, so the call goes through StaticMethods
		/// against the class. It passes four references, each null-checked on its own.
		/// </summary>
		[Register("getLocalizedDateTimePattern", "(Lorg/threeten/bp/format/FormatStyle;Lorg/threeten/bp/format/FormatStyle;Lorg/threeten/bp/chrono/Chronology;Ljava/util/Locale;)Ljava/lang/String;", "")]
		public static unsafe string GetLocalizedDateTimePattern(FormatStyle dateStyle, FormatStyle timeStyle, Chronology chrono, Java.Util.Locale locale) {
			const string id = "getLocalizedDateTimePattern.(Lorg/threeten/bp/format/FormatStyle;Lorg/threeten/bp/format/FormatStyle;Lorg/threeten/bp/chrono/Chronology;Ljava/util/Locale;)Ljava/lang/String;";
			JniArgumentValue* args = stackalloc JniArgumentValue[4];
			args[0] = new JniArgumentValue(dateStyle == null ? IntPtr.Zero : dateStyle.Handle);
			args[1] = new JniArgumentValue(timeStyle == null ? IntPtr.Zero : timeStyle.Handle);
			args[2] = new JniArgumentValue(chrono == null ? IntPtr.Zero : chrono.Handle);
			args[3] = new JniArgumentValue(locale == null ? IntPtr.Zero : locale.Handle);
			// Static invocation of the Java method on the class itself. It uses the same id-based
			// lookup as the instance calls.
			var result = _members.StaticMethods.InvokeObjectMethod(id, args);
			// Converts the returned java.lang.String into a .NET string and releases the local
			// reference, since ownership transfers.
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument Java optionalEnd call and wraps the builder it returns.
		/// </summary>
		[Register("optionalEnd", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder OptionalEnd() {
			const string id = "optionalEnd.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument Java optionalStart call and wraps the builder it returns.
		/// </summary>
		[Register("optionalStart", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder OptionalStart() {
			const string id = "optionalStart.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sends the pad width as a JNI int to the single-argument padNext.
		/// </summary>
		[Register("padNext", "(I)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder PadNext(int padWidth) {
			const string id = "padNext.(I)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(padWidth);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Two-argument padNext. The width goes in slot 0 and the pad character in slot 1, as a
		/// 16-bit char.
		/// </summary>
		[Register("padNext", "(IC)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder PadNext(int padWidth, char padChar) {
			const string id = "padNext.(IC)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(padWidth);
			args[1] = new JniArgumentValue(padChar);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument parseCaseInsensitive call.
		/// </summary>
		[Register("parseCaseInsensitive", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder ParseCaseInsensitive() {
			const string id = "parseCaseInsensitive.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument parseCaseSensitive call.
		/// </summary>
		[Register("parseCaseSensitive", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder ParseCaseSensitive() {
			const string id = "parseCaseSensitive.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Pairs a field with a long value for the Java parseDefaulting method.
		/// </summary>
		[Register("parseDefaulting", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder ParseDefaulting(ITemporalField @field, long value) {
			const string id = "parseDefaulting.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(@field == null ? IntPtr.Zero : @field.Handle);
			// A C# long and a JNI long are both 64-bit, so the value is passed without narrowing,
			// for example 12L stays 12.
			args[1] = new JniArgumentValue(value);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument parseLenient call.
		/// </summary>
		[Register("parseLenient", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder ParseLenient() {
			const string id = "parseLenient.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the no-argument parseStrict call.
		/// </summary>
		[Register("parseStrict", "()Lorg/threeten/bp/format/DateTimeFormatterBuilder;", "")]
		public unsafe DateTimeFormatterBuilder ParseStrict() {
			const string id = "parseStrict.()Lorg/threeten/bp/format/DateTimeFormatterBuilder;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatterBuilder>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Finishes the chain by asking Java for a DateTimeFormatter. The result is wrapped as that
		/// type and not as a builder.
		/// </summary>
		[Register("toFormatter", "()Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public unsafe DateTimeFormatter ToFormatter() {
			const string id = "toFormatter.()Lorg/threeten/bp/format/DateTimeFormatter;";
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
			return GetObject<DateTimeFormatter>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Locale-taking form of toFormatter. A null locale is sent as a zero handle.
		/// </summary>
		[Register("toFormatter", "(Ljava/util/Locale;)Lorg/threeten/bp/format/DateTimeFormatter;", "")]
		public unsafe DateTimeFormatter ToFormatter(Java.Util.Locale locale) {
			const string id = "toFormatter.(Ljava/util/Locale;)Lorg/threeten/bp/format/DateTimeFormatter;";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(locale == null ? IntPtr.Zero : locale.Handle);
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
			return GetObject<DateTimeFormatter>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer for a nested Java class, marked by the $ in its name. It only wraps instances that
		/// come back from Java. The constructor is internal and no Java methods are bound, so
		/// outside code can hold one but not create or call it.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$CharLiteralPrinterParser", DoNotGenerateAcw = true)]
		public sealed class CharLiteralPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			/// <summary>
			/// Each nested peer has its own table keyed by its own nested class name, so its
			/// lookups never resolve against the outer builder class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$CharLiteralPrinterParser", typeof(CharLiteralPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor. It adopts a handle under the given ownership rule.
			/// </summary>
			internal CharLiteralPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the nested chronology printer-parser class. It has no bound methods, only
		/// handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$ChronoPrinterParser", DoNotGenerateAcw = true)]
		public sealed class ChronoPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$ChronoPrinterParser", typeof(ChronoPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ChronoPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the composite printer-parser. Beyond handle wrapping, it binds a single Java
		/// method.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$CompositePrinterParser", DoNotGenerateAcw = true)]
		public sealed class CompositePrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$CompositePrinterParser", typeof(CompositePrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal CompositePrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Passes the flag to Java withOptional. The Java signature returns Object, so the
			/// result is wrapped as a plain Java.Lang.Object, and callers must cast it themselves.
			/// </summary>
			[Register("withOptional", "(Z)Ljava/lang/Object;", "")]
			public unsafe Java.Lang.Object WithOptional(bool optional) {
				const string id = "withOptional.(Z)Ljava/lang/Object;";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(optional);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
				// GetObject takes ownership of the local reference returned by Java.
				return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Invoker that lets any Java object implementing the nested DateTimePrinterParser
		/// interface be used through the managed IDateTimePrinterParser interface. Unlike the other
		/// peers, it tracks the concrete Java class of each wrapped object.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$DateTimePrinterParser", DoNotGenerateAcw = true)]
		internal class IDateTimePrinterParserInvoker : Java.Lang.Object, IDateTimePrinterParser {
			/// <summary>
			/// Uses a plain JniPeerMembers keyed to the Java interface name, not the XAPeerMembers
			/// used by the other types.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$DateTimePrinterParser", typeof(IDateTimePrinterParserInvoker));

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class. It is
			/// filled in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static handle of the interface class itself, used only to check whether an incoming
			/// object implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete runtime class and not the interface, since an interface cannot
			/// serve as the object's class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Convenience entry point that wraps a raw handle as IDateTimePrinterParser, passing
			/// the ownership flag straight through.
			/// </summary>
			public static IDateTimePrinterParser GetObject(IntPtr handle, JniHandleOwnership transfer) {
				return Java.Lang.Object.GetObject<IDateTimePrinterParser>(handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so an incompatible object is rejected
			/// before the wrapper ever holds its handle.
			/// </summary>
			static IntPtr Validate(IntPtr handle) {
				// Fails with the actual Java class name and the expected interface name when the
				// object does not implement the interface. The exception is an
				// InvalidCastException, the same kind a bad managed cast would give.
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "org.threeten.bp.format.DateTimeFormatterBuilder.DateTimePrinterParser"));
				return handle;
			}

			/// <summary>
			/// Drops the class reference before the base releases the object handle.
			/// </summary>
			protected override void Dispose(bool disposing) {
				// The zero check makes a second Dispose safe, since a global reference must be
				// deleted exactly once.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				// Clearing the field marks the reference as gone, so later Dispose calls skip the
				// delete.
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Validate runs first and either throws or hands back the same handle for the base to
			/// adopt.
			/// </summary>
			public IDateTimePrinterParserInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
				// Handle is set by the base at this point, so the class of the wrapped object can
				// be read.
				IntPtr localClass = JNIEnv.GetObjectClass(Handle);
				// Promotes the class to a global reference. A local reference would become invalid
				// when the current JNI frame ends, while ThresholdClass needs the class for the
				// wrapper's whole lifetime.
				class_ref = JNIEnv.NewGlobalRef(localClass);
				// The local class reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef(localClass);
			}
		}

		/// <summary>
		/// Not sealed, and its constructor is protected, so it can serve as a base for managed
		/// subclasses.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$DefaultingParser", DoNotGenerateAcw = true)]
		public class DefaultingParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$DefaultingParser", typeof(DefaultingParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only derived classes or the runtime can call this constructor. It adopts an existing
			/// handle.
			/// </summary>
			protected DefaultingParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the fraction printer-parser. It has only handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$FractionPrinterParser", DoNotGenerateAcw = true)]
		public sealed class FractionPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$FractionPrinterParser", typeof(FractionPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal FractionPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the instant printer-parser. It has only handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$InstantPrinterParser", DoNotGenerateAcw = true)]
		public sealed class InstantPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$InstantPrinterParser", typeof(InstantPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal InstantPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the localized offset printer-parser. It adds a public constructor that builds
		/// the Java object from a TextStyle.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$LocalizedOffsetPrinterParser", DoNotGenerateAcw = true)]
		public sealed class LocalizedOffsetPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$LocalizedOffsetPrinterParser", typeof(LocalizedOffsetPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal LocalizedOffsetPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Creates a new Java object through the constructor that takes a TextStyle, using the
			/// same handle check and two-step creation as the builder's constructor.
			/// </summary>
			[Register(".ctor", "(Lorg/threeten/bp/format/TextStyle;)V", "")]
			public unsafe LocalizedOffsetPrinterParser(TextStyle style) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string signature = "(Lorg/threeten/bp/format/TextStyle;)V";
				// Stops if the runtime has already attached a Java object, which avoids creating a
				// second one.
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null style becomes a zero handle. The args array is then passed to both
				// creation steps so the Java constructor receives it.
				args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
				var created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
		}

		/// <summary>
		/// Peer for the localized printer-parser. It has only handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$LocalizedPrinterParser", DoNotGenerateAcw = true)]
		public sealed class LocalizedPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$LocalizedPrinterParser", typeof(LocalizedPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal LocalizedPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Base peer for numeric printer-parsers. It is left unsealed because ReducedPrinterParser
		/// derives from it.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$NumberPrinterParser", DoNotGenerateAcw = true)]
		public class NumberPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$NumberPrinterParser", typeof(NumberPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected, so subclasses such as ReducedPrinterParser can chain to it when wrapping
			/// a handle.
			/// </summary>
			protected NumberPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the offset id printer-parser. It has only handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$OffsetIdPrinterParser", DoNotGenerateAcw = true)]
		public sealed class OffsetIdPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$OffsetIdPrinterParser", typeof(OffsetIdPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal OffsetIdPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the padding decorator. It has only handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$PadPrinterParserDecorator", DoNotGenerateAcw = true)]
		public sealed class PadPrinterParserDecorator : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$PadPrinterParserDecorator", typeof(PadPrinterParserDecorator));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal PadPrinterParserDecorator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Subclass peer. The members below shadow the parent's so that lookups use this Java class
		/// and not the number printer-parser's.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$ReducedPrinterParser", DoNotGenerateAcw = true)]
		public sealed class ReducedPrinterParser : NumberPrinterParser {
			/// <summary>
			/// The new modifier hides NumberPrinterParser's table. Without it, toString would be
			/// looked up on the parent Java class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$ReducedPrinterParser", typeof(ReducedPrinterParser));

			/// <summary>
			/// Hides the parent's class_ref so the handle read through this type is the subclass's
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The overrides return this type's table and class, so the runtime sees the subclass
			/// binding and not the parent's.
			/// </summary>
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ReducedPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Replaces the managed ToString with the Java object's own toString. Printing the
			/// wrapper therefore shows the Java text.
			/// </summary>
			[Register("toString", "()Ljava/lang/String;", "")]
			public override string ToString() {
				const string id = "toString.()Ljava/lang/String;";
				// A virtual call on the Java object, so any further Java override of toString is
				// honored.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer for a Java enum, built on Java.Lang.Enum. Each constant is exposed as a static
		/// property.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$SettingsParser", DoNotGenerateAcw = true)]
		public sealed class SettingsParser : Java.Lang.Enum, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$SettingsParser", typeof(SettingsParser));

			/// <summary>
			/// Each getter reads the Java static field on every access. Nothing is cached in this
			/// code, so every read is a JNI field fetch followed by a wrap.
			/// </summary>
			[Register("INSENSITIVE")]
			public static SettingsParser Insensitive {
				get {
					const string id = "INSENSITIVE.Lorg/threeten/bp/format/DateTimeFormatterBuilder$SettingsParser;";
					// The key is the field name and its JNI type descriptor. The descriptor must
					// name this enum type, or the lookup fails.
					var value = _members.StaticFields.GetObjectValue(id);
					// Wraps the constant and takes ownership of the local reference from the field
					// read.
					return GetObject<SettingsParser>(value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("LENIENT")]
			public static SettingsParser Lenient {
				get {
					const string id = "LENIENT.Lorg/threeten/bp/format/DateTimeFormatterBuilder$SettingsParser;";
					var value = _members.StaticFields.GetObjectValue(id);
					return GetObject<SettingsParser>(value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("SENSITIVE")]
			public static SettingsParser Sensitive {
				get {
					const string id = "SENSITIVE.Lorg/threeten/bp/format/DateTimeFormatterBuilder$SettingsParser;";
					var value = _members.StaticFields.GetObjectValue(id);
					return GetObject<SettingsParser>(value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("STRICT")]
			public static SettingsParser Strict {
				get {
					const string id = "STRICT.Lorg/threeten/bp/format/DateTimeFormatterBuilder$SettingsParser;";
					var value = _members.StaticFields.GetObjectValue(id);
					return GetObject<SettingsParser>(value.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an enum constant handed over from Java. There is no public constructor, since
			/// Java enum constants cannot be created from outside.
			/// </summary>
			internal SettingsParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Static lookup of a constant by name. The Java signature returns Enum, so the result
			/// is typed as Java.Lang.Enum and needs a cast to SettingsParser.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
			public static unsafe Java.Lang.Enum ValueOf(string name) {
				const string id = "valueOf.(Ljava/lang/String;)Ljava/lang/Enum;";
				// The name becomes a temporary Java string, which is released in the finally.
				IntPtr nativeName = JNIEnv.NewString(name);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeName);
					// Static call on the enum class. Failures on the Java side, such as an unknown
					// name, surface as managed exceptions here.
					var result = _members.StaticMethods.InvokeObjectMethod(id, args);
					return GetObject<Java.Lang.Enum>(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(nativeName);
				}
			}

			/// <summary>
			/// Returns all constants as a managed array.
			/// </summary>
			[Register("values", "()[Lorg/threeten/bp/format/DateTimeFormatterBuilder$SettingsParser;", "")]
			public static unsafe SettingsParser[] Values() {
				const string id = "values.()[Lorg/threeten/bp/format/DateTimeFormatterBuilder$SettingsParser;";
				// No arguments, so null replaces the argument array.
				var result = _members.StaticMethods.InvokeObjectMethod(id, null);
				// Copies the Java array into a SettingsParser[] and releases the array's local
				// reference. The cast matches the element type passed to GetArray.
				return (SettingsParser[]) JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(SettingsParser));
			}
		}

		/// <summary>
		/// Peer for the string literal printer-parser. It has only handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$StringLiteralPrinterParser", DoNotGenerateAcw = true)]
		public sealed class StringLiteralPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$StringLiteralPrinterParser", typeof(StringLiteralPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal StringLiteralPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the text printer-parser. It has only handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$TextPrinterParser", DoNotGenerateAcw = true)]
		public sealed class TextPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$TextPrinterParser", typeof(TextPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal TextPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the week-fields printer-parser. It adds a public constructor that takes a
		/// letter and a count.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$WeekFieldsPrinterParser", DoNotGenerateAcw = true)]
		public sealed class WeekFieldsPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$WeekFieldsPrinterParser", typeof(WeekFieldsPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WeekFieldsPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Creates the Java object with a char and an int, following the same guarded two-step
			/// creation as the other public constructors.
			/// </summary>
			[Register(".ctor", "(CI)V", "")]
			public unsafe WeekFieldsPrinterParser(char letter, int count) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string signature = "(CI)V";
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// The letter fills slot 0 and the count slot 1, matching the "(CI)V" signature.
				// For example, ('w', 2) gives slots ['w', 2].
				args[0] = new JniArgumentValue(letter);
				args[1] = new JniArgumentValue(count);
				var created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
		}

		/// <summary>
		/// Peer for the zone id printer-parser. It has only handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$ZoneIdPrinterParser", DoNotGenerateAcw = true)]
		public sealed class ZoneIdPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$ZoneIdPrinterParser", typeof(ZoneIdPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ZoneIdPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}

		/// <summary>
		/// Peer for the zone text printer-parser. It has only handle wrapping.
		/// </summary>
		[Register("org/threeten/bp/format/DateTimeFormatterBuilder$ZoneTextPrinterParser", DoNotGenerateAcw = true)]
		public sealed class ZoneTextPrinterParser : Java.Lang.Object, IDateTimePrinterParser {
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/format/DateTimeFormatterBuilder$ZoneTextPrinterParser", typeof(ZoneTextPrinterParser));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ZoneTextPrinterParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}
	}
}
