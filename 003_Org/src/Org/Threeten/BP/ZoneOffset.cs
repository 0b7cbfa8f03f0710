/*
 * Wraps the Java class org/threeten/bp/ZoneOffset so managed code can read its constants, create
 * offsets and query them through JNI. Every member follows the same path. It names the Java member
 * by a "name.(signature)return" id, packs any arguments into a stack-allocated JniArgumentValue
 * array, and invokes through the shared _members table. Any returned Java object reference is then
 * wrapped as a managed peer. No state is kept on the managed side apart from the Java handle held
 * by the base class and the static _members table, so every value read here comes from the Java
 * object at call time.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Android.Util;
using Java.Interop;

namespace Org.Threeten.BP
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']"
	[global::Android.Runtime.Register ("org/threeten/bp/ZoneOffset", DoNotGenerateAcw=true)]
	public sealed class ZoneOffset : global::Org.Threeten.BP.ZoneId, global::Java.IO.ISerializable, global::Java.Lang.IComparable, global::Org.Threeten.BP.Temporal.ITemporalAccessor, global::Org.Threeten.BP.Temporal.ITemporalAdjuster {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/field[@name='MAX']"
		[Register ("MAX")]
		public static global::Org.Threeten.BP.ZoneOffset Max {
			get {
				// The id joins the Java field name and its JNI type descriptor, and must match the
				// Java field exactly or the lookup fails at run time.
				const string __id = "MAX.Lorg/threeten/bp/ZoneOffset;";
				// Each get reads the Java static field again rather than caching it, and
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// over releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/field[@name='MIN']"
		[Register ("MIN")]
		public static global::Org.Threeten.BP.ZoneOffset Min {
			get {
				const string __id = "MIN.Lorg/threeten/bp/ZoneOffset;";
				// Same pattern as Max: the field is re-read on every access and its local
				// reference is owned by the resulting wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/field[@name='UTC']"
		[Register ("UTC")]
		public static global::Org.Threeten.BP.ZoneOffset Utc {
			get {
				const string __id = "UTC.Lorg/threeten/bp/ZoneOffset;";
				// Utc is read the same way as Max and Min, so repeated reads each pass through
				// JNI.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class object, taken from the peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table for this class, so inherited calls
		/// resolve against org/threeten/bp/ZoneOffset.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that _members was built for to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; both come from the same _members instance so
		/// they stay paired.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether the wrapper takes ownership of
		/// javaReference or must leave it alone.
		/// </summary>
		internal ZoneOffset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='getId' and count(parameter)=0]"
		public override unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// Null is passed as the argument array because getId takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java string is copied into a managed string, and TransferLocalRef lets
				// GetString delete the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='getRules' and count(parameter)=0]"
		public override unsafe global::Org.Threeten.BP.Zone.ZoneRules Rules {
			[Register ("getRules", "()Lorg/threeten/bp/zone/ZoneRules;", "GetGetRulesHandler")]
			get {
				const string __id = "getRules.()Lorg/threeten/bp/zone/ZoneRules;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The ZoneRules object comes back as a Java reference and is wrapped as its own
				// managed peer.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='getTotalSeconds' and count(parameter)=0]"
		public unsafe int TotalSeconds {
			[Register ("getTotalSeconds", "()I", "GetGetTotalSecondsHandler")]
			get {
				const string __id = "getTotalSeconds.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='adjustInto' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.Temporal']]"
		[global::Android.Runtime.Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporal AdjustInto (global::Org.Threeten.BP.Temporal.ITemporal temporal)
		{
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;)Lorg/threeten/bp/temporal/Temporal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null temporal becomes IntPtr.Zero, which Java sees as null. Any non-null argument
			// must derive from Java.Lang.Object, or the cast throws InvalidCastException before
			// Java is called.
			__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			// The result is whatever Temporal the Java method returns, wrapped through GetObject
			// as an ITemporal.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneOffset']]"
		[global::Android.Runtime.Register ("compareTo", "(Lorg/threeten/bp/ZoneOffset;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			const string __id = "compareTo.(Lorg/threeten/bp/ZoneOffset;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The handle of other is passed unchanged under a signature typed as ZoneOffset, so
			// the Java side receives exactly that object. The int result follows the usual
			// compareTo sign convention.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[global::Android.Runtime.Register ("from", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/ZoneOffset;", "")]
		public static unsafe global::Org.Threeten.BP.ZoneOffset From (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			const string __id = "from.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/ZoneOffset;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			// A static call, so no instance is passed; the Java method receives only the accessor
			// handle.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Ownership of the returned local reference passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[global::Android.Runtime.Register ("get", "(Lorg/threeten/bp/temporal/TemporalField;)I", "")]
		public unsafe int Get (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "get.(Lorg/threeten/bp/temporal/TemporalField;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The field handle, or IntPtr.Zero for null, fills the single slot that matches the
			// one TemporalField parameter.
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[global::Android.Runtime.Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			// Returns a C# long because the descriptor ends in J.
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[global::Android.Runtime.Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "")]
		public unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			// JNI type Z is converted to a C# bool.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='of' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("of", "(Ljava/lang/String;)Lorg/threeten/bp/ZoneOffset;", "")]
		public static new unsafe ZoneOffset Of(string offsetId)
		{
			// The managed string is copied into a new Java string local reference, which must be
			// released once the call returns.
			IntPtr native_offsetId = JNIEnv.NewString (offsetId);
			const string __id = "of.(Ljava/lang/String;)Lorg/threeten/bp/ZoneOffset;";
			// The try block ensures the string reference made above is released even when the Java
			// call throws, for example on an offset id it rejects.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_offsetId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted only after GetObject has wrapped the result; the result is a separate
				// reference and is not affected.
				JNIEnv.DeleteLocalRef (native_offsetId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='ofHours' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("ofHours", "(I)Lorg/threeten/bp/ZoneOffset;", "")]
		public static unsafe global::Org.Threeten.BP.ZoneOffset OfHours (int hours)
		{
			const string __id = "ofHours.(I)Lorg/threeten/bp/ZoneOffset;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A single int argument; range checking of hours happens on the Java side.
			__args [0] = new JniArgumentValue (hours);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='ofHoursMinutes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("ofHoursMinutes", "(II)Lorg/threeten/bp/ZoneOffset;", "")]
		public static unsafe global::Org.Threeten.BP.ZoneOffset OfHoursMinutes (int hours, int minutes)
		{
			const string __id = "ofHoursMinutes.(II)Lorg/threeten/bp/ZoneOffset;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order must follow the (II) descriptor. OfHoursMinutes(5, 30) puts 5 in slot 0
			// and 30 in slot 1, which ThreeTen reads as a +05:30 offset of 19800 total seconds.
			__args [0] = new JniArgumentValue (hours);
			__args [1] = new JniArgumentValue (minutes);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='ofHoursMinutesSeconds' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("ofHoursMinutesSeconds", "(III)Lorg/threeten/bp/ZoneOffset;", "")]
		public static unsafe global::Org.Threeten.BP.ZoneOffset OfHoursMinutesSeconds (int hours, int minutes, int seconds)
		{
			const string __id = "ofHoursMinutesSeconds.(III)Lorg/threeten/bp/ZoneOffset;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The three slots match (III): hours, minutes, seconds in that order. Swapping any two
			// would pass a different offset with no error from C#.
			__args [0] = new JniArgumentValue (hours);
			__args [1] = new JniArgumentValue (minutes);
			__args [2] = new JniArgumentValue (seconds);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='ofTotalSeconds' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("ofTotalSeconds", "(I)Lorg/threeten/bp/ZoneOffset;", "")]
		public static unsafe global::Org.Threeten.BP.ZoneOffset OfTotalSeconds (int totalSeconds)
		{
			const string __id = "ofTotalSeconds.(I)Lorg/threeten/bp/ZoneOffset;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The total is passed as a single int, so callers must work in seconds.
			__args [0] = new JniArgumentValue (totalSeconds);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='query' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalQuery']]"
		[global::Android.Runtime.Register ("query", "(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe global::Java.Lang.Object Query (global::Org.Threeten.BP.Temporal.ITemporalQuery query)
		{
			const string __id = "query.(Lorg/threeten/bp/temporal/TemporalQuery;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null becomes IntPtr.Zero as in the other wrappers.
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The Java generic R is erased, so the result arrives as a plain Java.Lang.Object and
			// callers must cast or convert it to the type their query yields.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneOffset']/method[@name='range' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[global::Android.Runtime.Register ("range", "(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "range.(Lorg/threeten/bp/temporal/TemporalField;)Lorg/threeten/bp/temporal/ValueRange;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The ValueRange is wrapped as a managed peer, and its local reference is owned by
			// that wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Every property and method above resolves its Java member through this table. C# runs
		/// static field initializers before the first static member is used, so its place at the
		/// end of the class does not matter.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/ZoneOffset", typeof (ZoneOffset));

	}
}
