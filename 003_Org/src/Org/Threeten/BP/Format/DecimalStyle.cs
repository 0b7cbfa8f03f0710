/*
 * Gives .NET code a sealed view of a Java decimal style object. Static members reach the Java
 * factories, the STANDARD field and the set of available locales. Instance getters read the sign,
 * separator and zero-digit characters, and the With methods ask Java for a style with one
 * character replaced. Every member goes through the static _members table, and the type holds no
 * managed state of its own, so each call or property read crosses JNI. Object results are wrapped
 * with TransferLocalRef, so the wrapper takes over the local reference Java returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Format
{
	[global::Android.Runtime.Register ("org/threeten/bp/format/DecimalStyle", DoNotGenerateAcw=true)]
	public sealed class DecimalStyle : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java DecimalStyle class; static and instance calls here both
		/// resolve through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/threeten/bp/format/DecimalStyle", typeof (global::Org.Threeten.BP.Format.DecimalStyle));
		internal static new IntPtr class_ref {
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
		/// Internal handle constructor that adopts a reference Java already made, so callers
		/// outside the assembly get instances only from the static members or the With methods.
		/// </summary>
		internal DecimalStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='getAvailableLocales' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.ICollection<global::Java.Util.Locale> AvailableLocales {
			[Register ("getAvailableLocales", "()Ljava/util/Set;", "GetGetAvailableLocalesHandler")]
			get {
				const string __id = "getAvailableLocales.()Ljava/util/Set;";
			
				try {
					// Static call with no arguments; Java returns a Set of locales.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the Set handle as an ICollection of Locale and takes over its local
					// reference.
					return global::Android.Runtime.JavaSet<global::Java.Util.Locale>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/field[@name='STANDARD']"
		[Register ("STANDARD")]
		public static global::Org.Threeten.BP.Format.DecimalStyle Standard {
			get {
				// Reads the static field through JNI on every access and caches nothing on the
				// managed side, though GetObject can hand back a wrapper that already exists for
				// the same Java object.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DecimalStyle> (_members.StaticFields.GetObjectValue ("STANDARD.Lorg/threeten/bp/format/DecimalStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='getDecimalSeparator' and count(parameter)=0]"
		public unsafe char DecimalSeparator {
			[Register ("getDecimalSeparator", "()C", "GetGetDecimalSeparatorHandler")]
			get {
				const string __id = "getDecimalSeparator.()C";
			
				try {
					// Instance call returning a Java char, a 16-bit UTF-16 unit that maps directly
					// onto a .NET char.
					var __rm = _members.InstanceMethods.InvokeAbstractCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='getNegativeSign' and count(parameter)=0]"
		public unsafe char NegativeSign {
			[Register ("getNegativeSign", "()C", "GetGetNegativeSignHandler")]
			get {
				const string __id = "getNegativeSign.()C";
			
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='getPositiveSign' and count(parameter)=0]"
		public unsafe char PositiveSign {
			[Register ("getPositiveSign", "()C", "GetGetPositiveSignHandler")]
			get {
				const string __id = "getPositiveSign.()C";
			
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='getZeroDigit' and count(parameter)=0]"
		public unsafe char ZeroDigit {
			[Register ("getZeroDigit", "()C", "GetGetZeroDigitHandler")]
			get {
				const string __id = "getZeroDigit.()C";
			
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='of' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("of", "(Ljava/util/Locale;)Lorg/threeten/bp/format/DecimalStyle;", "")]
		public static unsafe global::Org.Threeten.BP.Format.DecimalStyle Of (global::Java.Util.Locale locale)
		{
			const string __id = "of.(Ljava/util/Locale;)Lorg/threeten/bp/format/DecimalStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null locale is passed as a zero handle, and the Java method decides what
				// happens with it.
				__args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DecimalStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='ofDefaultLocale' and count(parameter)=0]"
		[Register ("ofDefaultLocale", "()Lorg/threeten/bp/format/DecimalStyle;", "")]
		public static unsafe global::Org.Threeten.BP.Format.DecimalStyle OfDefaultLocale ()
		{
			const string __id = "ofDefaultLocale.()Lorg/threeten/bp/format/DecimalStyle;";
			try {
				// No arguments, so null is passed in place of an argument pointer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DecimalStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='withDecimalSeparator' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("withDecimalSeparator", "(C)Lorg/threeten/bp/format/DecimalStyle;", "")]
		public unsafe global::Org.Threeten.BP.Format.DecimalStyle WithDecimalSeparator (char decimalSeparator)
		{
			const string __id = "withDecimalSeparator.(C)Lorg/threeten/bp/format/DecimalStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The char travels in a single JNI char slot; for example, ',' is sent as U+002C.
				__args [0] = new JniArgumentValue (decimalSeparator);
				// The result is a DecimalStyle wrapped from a new local reference. This wrapper
				// holds no fields, so nothing on the managed side is altered by the call.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DecimalStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='withNegativeSign' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("withNegativeSign", "(C)Lorg/threeten/bp/format/DecimalStyle;", "")]
		public unsafe global::Org.Threeten.BP.Format.DecimalStyle WithNegativeSign (char negativeSign)
		{
			const string __id = "withNegativeSign.(C)Lorg/threeten/bp/format/DecimalStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (negativeSign);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DecimalStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='withPositiveSign' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("withPositiveSign", "(C)Lorg/threeten/bp/format/DecimalStyle;", "")]
		public unsafe global::Org.Threeten.BP.Format.DecimalStyle WithPositiveSign (char positiveSign)
		{
			const string __id = "withPositiveSign.(C)Lorg/threeten/bp/format/DecimalStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same one-slot pattern as WithDecimalSeparator; only the Java method ID differs.
				__args [0] = new JniArgumentValue (positiveSign);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DecimalStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DecimalStyle']/method[@name='withZeroDigit' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("withZeroDigit", "(C)Lorg/threeten/bp/format/DecimalStyle;", "")]
		public unsafe global::Org.Threeten.BP.Format.DecimalStyle WithZeroDigit (char zeroDigit)
		{
			const string __id = "withZeroDigit.(C)Lorg/threeten/bp/format/DecimalStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One char slot in and a wrapped DecimalStyle out, as with the other With methods.
				__args [0] = new JniArgumentValue (zeroDigit);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DecimalStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
