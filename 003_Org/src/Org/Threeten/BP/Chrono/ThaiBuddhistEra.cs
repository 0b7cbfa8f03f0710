/*
 * Wraps the Java enum org.threeten.bp.chrono.ThaiBuddhistEra and its two constants, BE and
 * BEFORE_BE, so managed code can fetch them, find eras by number or name, and ask an era temporal
 * questions. All calls go through the static _members table, keyed by strings made of the name and
 * the JNI signature. Arguments are packed into a stack buffer, with nulls sent as Java nulls.
 * Results are either primitives returned directly or local references that GetObject, GetString or
 * GetArray take over and wrap. Java exceptions from any call propagate as managed exceptions.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Threeten.BP.Chrono;
using Org.Threeten.BP.Format;
using Org.Threeten.BP.Temporal;
using Java.Util;

namespace Org.Threeten.BP.Chrono {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/ThaiBuddhistEra", DoNotGenerateAcw=true)]
	public sealed class ThaiBuddhistEra : global::Java.Lang.Enum, global::Org.Threeten.BP.Chrono.IEra {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/field[@name='BE']"
		[Register ("BE")]
		public static  global::Org.Threeten.BP.Chrono.ThaiBuddhistEra Be {
			// Fetches the static BE field each time it is read; the managed wrapper comes from
			// GetObject, which takes over the local reference.
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ThaiBuddhistEra> (_members.StaticFields.GetObjectValue ("BE.Lorg/threeten/bp/chrono/ThaiBuddhistEra;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/field[@name='BEFORE_BE']"
		[Register ("BEFORE_BE")]
		public static  global::Org.Threeten.BP.Chrono.ThaiBuddhistEra BeforeBe {
			// BEFORE_BE is read the same way; store the value if it is used repeatedly, since
			// every access is a JNI field read.
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ThaiBuddhistEra> (_members.StaticFields.GetObjectValue ("BEFORE_BE.Lorg/threeten/bp/chrono/ThaiBuddhistEra;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Exposes the Java class handle that _members resolved to other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The next three overrides report the member table, the Java class and the managed type,
		/// so the inherited peer logic dispatches against this class.
		/// </summary>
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
		/// Only the runtime creates wrappers, through this constructor, from a Java reference and
		/// an ownership mode; instances reach managed code through the static fields and lookups.
		/// </summary>
		internal ThaiBuddhistEra (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='adjustInto' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.Temporal']]"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			var __args = stackalloc JniArgumentValue [1];
			// Sends the handle of the temporal's Java peer, or a Java null when temporal is null.
			__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			// Virtual call on this era's Java peer; the argument buffer stays valid because the
			// call returns before the method does.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Whatever Temporal Java returns is wrapped as ITemporal, taking over the returned
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("get", "(Lorg/threeten/bp/temporal/TemporalField;)I", "")]
		public unsafe int Get (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "get.(Lorg/threeten/bp/temporal/TemporalField;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			// Java returns a primitive int, so there is no reference to release.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// Calls getValue with no arguments (a null buffer) and returns the era's int as
				// Java reports it.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='getDisplayName' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.format.TextStyle'] and parameter[2][@type='java.util.Locale']]"
		[Register ("getDisplayName", "(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;", "")]
		public unsafe string GetDisplayName (global::Org.Threeten.BP.Format.TextStyle style, global::Java.Util.Locale locale)
		{
			const string __id = "getDisplayName.(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			// Style and locale go to Java in that order, each as a handle or a Java null.
			__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			__args [1] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetString turns the Java string into a managed string and releases the returned
			// local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			// Identical to Get apart from the long (J) return, which is read with the 64-bit
			// invoke so values beyond the int range are not cut off.
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			// Returns Java's boolean answer for the field; the field handle is sent as a Java null
			// when field is null.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='of' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("of", "(I)Lorg/threeten/bp/chrono/ThaiBuddhistEra;", "")]
		public static unsafe global::Org.Threeten.BP.Chrono.ThaiBuddhistEra Of (int thaiBuddhistEra)
		{
			const string __id = "of.(I)Lorg/threeten/bp/chrono/ThaiBuddhistEra;";
			var __args = stackalloc JniArgumentValue [1];
			// The int is passed by value; the Java method decides which numbers it accepts.
			__args [0] = new JniArgumentValue (thaiBuddhistEra);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wrapped as a ThaiBuddhistEra from the returned local reference, or null if Java
			// returned null.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ThaiBuddhistEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='query' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalQuery']]"
		[Register ("query", "(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe global::Java.Lang.Object Query (global::Org.Threeten.BP.Temporal.ITemporalQuery query)
		{
			// The query's generic result type R is erased in Java, so the result arrives as a
			// plain Java.Lang.Object for the caller to convert.
			const string __id = "query.(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			// Sends the query's handle to this era's Java peer and receives an Object local
			// reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='range' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("range", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "range.(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;";
			var __args = stackalloc JniArgumentValue [1];
			// Passes the field handle, or a Java null, to Java's range method.
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned ValueRange is wrapped around the local reference that Java hands back.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/threeten/bp/chrono/ThaiBuddhistEra;", "")]
		public static unsafe global::Org.Threeten.BP.Chrono.ThaiBuddhistEra ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/threeten/bp/chrono/ThaiBuddhistEra;";
			// The managed name becomes a new Java string local reference for the length of the
			// call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Java's enum valueOf needs an exact constant name, such as BE; a name with no
				// match makes Java throw IllegalArgumentException, which is raised here as a
				// managed exception.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ThaiBuddhistEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally, so the temporary string is released whether valueOf returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='ThaiBuddhistEra']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/threeten/bp/chrono/ThaiBuddhistEra;", "")]
		public static unsafe global::Org.Threeten.BP.Chrono.ThaiBuddhistEra[] Values ()
		{
			const string __id = "values.()[Lorg/threeten/bp/chrono/ThaiBuddhistEra;";
				// Static values() call with no arguments; Java returns a new array of the
				// constants in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes over the Java array reference and returns a managed array of
				// ThaiBuddhistEra wrappers.
				return (global::Org.Threeten.BP.Chrono.ThaiBuddhistEra[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Threeten.BP.Chrono.ThaiBuddhistEra));
		}

		/// <summary>
		/// Created once for the type and shared by all members; the class path string must match
		/// the Java class, or every lookup through this table fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/ThaiBuddhistEra", typeof (ThaiBuddhistEra));
	}
}
