/*
 * Wraps the Java enum org.threeten.bp.chrono.MinguoEra, giving managed code its two constants,
 * static lookup by number or name, and the era's temporal queries. Each member fills a small stack
 * argument buffer, turns managed arguments into JNI handles (null becomes a Java null), calls
 * through the shared _members table and wraps the result. Static members call Java static methods,
 * and instance members call methods on this wrapper's Java peer. Object results arrive as local
 * references, and the wrapping call takes ownership of them; Java exceptions come back as managed
 * exceptions.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Threeten.BP.Chrono;
using Org.Threeten.BP.Format;
using Org.Threeten.BP.Temporal;
using Java.Util;

namespace Org.Threeten.BP.Chrono {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/MinguoEra", DoNotGenerateAcw=true)]
	public sealed class MinguoEra : global::Java.Lang.Enum, global::Org.Threeten.BP.Chrono.IEra {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/field[@name='BEFORE_ROC']"
		[Register ("BEFORE_ROC")]
		public static  global::Org.Threeten.BP.Chrono.MinguoEra BeforeRoc {
			// Reads the BEFORE_ROC static field by name and JNI type; the local reference Java
			// returns goes to GetObject, which owns it from then on.
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.MinguoEra> (_members.StaticFields.GetObjectValue ("BEFORE_ROC.Lorg/threeten/bp/chrono/MinguoEra;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/field[@name='ROC']"
		[Register ("ROC")]
		public static  global::Org.Threeten.BP.Chrono.MinguoEra Roc {
			// Same read for ROC; each access crosses into Java again rather than reusing a wrapper
			// kept here.
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.MinguoEra> (_members.StaticFields.GetObjectValue ("ROC.Lorg/threeten/bp/chrono/MinguoEra;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw handle of the Java class, taken from the peer type that _members resolves.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-type hooks: the shared member table, the Java class handle and the managed type let
		/// the inherited Java.Lang.Object logic find methods for this class.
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
		/// The runtime uses this to wrap an existing Java MinguoEra reference; there is no public
		/// constructor, so managed code gets instances only through the static members.
		/// </summary>
		internal MinguoEra (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='adjustInto' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.Temporal']]"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			var __args = stackalloc JniArgumentValue [1];
			// A null temporal becomes IntPtr.Zero, a Java null; what adjustInto then does is up to
			// the Java method.
			__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			// Invoked as a virtual Java call on this object's peer; the argument buffer is read
			// before the method returns.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is wrapped as ITemporal from the returned local reference; callers cast
			// to a concrete temporal type if they need one.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("get", "(Lorg/threeten/bp/temporal/TemporalField;)I", "")]
		public unsafe int Get (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// The signature ends in I, so Java returns a 32-bit int directly, and there is nothing
			// to wrap or release.
			const string __id = "get.(Lorg/threeten/bp/temporal/TemporalField;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// There are no arguments, hence the null buffer; this returns the int that the
				// Java enum reports for this era.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='getDisplayName' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.format.TextStyle'] and parameter[2][@type='java.util.Locale']]"
		[Register ("getDisplayName", "(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;", "")]
		public unsafe string GetDisplayName (global::Org.Threeten.BP.Format.TextStyle style, global::Java.Util.Locale locale)
		{
			const string __id = "getDisplayName.(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			// Both style and locale are passed as handles, and either may be null; the Java method
			// receives them in this order.
			__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			__args [1] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetString copies the Java string into a managed one and releases the returned
			// reference because of TransferLocalRef.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Same shape as Get, but the J in the signature makes Java return a 64-bit long, which
			// is read with the Int64 invoke.
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// The Java boolean result (Z) comes back as a managed bool; a null field is still
			// passed to Java as null.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='of' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("of", "(I)Lorg/threeten/bp/chrono/MinguoEra;", "")]
		public static unsafe global::Org.Threeten.BP.Chrono.MinguoEra Of (int era)
		{
			const string __id = "of.(I)Lorg/threeten/bp/chrono/MinguoEra;";
			var __args = stackalloc JniArgumentValue [1];
			// The era number is passed by value; the Java method decides which numbers map to a
			// constant.
			__args [0] = new JniArgumentValue (era);
			// Static call, so no instance is needed; the result is wrapped as a MinguoEra from the
			// returned local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.MinguoEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='query' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalQuery']]"
		[Register ("query", "(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe global::Java.Lang.Object Query (global::Org.Threeten.BP.Temporal.ITemporalQuery query)
		{
			// R is a Java type parameter erased to Object, so the managed result is a plain
			// Java.Lang.Object that the caller must convert.
			const string __id = "query.(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// If the query returns null in Java, GetObject returns null here.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='range' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("range", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Returns Java's ValueRange object for the given field, wrapped from the returned
			// local reference.
			const string __id = "range.(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/threeten/bp/chrono/MinguoEra;", "")]
		public static unsafe global::Org.Threeten.BP.Chrono.MinguoEra ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/threeten/bp/chrono/MinguoEra;";
			// A temporary Java string is made from the managed name; it must outlive the call, so
			// it is freed only in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the exact constant name, such as ROC; a name with no
				// matching constant makes Java throw IllegalArgumentException, which surfaces here
				// as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.MinguoEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally keeps it from piling up when Java throws
				// or when this is called many times.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoEra']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/threeten/bp/chrono/MinguoEra;", "")]
		public static unsafe global::Org.Threeten.BP.Chrono.MinguoEra[] Values ()
		{
			const string __id = "values.()[Lorg/threeten/bp/chrono/MinguoEra;";
				// Java's enum values() returns a new array of the constants in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed MinguoEra array from that array and takes ownership of
				// the Java array reference.
				return (global::Org.Threeten.BP.Chrono.MinguoEra[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Threeten.BP.Chrono.MinguoEra));
		}

		/// <summary>
		/// Built once when the type is initialized and shared by every member; it resolves and
		/// holds the ids of the fields and methods named by the strings above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/MinguoEra", typeof (MinguoEra));
	}
}
