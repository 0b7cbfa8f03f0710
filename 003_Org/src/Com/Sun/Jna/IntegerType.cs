/*
 * Lets C# read a Java integer-type object as a double, float, int or long, with each conversion
 * calling the Java method virtually. Each conversion also has a static callback so that a managed
 * subclass overriding it can be called from Java. The chain runs as follows: the Register
 * attribute names a Get…Handler method, which builds and caches a delegate to the matching n_…
 * method. That method finds the managed peer for the Java this and calls the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {

	/// <summary>
	/// Binds the abstract Java base of JNA's native integer types of a given size; NativeLong
	/// derives from it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna']/class[@name='IntegerType']"
	[global::Android.Runtime.Register ("com/sun/jna/IntegerType", DoNotGenerateAcw=true)]
	public abstract class IntegerType : global::Java.Lang.Number {
		/// <summary>
		/// Shared by the four conversions to resolve their "name.signature" ids on this Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/IntegerType", typeof (IntegerType));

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
		/// Abstract and with only a wrapping constructor, so an instance is always a wrapper of an
		/// existing Java object or of a subclass.
		/// </summary>
		protected IntegerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate, built on the first request and returned again on later ones.
		/// </summary>
		static Delegate cb_doubleValue;
#pragma warning disable 0169
		static Delegate GetDoubleValueHandler ()
		{
			if (cb_doubleValue == null)
				cb_doubleValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_DoubleValue);
			return cb_doubleValue;
		}

		/// <summary>
		/// Entry point Java calls. DoNotTransfer is used because the reference belongs to the Java
		/// caller and must not be released here.
		/// </summary>
		static double n_DoubleValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.IntegerType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed DoubleValue, which resolves to a subclass override when one
			// exists.
			return __this.DoubleValue ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='IntegerType']/method[@name='doubleValue' and count(parameter)=0]"
		[Register ("doubleValue", "()D", "GetDoubleValueHandler")]
		public override unsafe double DoubleValue ()
		{
			const string __id = "doubleValue.()D";
			try {
				// Virtual invoke, so the Java object's own doubleValue runs, including a Java
				// subclass's version.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same pattern as doubleValue, for floatValue returning a Java float.
		/// </summary>
		static Delegate cb_floatValue;
#pragma warning disable 0169
		static Delegate GetFloatValueHandler ()
		{
			if (cb_floatValue == null)
				cb_floatValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_FloatValue);
			return cb_floatValue;
		}

		static float n_FloatValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.IntegerType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatValue ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='IntegerType']/method[@name='floatValue' and count(parameter)=0]"
		[Register ("floatValue", "()F", "GetFloatValueHandler")]
		public override unsafe float FloatValue ()
		{
			const string __id = "floatValue.()F";
			try {
				// A Java float arrives as a C# float, with the same 32-bit size on both sides.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same pattern again, for intValue returning a Java int.
		/// </summary>
		static Delegate cb_intValue;
#pragma warning disable 0169
		static Delegate GetIntValueHandler ()
		{
			if (cb_intValue == null)
				cb_intValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_IntValue);
			return cb_intValue;
		}

		static int n_IntValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.IntegerType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntValue ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='IntegerType']/method[@name='intValue' and count(parameter)=0]"
		[Register ("intValue", "()I", "GetIntValueHandler")]
		public override unsafe int IntValue ()
		{
			const string __id = "intValue.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same pattern for longValue.
		/// </summary>
		static Delegate cb_longValue;
#pragma warning disable 0169
		static Delegate GetLongValueHandler ()
		{
			if (cb_longValue == null)
				cb_longValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_LongValue);
			return cb_longValue;
		}

		static long n_LongValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.IntegerType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LongValue ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='IntegerType']/method[@name='longValue' and count(parameter)=0]"
		[Register ("longValue", "()J", "GetLongValueHandler")]
		public override unsafe long LongValue ()
		{
			const string __id = "longValue.()J";
			try {
				// The Java long comes back as a C# long; both are 64-bit, so nothing is lost in
				// the crossing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
