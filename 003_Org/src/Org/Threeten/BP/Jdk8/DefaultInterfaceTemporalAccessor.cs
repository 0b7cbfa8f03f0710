/*
 * Binds the Java accessor base in both directions. The virtual Get, Query and Range call the Java
 * implementations, while GetLong and IsSupported are abstract with no managed body, so a managed
 * subclass must supply them. Each bound method also has a cb_ field, a Get...Handler and an n_
 * method that Java uses to call into managed code: n_ wraps the incoming JNI references without
 * taking ownership, calls the managed member and converts the result back. Subclasses keep their
 * own _members, so the members declared here always resolve against this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Jdk8 {

	/// <summary>
	/// Binds the abstract Java base that gives a TemporalAccessor its default get, query and range;
	/// getLong and isSupported are left to the subclass.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporalAccessor']"
	[global::Android.Runtime.Register ("org/threeten/bp/jdk8/DefaultInterfaceTemporalAccessor", DoNotGenerateAcw=true)]
	public abstract class DefaultInterfaceTemporalAccessor : global::Java.Lang.Object, global::Org.Threeten.BP.Temporal.ITemporalAccessor {
		/// <summary>
		/// Read by Get, Query, Range and JniPeerMembers. Because it is static and per class, a
		/// subclass's own _members does not change which Java class these calls use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/jdk8/DefaultInterfaceTemporalAccessor", typeof (DefaultInterfaceTemporalAccessor));

		/// <summary>
		/// DefaultInterfaceEra hides this with a new class_ref, so the value depends on the static
		/// type it is read through.
		/// </summary>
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
		/// The only constructor: it takes an existing Java reference and an ownership flag, and a
		/// subclass chains to it.
		/// </summary>
		protected DefaultInterfaceTemporalAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Filled lazily by the handler below and reused for later requests.
		/// </summary>
		static Delegate cb_get_Lorg_threeten_bp_temporal_TemporalField_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this by the name in Get's Register attribute and binds the returned
		/// delegate as Java's get for managed subclasses.
		/// </summary>
		static Delegate GetGet_Lorg_threeten_bp_temporal_TemporalField_Handler ()
		{
			if (cb_get_Lorg_threeten_bp_temporal_TemporalField_ == null)
				cb_get_Lorg_threeten_bp_temporal_TemporalField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Get_Lorg_threeten_bp_temporal_TemporalField_);
			return cb_get_Lorg_threeten_bp_temporal_TemporalField_;
		}

		/// <summary>
		/// Java hands over field as a borrowed reference, hence DoNotTransfer. The int from the
		/// managed Get goes back as a primitive.
		/// </summary>
		static int n_Get_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var field = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField> (native_field, JniHandleOwnership.DoNotTransfer);
			return __this.Get (field);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporalAccessor']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("get", "(Lorg/threeten/bp/temporal/TemporalField;)I", "GetGet_Lorg_threeten_bp_temporal_TemporalField_Handler")]
		public virtual unsafe int Get (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// The signature takes one TemporalField argument and returns an int (I).
			const string __id = "get.(Lorg/threeten/bp/temporal/TemporalField;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null field is passed as a Java null. A non-null field must be a
				// Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				// Calls Java's get for this object. From a managed subclass it reaches this
				// class's get non-virtually, so an override of Get that calls base.Get does not
				// recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Kept even though GetLong is abstract: Java calls getLong through this callback, and the
		/// abstract call lands in the managed subclass's override.
		/// </summary>
		static Delegate cb_getLong_Lorg_threeten_bp_temporal_TemporalField_;
#pragma warning disable 0169
		static Delegate GetGetLong_Lorg_threeten_bp_temporal_TemporalField_Handler ()
		{
			if (cb_getLong_Lorg_threeten_bp_temporal_TemporalField_ == null)
				cb_getLong_Lorg_threeten_bp_temporal_TemporalField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetLong_Lorg_threeten_bp_temporal_TemporalField_);
			return cb_getLong_Lorg_threeten_bp_temporal_TemporalField_;
		}

		/// <summary>
		/// field may be any Java TemporalField; the managed override receives it as an
		/// ITemporalField wrapper. The long result needs no conversion back to JNI.
		/// </summary>
		static long n_GetLong_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var field = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField> (native_field, JniHandleOwnership.DoNotTransfer);
			return __this.GetLong (field);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporalAccessor']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "GetGetLong_Lorg_threeten_bp_temporal_TemporalField_Handler")]
		public abstract long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field);

		/// <summary>
		/// Like the getLong callback, this exists so that Java's isSupported reaches the abstract
		/// managed IsSupported of the subclass.
		/// </summary>
		static Delegate cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_;
#pragma warning disable 0169
		static Delegate GetIsSupported_Lorg_threeten_bp_temporal_TemporalField_Handler ()
		{
			if (cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_ == null)
				cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupported_Lorg_threeten_bp_temporal_TemporalField_);
			return cb_isSupported_Lorg_threeten_bp_temporal_TemporalField_;
		}

		static bool n_IsSupported_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var field = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField> (native_field, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupported (field);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporalAccessor']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "GetIsSupported_Lorg_threeten_bp_temporal_TemporalField_Handler")]
		public abstract bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field);

		static Delegate cb_query_Lorg_threeten_bp_temporal_TemporalQuery_;
#pragma warning disable 0169
		static Delegate GetQuery_Lorg_threeten_bp_temporal_TemporalQuery_Handler ()
		{
			if (cb_query_Lorg_threeten_bp_temporal_TemporalQuery_ == null)
				cb_query_Lorg_threeten_bp_temporal_TemporalQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lorg_threeten_bp_temporal_TemporalQuery_);
			return cb_query_Lorg_threeten_bp_temporal_TemporalQuery_;
		}

		/// <summary>
		/// The query object is wrapped without ownership. Whatever managed object Query returns
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Query_Lorg_threeten_bp_temporal_TemporalQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var query = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalQuery> (native_query, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Query (query));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporalAccessor']/method[@name='query' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalQuery']]"
		[Register ("query", "(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;", "GetQuery_Lorg_threeten_bp_temporal_TemporalQuery_Handler")]
		public virtual unsafe global::Java.Lang.Object Query (global::Org.Threeten.BP.Temporal.ITemporalQuery query)
		{
			// Java's query returns java.lang.Object, so the managed result is untyped and callers
			// must cast it.
			const string __id = "query.(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is sent as IntPtr.Zero. A non-null query must derive from
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject<Java.Lang.Object> takes ownership of the returned local reference. A
				// query that yields a Java null gives a null managed result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_range_Lorg_threeten_bp_temporal_TemporalField_;
#pragma warning disable 0169
		static Delegate GetRange_Lorg_threeten_bp_temporal_TemporalField_Handler ()
		{
			if (cb_range_Lorg_threeten_bp_temporal_TemporalField_ == null)
				cb_range_Lorg_threeten_bp_temporal_TemporalField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Range_Lorg_threeten_bp_temporal_TemporalField_);
			return cb_range_Lorg_threeten_bp_temporal_TemporalField_;
		}

		/// <summary>
		/// The ValueRange result is turned into a local JNI reference for Java; the field argument
		/// stays owned by Java.
		/// </summary>
		static IntPtr n_Range_Lorg_threeten_bp_temporal_TemporalField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_field)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var field = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField> (native_field, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Range (field));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporalAccessor']/method[@name='range' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("range", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;", "GetRange_Lorg_threeten_bp_temporal_TemporalField_Handler")]
		public virtual unsafe global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// The signature returns org/threeten/bp/temporal/ValueRange, which is bound here as
			// the managed ValueRange wrapper.
			const string __id = "range.(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null handling as Get: null becomes IntPtr.Zero, and other values are cast
				// to Java.Lang.Object for their handle.
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the ValueRange wrapper own the reference Java returned and
				// release it later.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
