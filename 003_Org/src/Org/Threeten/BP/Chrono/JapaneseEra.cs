/*
 * Wraps the Java class org.threeten.bp.chrono.JapaneseEra so managed code can read its era
 * constants, find an era by number or name, register a new era, list the eras and read an era's
 * int value. Each member forwards to Java through the shared static _members table, which finds
 * fields and methods by a string made of the name and the JNI signature. Instances are never
 * created here with new; they come from Java references that GetObject wraps, and GetObject takes
 * over the returned local reference.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Java.IO;
using Org.Threeten.BP.Jdk8;
using Org.Threeten.BP.Chrono;

namespace Org.Threeten.BP.Chrono {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/JapaneseEra", DoNotGenerateAcw=true)]
	public sealed class JapaneseEra : global::Org.Threeten.BP.Jdk8.DefaultInterfaceEra, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']/field[@name='HEISEI']"
		[Register ("HEISEI")]
		public static  Org.Threeten.BP.Chrono.JapaneseEra Heisei {
			// Each read fetches the Java static field anew and wraps the returned local reference;
			// TransferLocalRef hands that reference to the wrapper, so it is not deleted here.
			get { return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseEra> (_members.StaticFields.GetObjectValue ("HEISEI.Lorg/threeten/bp/chrono/JapaneseEra;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']/field[@name='MEIJI']"
		[Register ("MEIJI")]
		public static  Org.Threeten.BP.Chrono.JapaneseEra Meiji {
			// This getter reads the MEIJI static field in the same way as Heisei; each read
			// crosses into Java again, so keep the result if it is used in a loop.
			get { return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseEra> (_members.StaticFields.GetObjectValue ("MEIJI.Lorg/threeten/bp/chrono/JapaneseEra;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']/field[@name='SHOWA']"
		[Register ("SHOWA")]
		public static  Org.Threeten.BP.Chrono.JapaneseEra Showa {
			get { return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseEra> (_members.StaticFields.GetObjectValue ("SHOWA.Lorg/threeten/bp/chrono/JapaneseEra;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']/field[@name='TAISHO']"
		[Register ("TAISHO")]
		public static  Org.Threeten.BP.Chrono.JapaneseEra Taisho {
			get { return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseEra> (_members.StaticFields.GetObjectValue ("TAISHO.Lorg/threeten/bp/chrono/JapaneseEra;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle to the Java class object that _members holds, for other code in this assembly
		/// that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base type which Java class and which managed
		/// type these member lookups belong to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when a Java reference must be wrapped; transfer says whether the
		/// wrapper takes over a local or global reference or leaves it untouched.
		/// </summary>
		internal JapaneseEra (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']/method[@name='getValue' and count(parameter)=0]"
		public override unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature: no arguments and
				// an int result.
				const string __id = "getValue.()I";
				// A null argument pointer means no arguments; the call is a virtual JNI call on
				// this object's Java peer, so it runs the Java class's own getValue.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']/method[@name='of' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("of", "(I)Lorg/threeten/bp/chrono/JapaneseEra;", "")]
		public static unsafe Org.Threeten.BP.Chrono.JapaneseEra Of (int japaneseEra)
		{
			const string __id = "of.(I)Lorg/threeten/bp/chrono/JapaneseEra;";
			// One-element argument buffer on the stack; it only has to live until the method
			// returns, and the Java call finishes before then.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (japaneseEra);
			// Static call with the era number; the Java method decides which numbers are accepted,
			// and any exception it throws comes back as a managed exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject takes ownership of the returned local reference and gives back a managed
			// JapaneseEra for it, or null if Java returned null.
			return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']/method[@name='registerEra' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.LocalDate'] and parameter[2][@type='java.lang.String']]"
		[Register ("registerEra", "(Lorg/threeten/bp/LocalDate;Ljava/lang/String;)Lorg/threeten/bp/chrono/JapaneseEra;", "")]
		public static unsafe Org.Threeten.BP.Chrono.JapaneseEra RegisterEra (global::Org.Threeten.BP.LocalDate since, string name)
		{
			const string __id = "registerEra.(Lorg/threeten/bp/LocalDate;Ljava/lang/String;)Lorg/threeten/bp/chrono/JapaneseEra;";
			// Converts the managed name into a new Java string local reference, which must be
			// released after the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null date is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((since == null) ? IntPtr.Zero : ((global::Java.Lang.Object) since).Handle);
				__args [1] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when the Java call throws, so the string's local reference is
				// always released; JNI local reference tables have limited room.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/threeten/bp/chrono/JapaneseEra;", "")]
		public static unsafe Org.Threeten.BP.Chrono.JapaneseEra ValueOf (string japaneseEra)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/threeten/bp/chrono/JapaneseEra;";
			// Same pattern as RegisterEra: the name goes to Java as a temporary string, and the
			// finally block frees it.
			IntPtr native_japaneseEra = JNIEnv.NewString (japaneseEra);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_japaneseEra);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Org.Threeten.BP.Chrono.JapaneseEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_japaneseEra);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='JapaneseEra']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/threeten/bp/chrono/JapaneseEra;", "")]
		public static unsafe Org.Threeten.BP.Chrono.JapaneseEra[] Values ()
		{
			const string __id = "values.()[Lorg/threeten/bp/chrono/JapaneseEra;";
				// No arguments are passed; the result is a local reference to a Java array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array, wrapping each element as a JapaneseEra, and
				// takes over the Java array reference.
				return (Org.Threeten.BP.Chrono.JapaneseEra[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Org.Threeten.BP.Chrono.JapaneseEra));
		}

		/// <summary>
		/// Created once when the type is first used; each property and method above finds its Java
		/// field or method through this table, using the id strings shown.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/JapaneseEra", typeof (JapaneseEra));
	}
}
