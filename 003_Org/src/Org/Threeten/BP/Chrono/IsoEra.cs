/*
 * Exposes the Java enum org.threeten.bp.chrono.IsoEra to managed code as a sealed wrapper that
 * also implements IEra. The two constants and the static methods Of, ValueOf and Values are read
 * from or called on the Java class through _members, and each returns managed wrappers for the
 * Java objects. Each instance member builds a JNI argument array, calls the Java method named by a
 * key that joins the method name and its signature, and converts the result. Object results are
 * wrapped with TransferLocalRef, so the returned local reference is released by the wrapper rather
 * than left behind.
 */
using System;
using Android.Runtime;
using Org.Threeten.BP.Format;
using Org.Threeten.BP.Temporal;
using Java.Interop;
using Java.Util;


namespace Org.Threeten.BP.Chrono {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/IsoEra", DoNotGenerateAcw=true)]
	public sealed partial class IsoEra : global::Java.Lang.Enum, global::Org.Threeten.BP.Chrono.IEra {
		/// <summary>
		/// Member table for the Java enum class. Field and method IDs are resolved through it using
		/// the name-and-signature keys below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/IsoEra", typeof (IsoEra));

		// The following are fields from: org.threeten.bp.chrono.IsoEra

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/field[@name='BCE']"
		[Register ("BCE")]
		public static global::Org.Threeten.BP.Chrono.IsoEra Bce {
			get {
				// Reads the Java static field on every access. GetObject takes over the local
				// reference that the read returns and yields the managed wrapper for that
				// constant.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.IsoEra> (_members.StaticFields.GetObjectValue ("BCE.Lorg/threeten/bp/chrono/IsoEra;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/field[@name='CE']"
		[Register ("CE")]
		public static global::Org.Threeten.BP.Chrono.IsoEra Ce {
			get {
				// Works like Bce, but reads the CE field.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.IsoEra> (_members.StaticFields.GetObjectValue ("CE.Lorg/threeten/bp/chrono/IsoEra;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// JNI class of IsoEra from _members. ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used when a Java IsoEra handle is wrapped. The transfer value decides whether the new
		/// wrapper takes over the reference.
		/// </summary>
		internal IsoEra (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The following are methods from: org.threeten.bp.chrono.IsoEra


		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
			
				try {
					// The method is called virtually on this instance with no arguments, and its
					// int result is returned as is.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='adjustInto' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.Temporal']]"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			// The signature describes a method that takes one Temporal and returns a Temporal.
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null temporal is sent as a null JNI handle. The one-slot array is
				// stack-allocated and valid only during this call.
				__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned local reference passes to GetObject, which wraps it as ITemporal.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("get", "(Lorg/threeten/bp/temporal/TemporalField;)I", "")]
		public unsafe int Get (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "get.(Lorg/threeten/bp/temporal/TemporalField;)I";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// An int result needs no reference released, so it is returned directly.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='getDisplayName' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.format.TextStyle'] and parameter[2][@type='java.util.Locale']]"
		[Register ("getDisplayName", "(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;", "")]
		public unsafe string GetDisplayName (global::Org.Threeten.BP.Format.TextStyle style, global::Java.Util.Locale locale)
		{
			const string __id = "getDisplayName.(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;";
		
			try {
				// Two slots hold the style and the locale in the order of the Java signature. A
				// null in either slot becomes a null handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				__args [1] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetString copies the Java string into managed memory and then frees its local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// Signature J returns the field value as a 64-bit long.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// Signature Z returns the Java boolean as bool.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='of' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("of", "(I)Lorg/threeten/bp/chrono/IsoEra;", "")]
		public static unsafe global::Org.Threeten.BP.Chrono.IsoEra Of (int era)
		{
			const string __id = "of.(I)Lorg/threeten/bp/chrono/IsoEra;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value. Which values are accepted is decided by the Java
				// method.
				__args [0] = new JniArgumentValue (era);
				// This is a static call, so no instance is involved and the method ID comes from
				// the class's static method table.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.IsoEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='query' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalQuery&lt;R&gt;']]"
		[JavaTypeParameters (new string [] {"R"})]
		[Register ("query", "(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Query (global::Org.Threeten.BP.Temporal.ITemporalQuery query)
		{
			const string __id = "query.(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				// The query's result type is erased in Java, so the result comes back as
				// Java.Lang.Object, and the caller converts it to the type the query yields.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='range' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("range", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "range.(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned ValueRange is wrapped, and the wrapper takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/threeten/bp/chrono/IsoEra;", "")]
		public static unsafe global::Org.Threeten.BP.Chrono.IsoEra ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/threeten/bp/chrono/IsoEra;";
		
			// The name becomes a Java string local reference before the try block, so the finally
			// block deletes it whether the call returns or throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The matching constant comes back as a local reference, which GetObject takes
				// over.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.IsoEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='IsoEra']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/threeten/bp/chrono/IsoEra;", "")]
		public static unsafe global::Org.Threeten.BP.Chrono.IsoEra[] Values ()
		{
			const string __id = "values.()[Lorg/threeten/bp/chrono/IsoEra;";
		
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed IsoEra array from the Java array, wrapping each
				// element, and releases the array's local reference.
				return (global::Org.Threeten.BP.Chrono.IsoEra[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Threeten.BP.Chrono.IsoEra));
			} finally {
			}
		}

	}
}
