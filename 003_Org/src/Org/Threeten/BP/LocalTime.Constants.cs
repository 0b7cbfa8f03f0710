/*
 * Exposes the four LocalTime constants held as static fields of the Java class as read-only .NET
 * properties. Each getter uses the _members table that this partial class shares with its other
 * part. It reads the field's object reference through that table and wraps the reference as a
 * managed LocalTime. The wrapper takes over the local JNI reference, so nothing is left to free.
 * Every read repeats the lookup and the wrapping, because nothing here caches the result.
 */
using Android.Runtime;

namespace Org.Threeten.BP {
	public sealed partial class LocalTime : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor, global::Java.IO.ISerializable {
		[Register ("MAX")]
		public static unsafe LocalTime Max {
			get {
				// The key is the Java field name, a dot, then its JNI type descriptor. Both parts
				// must match the Java field exactly, or the field lookup fails.
				const string __id = "MAX.Lorg/threeten/bp/LocalTime;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MIDNIGHT")]
		public static unsafe LocalTime Midnight {
			get {
				const string __id = "MIDNIGHT.Lorg/threeten/bp/LocalTime;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MIN")]
		public static unsafe LocalTime Min {
			get {
				const string __id = "MIN.Lorg/threeten/bp/LocalTime;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOON")]
		public static unsafe LocalTime Noon {
			get {
				const string __id = "NOON.Lorg/threeten/bp/LocalTime;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
