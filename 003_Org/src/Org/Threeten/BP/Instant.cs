/*
 * Exposes the Java class org.threeten.bp.Instant to managed code as a thin binding, where every
 * member forwards to the Java object or class through JNI and keeps no managed state of its own.
 * Each call builds a member key from the Java method name and its JNI signature. It then packs the
 * arguments into a stack-allocated JniArgumentValue array and invokes through the shared static
 * _members table. Object arguments travel as borrowed JNI handles, with null sent as a null
 * reference. Object results are wrapped by GetObject, which takes over the returned local
 * reference. The one piece of shared state is _members, which the static field initializer sets up
 * before any member can run.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {
	// The IJavaObject interface provides the JNI Handle
	// and Disposal control for binding types.
	[global::Android.Runtime.Register ("org/threeten/bp/Instant", DoNotGenerateAcw=true)]
	public sealed unsafe class Instant : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor, global::Java.IO.ISerializable, global::Java.Lang.IComparable, global::Org.Threeten.BP.Temporal.ITemporal, global::Org.Threeten.BP.Temporal.ITemporalAdjuster {
		/// <summary>
		/// Implements Java.Lang.IComparable by calling the same Java compareTo(Instant) as the
		/// typed overload further down, using an identical member key. The argument crosses as its
		/// raw handle whatever its managed type, and null becomes IntPtr.Zero. The int comes
		/// straight back from Java with no managed conversion.
		/// </summary>
		[Register ("compareTo", "(Lorg/threeten/bp/Instant;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object? otherInstant)
		{
			// The key is the Java name, a dot, then the JNI signature. It must match the Register
			// attribute exactly, or the method lookup in _members fails.
			const string __id = "compareTo.(Lorg/threeten/bp/Instant;)I";
			// There is one slot per Java parameter. Using stackalloc into a pointer needs the
			// unsafe context declared on the method.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((otherInstant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otherInstant).Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Register ("EPOCH")]
		public static global::Org.Threeten.BP.Instant? Epoch
		{
			// Reads the Java static field through JNI on every access, with no managed copy kept.
			// The local reference returned by GetObjectValue is handed to GetObject with
			// TransferLocalRef, so the wrapper owns it and it must not be deleted here.
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticFields.GetObjectValue ("EPOCH.Lorg/threeten/bp/Instant;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("MAX")]
		public static global::Org.Threeten.BP.Instant? Max
		{
			// The field key joins the field name and its JNI type descriptor with a dot. If the
			// descriptor differs from the Java field's declared type, the lookup fails.
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticFields.GetObjectValue ("MAX.Lorg/threeten/bp/Instant;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("MIN")]
		public static global::Org.Threeten.BP.Instant? Min
		{
			// Follows the same read-and-wrap pattern as Epoch and Max, so each access yields a
			// wrapper built from a fresh field read.
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticFields.GetObjectValue ("MIN.Lorg/threeten/bp/Instant;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns the handle of the Java class object held by _members. The new modifier hides the
		/// inherited class_ref, so code in this type resolves to Instant's Java class rather than
		/// the base binding's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's member table, so lookups made
		/// through the base use Instant's Java class and member keys.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this tells the base binding which Java class and
		/// managed type this wrapper stands for. Both values come from the same _members table, so
		/// they describe the same type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and transfer tells the base constructor how
		/// to treat ownership of javaReference. No constructor here creates a new Java Instant, so
		/// instances come from the static factories and fields.
		/// </summary>
		internal Instant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe long EpochSecond
		{
			// The getter carries the registration for Java getEpochSecond. Passing null instead of
			// an argument pointer is the form used for parameterless calls, and the long is
			// returned unchanged.
			[Register ("getEpochSecond", "()J", "GetGetEpochSecondHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt64Method ("getEpochSecond.()J", this, null); }
		}

		public unsafe int Nano
		{
			// Uses the same parameterless form as EpochSecond, returning the Java int directly as
			// an Int32.
			[Register ("getNano", "()I", "GetGetNanoHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getNano.()I", this, null); }
		}

		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal? AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal? temporal)
		{
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			// The Java result is wrapped as ITemporal. If Java returns null, the handle is
			// IntPtr.Zero and GetObject yields null, which matches the nullable return type.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("atOffset", "(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;", "")]
		public unsafe global::Org.Threeten.BP.OffsetDateTime? AtOffset (global::Org.Threeten.BP.ZoneOffset? offset)
		{
			const string __id = "atOffset.(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/OffsetDateTime;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			// The offset's handle is only borrowed for the call and its wrapper stays with the
			// caller. The returned OffsetDateTime local reference becomes owned by the new
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.OffsetDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("atZone", "(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;", "")]
		public unsafe global::Org.Threeten.BP.ZonedDateTime? AtZone (global::Org.Threeten.BP.ZoneId? zone)
		{
			const string __id = "atZone.(Lorg/threeten/bp/ZoneId;)Lorg/threeten/bp/ZonedDateTime;";
			var __args = stackalloc JniArgumentValue [1];
			// A null zone crosses as a null reference, so any check on it happens on the Java
			// side.
			__args [0] = new JniArgumentValue ((zone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zone).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZonedDateTime> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This typed overload serves managed callers. It shares its member key with the
		/// IComparable version above, so both reach one Java method.
		/// </summary>
		[Register ("compareTo", "(Lorg/threeten/bp/Instant;)I", "")]
		public unsafe int CompareTo (global::Org.Threeten.BP.Instant? otherInstant)
		{
			const string __id = "compareTo.(Lorg/threeten/bp/Instant;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((otherInstant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otherInstant).Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant? From (global::Org.Threeten.BP.Temporal.ITemporalAccessor? temporal)
		{
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			// A static call goes through StaticMethods with no instance, so it works before any
			// Instant exists. Any Java TemporalAccessor handle is accepted, and the conversion
			// itself happens in Java.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overrides the base accessor's GetLong, so calls made through the base type also reach
		/// Instant's own Java getLong.
		/// </summary>
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField? field)
		{
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		[Register ("isAfter", "(Lorg/threeten/bp/Instant;)Z", "")]
		public unsafe bool IsAfter (global::Org.Threeten.BP.Instant? otherInstant)
		{
			const string __id = "isAfter.(Lorg/threeten/bp/Instant;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((otherInstant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otherInstant).Handle);
			// Boolean results come back from InvokeAbstractBooleanMethod already converted from
			// the JNI boolean, so no wrapper or ownership step follows.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[Register ("isBefore", "(Lorg/threeten/bp/Instant;)Z", "")]
		public unsafe bool IsBefore (global::Org.Threeten.BP.Instant? otherInstant)
		{
			const string __id = "isBefore.(Lorg/threeten/bp/Instant;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((otherInstant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) otherInstant).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// The field overload overrides the base class member. The unit overload below is a
		/// separate method with no override, and Java tells the two apart by their signatures.
		/// </summary>
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField? field)
		{
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "")]
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit? unit)
		{
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalUnit;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[Register ("minus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal? Minus (long amountToSubtract, global::Org.Threeten.BP.Temporal.ITemporalUnit? unit)
		{
			const string __id = "minus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Instant;";
			// Slots are filled in signature order, the primitive long first and then the unit
			// handle. For example, Minus(5, unit) puts 5 in slot 0 and the unit's handle in slot
			// 1.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (amountToSubtract);
			__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			// The Java method returns an Instant, but the result is wrapped as ITemporal, matching
			// this method's managed return type.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("minus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal? Minus (global::Org.Threeten.BP.Temporal.ITemporalAmount? amount)
		{
			const string __id = "minus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
			// This overload uses a single object slot, and a null amount is still sent, as a null
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("minusMillis", "(J)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Instant? MinusMillis (long millisToSubtract)
		{
			const string __id = "minusMillis.(J)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			// The count is sent unchanged as a Java long. What happens when the result falls
			// outside the representable range is decided by the Java method.
			__args [0] = new JniArgumentValue (millisToSubtract);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("minusNanos", "(J)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Instant? MinusNanos (long nanosToSubtract)
		{
			const string __id = "minusNanos.(J)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			// Follows the same single-long pattern as MinusMillis. The nanosecond count is not
			// scaled or checked on the managed side.
			__args [0] = new JniArgumentValue (nanosToSubtract);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("minusSeconds", "(J)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Instant? MinusSeconds (long secondsToSubtract)
		{
			const string __id = "minusSeconds.(J)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			// Follows the same pattern again, with the seconds count passed through as is.
			__args [0] = new JniArgumentValue (secondsToSubtract);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("now", "()Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant? Now ()
		{
			const string __id = "now.()Lorg/threeten/bp/Instant;";
			// With no parameters, null replaces the argument pointer and no stackalloc is needed.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("now", "(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant? Now (global::Org.Threeten.BP.Clock? clock)
		{
			const string __id = "now.(Lorg/threeten/bp/Clock;)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			// The clock is passed by handle only, so its wrapper remains the caller's to keep or
			// dispose.
			__args [0] = new JniArgumentValue ((clock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ofEpochMilli", "(J)Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant? OfEpochMilli (long epochMilli)
		{
			const string __id = "ofEpochMilli.(J)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			// The millisecond count crosses unchanged, and any splitting into seconds and
			// nanoseconds happens in Java.
			__args [0] = new JniArgumentValue (epochMilli);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ofEpochSecond", "(J)Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant? OfEpochSecond (long epochSecond)
		{
			const string __id = "ofEpochSecond.(J)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (epochSecond);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ofEpochSecond", "(JJ)Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant? OfEpochSecond (long epochSecond, long nanoAdjustment)
		{
			const string __id = "ofEpochSecond.(JJ)Lorg/threeten/bp/Instant;";
			// Both arguments are primitives placed in the order of the (JJ) signature. For
			// OfEpochSecond(10, 500), slot 0 holds 10 and slot 1 holds 500. Swapping them would
			// pass the wrong values with no error, because both slots have the same type.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (epochSecond);
			__args [1] = new JniArgumentValue (nanoAdjustment);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("parse", "(Ljava/lang/CharSequence;)Lorg/threeten/bp/Instant;", "")]
		public static unsafe global::Org.Threeten.BP.Instant? Parse (global::Java.Lang.ICharSequence? text)
		{
			const string __id = "parse.(Ljava/lang/CharSequence;)Lorg/threeten/bp/Instant;";
			// ToLocalJniHandle creates a local reference for the text that this method owns,
			// unlike the borrowed handles used elsewhere in the class.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			// The try/finally deletes that local reference even when the Java call throws. This
			// keeps repeated failing parses from piling up local references.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				// The result's own local reference is separate from native_text and passes to the
				// wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// This convenience overload has no Register attribute, so it exists only on the managed
		/// side and forwards to the CharSequence version.
		/// </summary>
		public static unsafe global::Org.Threeten.BP.Instant? Parse (string? text)
		{
			// A managed string has no Java handle, so it is first copied into a Java.Lang.String.
			// A null text stays null and reaches Java as a null reference.
			global::Java.Lang.String? jls_text = text == null ? null : new global::Java.Lang.String (text);
			var __result = Parse ((global::Java.Lang.ICharSequence?) jls_text);
			// The temporary Java string is needed only for the call. Disposing it releases its
			// Java reference right away instead of waiting for collection.
			if (jls_text != null) jls_text.Dispose ();
			return __result;
		}

		[Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal? Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit? unit)
		{
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [2];
			// Uses the same slot order as Minus, with the amount first and then the unit handle.
			__args [0] = new JniArgumentValue (amountToAdd);
			__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("plus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal? Plus (global::Org.Threeten.BP.Temporal.ITemporalAmount? amount)
		{
			const string __id = "plus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
			// As with Minus, the Java result is an Instant but is wrapped as ITemporal to fit the
			// managed signature.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("plusMillis", "(J)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Instant? PlusMillis (long millisToAdd)
		{
			const string __id = "plusMillis.(J)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			// The millisecond count crosses as a Java long, and the new value comes back as a
			// fresh wrapper.
			__args [0] = new JniArgumentValue (millisToAdd);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("plusNanos", "(J)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Instant? PlusNanos (long nanosToAdd)
		{
			const string __id = "plusNanos.(J)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			// The nanosecond count passes through unchanged, and any carry into seconds is
			// computed by Java.
			__args [0] = new JniArgumentValue (nanosToAdd);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("plusSeconds", "(J)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Instant? PlusSeconds (long secondsToAdd)
		{
			const string __id = "plusSeconds.(J)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			// The seconds count passes through unchanged, mirroring MinusSeconds.
			__args [0] = new JniArgumentValue (secondsToAdd);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("toEpochMilli", "()J", "")]
		public unsafe long ToEpochMilli ()
		{
			const string __id = "toEpochMilli.()J";
			// This parameterless instance call returns a Java long. Whatever the Java method does
			// with a value too large for a long is what the caller sees.
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
		}

		[Register ("truncatedTo", "(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Instant? TruncatedTo (global::Org.Threeten.BP.Temporal.ITemporalUnit? unit)
		{
			const string __id = "truncatedTo.(Lorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			// Unlike Plus and Minus, the result here is wrapped as Instant, matching this method's
			// managed return type.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
		public unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal? endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit? unit)
		{
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
			// Two object slots are filled in signature order, the end first and then the unit.
			// Both handles are borrowed, and only a long comes back, so no wrapper is created.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((endExclusive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle);
			__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		[Register ("with", "(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal? With (global::Org.Threeten.BP.Temporal.ITemporalAdjuster? adjuster)
		{
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/Instant;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((adjuster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adjuster).Handle);
			// Like Plus and Minus, this returns an ITemporal wrapper even though the Java
			// signature names Instant.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/Instant;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal? With (global::Org.Threeten.BP.Temporal.ITemporalField? field, long newValue)
		{
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/Instant;";
			// Here the object comes first and the long second, the reverse of Plus and Minus. The
			// slot order must follow the (TemporalField;J) signature, or Java receives mismatched
			// arguments.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			__args [1] = new JniArgumentValue (newValue);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Built once by the static initializer and shared by every member in this class, it
		/// resolves the Java class by name and serves the method and field lookups keyed by the
		/// member strings. The class name must match the Register attribute on the class.
		/// typeof(Instant) records the managed peer type that ThresholdType returns.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/threeten/bp/Instant", typeof (Instant));
	}
}
