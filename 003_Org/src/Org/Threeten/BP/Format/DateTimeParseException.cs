/*
 * Exposes a Java date-time parse exception to .NET. Its properties and constructors forward
 * through JNI to the Java class named in the Register attribute. The static n_ callbacks let Java
 * reach overrides of ErrorIndex and ParsedString written in managed subclasses. The single static
 * _members table resolves every Java method and constructor ID, and the JniPeerMembers,
 * ThresholdClass and ThresholdType overrides all return values taken from it. Each public
 * constructor starts the base with a zero handle, allocates the Java object, binds its handle, and
 * only then runs the Java constructor; the handle constructor instead adopts a reference that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Format
{
	/// <summary>
	/// <para>An exception thrown when an error occurs during parsing. </para>
	/// </summary>
	/// <remarks>
	/// <para>This exception includes the text being parsed and the error index.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("org/threeten/bp/format/DateTimeParseException", DoNotGenerateAcw=true)]
	public class DateTimeParseException : global::Org.Threeten.BP.DateTimeException {
		/// <summary>
		/// Cached delegate for the getErrorIndex callback; GetGetErrorIndexHandler builds it on
		/// first request and hands the same one back on later requests.
		/// </summary>
		static Delegate cb_getErrorIndex;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the Register attribute on ErrorIndex; the
		/// runtime asks it for the native callback when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetErrorIndexHandler ()
		{
			if (cb_getErrorIndex == null)
				cb_getErrorIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorIndex);
			return cb_getErrorIndex;
		}

		/// <summary>
		/// Entry point Java calls for getErrorIndex. It finds the managed peer for native__this
		/// without taking ownership of that reference and reads the virtual ErrorIndex, so a
		/// managed override's value, e.g. 4, goes back to Java as the JNI int 4.
		/// </summary>
		static int n_GetErrorIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Threeten.BP.Format.DateTimeParseException __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeParseException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name; every invoke in this class
		/// resolves its ID through it, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/threeten/bp/format/DateTimeParseException", typeof (global::Org.Threeten.BP.Format.DateTimeParseException));
		/// <summary>
		/// Hides the base class_ref so code asking this type for its class gets this Java class's
		/// handle, not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Object at this class's table; without it, method IDs would be resolved
		/// against the parent DateTimeException class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports to the base Object which Java class and which
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over the reference or leaves it with the caller, and no Java constructor runs.
		/// </summary>
		protected DateTimeParseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getParsedString;
#pragma warning disable 0169
		static Delegate GetGetParsedStringHandler ()
		{
			if (cb_getParsedString == null)
				cb_getParsedString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParsedString);
			return cb_getParsedString;
		}

		/// <summary>
		/// Java-side entry for getParsedString: reads the managed ParsedString and returns it as a
		/// new Java string local reference for the Java caller to own.
		/// </summary>
		static IntPtr n_GetParsedString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Threeten.BP.Format.DateTimeParseException __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Format.DateTimeParseException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ParsedString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeParseException']/method[@name='getErrorIndex' and count(parameter)=0]"
		public unsafe virtual int ErrorIndex {
			[Register ("getErrorIndex", "()I", "GetGetErrorIndexHandler")]
			get {
				const string __id = "getErrorIndex.()I";
			
				try {
					// Virtual JNI call, so an override of getErrorIndex in a Java subclass is
					// honoured; the int comes back unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeParseException']/method[@name='getParsedString' and count(parameter)=0]"
		public unsafe virtual string ParsedString {
			[Register ("getParsedString", "()Ljava/lang/String;", "GetGetParsedStringHandler")]
			get {
				const string __id = "getParsedString.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a .NET string; TransferLocalRef hands
					// the local reference to the conversion, which releases it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeParseException']/constructor[@name='DateTimeParseException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/CharSequence;I)V", "")]
		public unsafe DateTimeParseException (string message, global::Java.Lang.ICharSequence parsedData, int errorIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is bound to this instance, so building
			// a second one here would leave it unattached.
			if (Handle != IntPtr.Zero)
				return;

			// message and parsedData become JNI local references here; the finally block deletes
			// both whether construction succeeds or throws.
			var native_message = JNIEnv.NewString (message);
			var native_parsedData = CharSequence.ToLocalJniHandle (parsedData);
			try {
				// Three stack slots in Java signature order: message, parsedData, errorIndex. With
				// errorIndex 7, the third slot carries the JNI int 7.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_parsedData);
				__args [2] = new JniArgumentValue (errorIndex);
				// Allocation comes first and passes GetType(), so a managed subclass resolves its
				// own Java class. SetHandle then binds this wrapper before FinishCreateInstance
				// runs the Java constructor, so callbacks made during that constructor can find
				// this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_parsedData);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeParseException']/constructor[@name='DateTimeParseException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/CharSequence;I)V", "")]
		public unsafe DateTimeParseException (string message, string parsedData, int errorIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_message = JNIEnv.NewString (message);
			// A .NET string parsedData is turned into a Java CharSequence handle here, which lets
			// this overload reach the same Java constructor signature as the ICharSequence one.
			var native_parsedData = CharSequence.ToLocalJniHandle (parsedData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_parsedData);
				__args [2] = new JniArgumentValue (errorIndex);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_parsedData);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeParseException']/constructor[@name='DateTimeParseException' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/CharSequence;ILjava/lang/Throwable;)V", "")]
		public unsafe DateTimeParseException (string message, global::Java.Lang.ICharSequence parsedData, int errorIndex, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_message = JNIEnv.NewString (message);
			var native_parsedData = CharSequence.ToLocalJniHandle (parsedData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_parsedData);
				__args [2] = new JniArgumentValue (errorIndex);
				// cause is borrowed rather than a new local reference, so the finally cleanup
				// leaves it alone; a null cause is sent as a zero handle.
				__args [3] = new JniArgumentValue (cause == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;ILjava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;ILjava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_parsedData);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.format']/class[@name='DateTimeParseException']/constructor[@name='DateTimeParseException' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/CharSequence;ILjava/lang/Throwable;)V", "")]
		public unsafe DateTimeParseException (string message, string parsedData, int errorIndex, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_message = JNIEnv.NewString (message);
			var native_parsedData = CharSequence.ToLocalJniHandle (parsedData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_parsedData);
				__args [2] = new JniArgumentValue (errorIndex);
				__args [3] = new JniArgumentValue (cause == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;ILjava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;ILjava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_parsedData);
			}
		}

	}
}
