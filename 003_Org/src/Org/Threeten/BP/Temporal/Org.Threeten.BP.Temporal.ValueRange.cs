/*
 * Exposes a Java ValueRange object to .NET code by forwarding each member through JNI to the Java
 * method named in its Register attribute. Each call looks up its target in the shared _members
 * table using a key made of the method name and its JNI signature. Managed code does not build
 * instances itself: the static Of overloads call Java factory methods and wrap the reference that
 * comes back, and the internal constructor adopts an existing handle. Arguments are placed in
 * stack-allocated JniArgumentValue arrays in the same order as the Java parameters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Temporal
{
	/// <summary>
	/// DoNotGenerateAcw = true means no callable wrapper is produced, so the Java class must
	/// already exist at runtime under the registered name.
	/// </summary>
	[global::Android.Runtime.Register ("org/threeten/bp/temporal/ValueRange", DoNotGenerateAcw = true)]
	public sealed class ValueRange : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Holds the Java class reference and caches method lookups for every member below, so this
		/// class name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/temporal/ValueRange", typeof (ValueRange));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class is sealed, so this and ThresholdType always name ValueRange itself and not a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class whether to
		/// take ownership of the handle, as Of does with TransferLocalRef.
		/// </summary>
		internal ValueRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each getter makes a fresh JNI call on every read and caches nothing; in the signature
		/// "Z" is a Java boolean return and "J" a Java long.
		/// </summary>
		public unsafe bool IsFixed {
			[Register ("isFixed", "()Z", "GetIsFixedHandler")]
			get {
				const string __id = "isFixed.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsIntValue {
			[Register ("isIntValue", "()Z", "GetIsIntValueHandler")]
			get {
				const string __id = "isIntValue.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Each of the four bound properties reads its value from a separate Java getter, so
		/// reading several bounds means several calls into Java.
		/// </summary>
		public unsafe long LargestMinimum {
			[Register ("getLargestMinimum", "()J", "GetGetLargestMinimumHandler")]
			get {
				const string __id = "getLargestMinimum.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public unsafe long Maximum {
			[Register ("getMaximum", "()J", "GetGetMaximumHandler")]
			get {
				const string __id = "getMaximum.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public unsafe long Minimum {
			[Register ("getMinimum", "()J", "GetGetMinimumHandler")]
			get {
				const string __id = "getMinimum.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public unsafe long SmallestMaximum {
			[Register ("getSmallestMaximum", "()J", "GetGetSmallestMaximumHandler")]
			get {
				const string __id = "getSmallestMaximum.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// A null field is sent as IntPtr.Zero, which Java receives as null. A non-null field must
		/// be a Java.Lang.Object, or the cast throws InvalidCastException before any call is made.
		/// </summary>
		[Register ("checkValidIntValue", "(JLorg/threeten/bp/temporal/TemporalField;)I", "")]
		public unsafe int CheckValidIntValue (long value, global::Org.Threeten.BP.Temporal.ITemporalField @field)
		{
			const string __id = "checkValidIntValue.(JLorg/threeten/bp/temporal/TemporalField;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((@field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		[Register ("checkValidValue", "(JLorg/threeten/bp/temporal/TemporalField;)J", "")]
		public unsafe long CheckValidValue (long value, global::Org.Threeten.BP.Temporal.ITemporalField @field)
		{
			const string __id = "checkValidValue.(JLorg/threeten/bp/temporal/TemporalField;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((@field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		/// <summary>
		/// Only the value is passed, with no field, and the Java method's boolean result is
		/// returned as it is.
		/// </summary>
		[Register ("isValidIntValue", "(J)Z", "")]
		public unsafe bool IsValidIntValue (long value)
		{
			const string __id = "isValidIntValue.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[Register ("isValidValue", "(J)Z", "")]
		public unsafe bool IsValidValue (long value)
		{
			const string __id = "isValidValue.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// The returned local reference is handed to GetObject with TransferLocalRef, so the
		/// wrapper takes ownership of it and the caller must not release it.
		/// </summary>
		[Register ("of", "(JJ)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public static unsafe global::Org.Threeten.BP.Temporal.ValueRange Of (long min, long max)
		{
			const string __id = "of.(JJ)Lorg/threeten/bp/temporal/ValueRange;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (max);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The minimum is fixed while the maximum may vary between maxSmallest and maxLargest, for
		/// example Of(1, 28, 31) for a range whose top is 28 to 31.
		/// </summary>
		[Register ("of", "(JJJ)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public static unsafe global::Org.Threeten.BP.Temporal.ValueRange Of (long min, long maxSmallest, long maxLargest)
		{
			const string __id = "of.(JJJ)Lorg/threeten/bp/temporal/ValueRange;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (min);
			__args [1] = new JniArgumentValue (maxSmallest);
			__args [2] = new JniArgumentValue (maxLargest);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The arguments are passed in Java order: minSmallest, minLargest, maxSmallest,
		/// maxLargest.
		/// </summary>
		[Register ("of", "(JJJJ)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public static unsafe global::Org.Threeten.BP.Temporal.ValueRange Of (long minSmallest, long minLargest, long maxSmallest, long maxLargest)
		{
			const string __id = "of.(JJJJ)Lorg/threeten/bp/temporal/ValueRange;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (minSmallest);
			__args [1] = new JniArgumentValue (minLargest);
			__args [2] = new JniArgumentValue (maxSmallest);
			__args [3] = new JniArgumentValue (maxLargest);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
