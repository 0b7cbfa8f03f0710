/*
 * Wraps the Java enum org.threeten.bp.DayOfWeek. Seven static properties read its constants,
 * instance members call methods on the wrapped Java object, and static factories return Java-side
 * instances. All calls go through the shared _members cache, using "name.signature" keys to find
 * each Java field or method. Object arguments are passed as handles in stack buffers and kept
 * alive until the call returns. Object results are wrapped and take ownership of the returned
 * local reference. The type also implements the temporal accessor and adjuster interfaces, so it
 * can be passed wherever those are expected.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {
	/// <summary>
	/// Maps this sealed peer to the Java enum class, with Java.Lang.Enum as its base. No Java
	/// callable wrapper is emitted for it.
	/// </summary>
	[Register ("org/threeten/bp/DayOfWeek", DoNotGenerateAcw=true)]
	public sealed class DayOfWeek : global::Java.Lang.Enum, global::Org.Threeten.BP.Temporal.ITemporalAccessor, global::Org.Threeten.BP.Temporal.ITemporalAdjuster {
		/// <summary>
		/// Each read makes a JNI static field lookup and wraps the result; no managed cache is kept
		/// here. The part after the dot is the field's type descriptor and must match the Java
		/// field.
		/// </summary>
		[Register ("FRIDAY")]
		public static global::Org.Threeten.BP.DayOfWeek Friday {
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (_members.StaticFields.GetObjectValue ("FRIDAY.Lorg/threeten/bp/DayOfWeek;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Works like Friday for the MONDAY field. The properties are declared alphabetically,
		/// which says nothing about the order of days.
		/// </summary>
		[Register ("MONDAY")]
		public static global::Org.Threeten.BP.DayOfWeek Monday {
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (_members.StaticFields.GetObjectValue ("MONDAY.Lorg/threeten/bp/DayOfWeek;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SATURDAY")]
		public static global::Org.Threeten.BP.DayOfWeek Saturday {
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (_members.StaticFields.GetObjectValue ("SATURDAY.Lorg/threeten/bp/DayOfWeek;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Works like Friday for the SUNDAY field.
		/// </summary>
		[Register ("SUNDAY")]
		public static global::Org.Threeten.BP.DayOfWeek Sunday {
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (_members.StaticFields.GetObjectValue ("SUNDAY.Lorg/threeten/bp/DayOfWeek;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("THURSDAY")]
		public static global::Org.Threeten.BP.DayOfWeek Thursday {
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (_members.StaticFields.GetObjectValue ("THURSDAY.Lorg/threeten/bp/DayOfWeek;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TUESDAY")]
		public static global::Org.Threeten.BP.DayOfWeek Tuesday {
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (_members.StaticFields.GetObjectValue ("TUESDAY.Lorg/threeten/bp/DayOfWeek;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("WEDNESDAY")]
		public static global::Org.Threeten.BP.DayOfWeek Wednesday {
			get { return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (_members.StaticFields.GetObjectValue ("WEDNESDAY.Lorg/threeten/bp/DayOfWeek;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI handle of the enum's Java class, read from _members. It hides the base class member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class reads this pair to learn which Java class and managed type this peer
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only when a returned Java reference is wrapped, for example by the field getters
		/// and factories in this class. transfer says how the caller's reference is owned.
		/// </summary>
		internal DayOfWeek (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads the numeric value through getValue.
		/// </summary>
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// The descriptor "()I" means no parameters and an int result.
				const string __id = "getValue.()I";
				try {
					// null is passed as the argument pointer because the method has no parameters.
					// The int comes back directly, so no reference needs wrapping or releasing.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='adjustInto' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.Temporal']]"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			// The returned Temporal is typed as the ITemporal interface.
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface argument is cast to Java.Lang.Object to reach its handle. An
				// ITemporal implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				// InvokeAbstractObjectMethod makes a virtual call on this instance's Java object.
				// GetObject then wraps whatever Java object is returned, behind the ITemporal
				// interface.
				global::Org.Threeten.BP.Temporal.ITemporal __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (temporal);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/DayOfWeek;", "")]
		public static unsafe global::Org.Threeten.BP.DayOfWeek From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			// This is a static factory, so it uses StaticMethods and passes no this. The result is
			// a DayOfWeek peer wrapped from the returned reference.
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/DayOfWeek;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				global::Org.Threeten.BP.DayOfWeek __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (temporal);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("get", "(Lorg/threeten/bp/temporal/TemporalField;)I", "")]
		public unsafe int Get (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// The result type "I" in the descriptor makes the value come back as a plain int with
			// no wrapping.
			const string __id = "get.(Lorg/threeten/bp/temporal/TemporalField;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __ret;
			} finally {
				GC.KeepAlive (field);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='getDisplayName' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.format.TextStyle'] and parameter[2][@type='java.util.Locale']]"
		[Register ("getDisplayName", "(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;", "")]
		public unsafe string GetDisplayName (global::Org.Threeten.BP.Format.TextStyle style, global::Java.Util.Locale locale)
		{
			// Two parameters need a two-slot buffer, filled in the order of the JNI descriptor.
			const string __id = "getDisplayName.(Lorg/threeten/bp/format/TextStyle;Ljava/util/Locale;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is converted on its own, so either can be null independently and
				// is then passed as IntPtr.Zero.
				__args [0] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				__args [1] = new JniArgumentValue (locale == null ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				// JNIEnv.GetString turns the returned java.lang.String into a .NET string and
				// releases the local reference, because TransferLocalRef is used.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both managed arguments stay reachable until the Java call has returned.
				GC.KeepAlive (style);
				GC.KeepAlive (locale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// Unlike Get, the "J" result type selects the 64-bit invoke, so the value arrives as a
			// long.
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				long __ret = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __ret;
			} finally {
				GC.KeepAlive (field);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// The "Z" result type is a JNI boolean, read through InvokeAbstractBooleanMethod.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __ret;
			} finally {
				GC.KeepAlive (field);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("minus", "(J)Lorg/threeten/bp/DayOfWeek;", "")]
		public unsafe global::Org.Threeten.BP.DayOfWeek Minus (long days)
		{
			// The day count is a primitive, so no handle is involved and the finally block has
			// nothing to keep alive.
			const string __id = "minus.(J)Lorg/threeten/bp/DayOfWeek;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is stored by value in the argument slot as a jlong, matching "J" in the
				// descriptor.
				__args [0] = new JniArgumentValue (days);
				global::Org.Threeten.BP.DayOfWeek __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='of' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("of", "(I)Lorg/threeten/bp/DayOfWeek;", "")]
		public static unsafe global::Org.Threeten.BP.DayOfWeek Of (int dayOfWeek)
		{
			// The descriptor "(I)" requires an int argument. The value is passed by value and the
			// call is static.
			const string __id = "of.(I)Lorg/threeten/bp/DayOfWeek;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dayOfWeek);
				global::Org.Threeten.BP.DayOfWeek __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("plus", "(J)Lorg/threeten/bp/DayOfWeek;", "")]
		public unsafe global::Org.Threeten.BP.DayOfWeek Plus (long days)
		{
			// Follows the same steps as Minus, but keyed on plus.
			const string __id = "plus.(J)Lorg/threeten/bp/DayOfWeek;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (days);
				global::Org.Threeten.BP.DayOfWeek __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='query' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalQuery&lt;R&gt;'] and descendant::typeParameter[@name='R']]"
		[Register ("query", "(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe global::Java.Lang.Object Query (global::Org.Threeten.BP.Temporal.ITemporalQuery query)
		{
			// Java's generic R is erased to java.lang.Object, so the result is returned as
			// Java.Lang.Object. Callers must convert it to the type their query produces.
			// JavaTypeParameters records the name R.
			const string __id = "query.(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (query == null ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (query);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='range' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("range", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			// The returned ValueRange is wrapped as a peer of that type, with ownership of the
			// local reference.
			const string __id = "range.(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				global::Org.Threeten.BP.Temporal.ValueRange __ret = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (field);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/threeten/bp/DayOfWeek;", "")]
		public static unsafe global::Org.Threeten.BP.DayOfWeek ValueOf (string name)
		{
			// A string argument needs a Java string object rather than a plain handle.
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/threeten/bp/DayOfWeek;";
			// NewString creates a Java string as a local reference that this method owns until the
			// finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The reference returned by the call is separate from native_name and is handed to
				// GetObject, which takes ownership of it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string's local reference whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='DayOfWeek']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/threeten/bp/DayOfWeek;", "")]
		public static unsafe global::Org.Threeten.BP.DayOfWeek[] Values ()
		{
			// The descriptor "()[L…;" means no parameters and an array of DayOfWeek.
			const string __id = "values.()[Lorg/threeten/bp/DayOfWeek;";
			try {
				// JNIEnv.GetArray builds a managed DayOfWeek array from the returned Java array,
				// wrapping each element. TransferLocalRef releases the array's local reference.
				return (global::Org.Threeten.BP.DayOfWeek[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Threeten.BP.DayOfWeek));
			} finally {
			}
		}

		/// <summary>
		/// The cache shared by every field read and method call in this class. It is set up during
		/// static initialisation, before any member can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/DayOfWeek", typeof (DayOfWeek));

		/// <summary>
		/// Lets the base Java.Lang.Enum and Java.Lang.Object use this type's member cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


	}
}
