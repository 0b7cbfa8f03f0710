/*
 * Exposes the Java class com/sun/jna/NativeLibrary to managed code through JNI. Each member builds
 * a key of Java method name plus signature, turns managed arguments into JNI local references or
 * primitives, invokes the Java method through the shared _members table, and wraps the returned
 * reference as a managed object. Instance members that Java may call back into come with a lazily
 * built delegate and an n_ method, and the Register attribute names the handler that routes such
 * calls to a managed override. Strings and maps passed in become local references that each method
 * deletes in a finally block, while returned references are adopted with TransferLocalRef.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Android.Runtime;
using Com.Sun.Jna;
using Java.Lang;
using File = System.IO.File;
using Object = Java.Lang.Object;

namespace Com.Sun.Jna
{
	/// <summary>
	/// Binds this managed class to the existing Java class by its JNI name. DoNotGenerateAcw means
	/// no Java wrapper class is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/sun/jna/NativeLibrary", DoNotGenerateAcw=true)]
	public class NativeLibrary : global::Java.Lang.Object
	{
		/// <summary>
		/// Caches the JNI class and the method and field IDs of the Java class, looked up by the
		/// "name.signature" strings used below. Every call in this type goes through this table, so
		/// each key must match the Java signature exactly or the lookup fails at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sun/jna/NativeLibrary", typeof (NativeLibrary));

		/// <summary>
		/// Raw JNI handle of the Java class, for code that needs the class reference directly
		/// rather than an instance.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base Object at this class's member table, so calls resolve against
		/// com/sun/jna/NativeLibrary and not against a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding describes, so it can tell this class apart from managed subclasses.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected NativeLibrary (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for calls from Java to getFile. It is built on first request and reused
		/// afterwards.
		/// </summary>
		static global::System.Delegate cb_getFile;

		/// <summary>
		/// Named in the Register attribute on File, so the runtime can find it when a managed
		/// subclass overrides File and Java calls must reach that override.
		/// </summary>
		static global::System.Delegate GetGetFileHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetFile so that managed exceptions are
			// handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_getFile == null)
				cb_getFile = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetFile);
			return cb_getFile;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java object with DoNotTransfer,
		/// because the JNI caller still owns that reference.
		/// </summary>
		static global::System.IntPtr n_GetFile (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Sun.Jna.NativeLibrary __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the managed File result, which the Java side
			// then owns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.File);
		}

		public virtual unsafe global::Java.IO.File File {
			[global::Android.Runtime.Register ("getFile", "()Ljava/io/File;", "GetGetFileHandler")]
			get {
				const string __id = "getFile.()Ljava/io/File;";
				// Calls Java getFile() with no arguments. Virtual dispatch means a Java subclass's
				// override runs if the object is one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the new wrapper, so no
				// DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java to getName, built once by GetGetNameHandler.
		/// </summary>
		static global::System.Delegate cb_getName;

		static global::System.Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetName);
			return cb_getName;
		}

		static global::System.IntPtr n_GetName (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Sun.Jna.NativeLibrary __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed name into a new Java string local reference for the
			// caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.Name);
		}

		public virtual unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference afterwards.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java to getOptions, built once by GetGetOptionsHandler.
		/// </summary>
		static global::System.Delegate cb_getOptions;

		static global::System.Delegate GetGetOptionsHandler ()
		{
			if (cb_getOptions == null)
				cb_getOptions = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetOptions);
			return cb_getOptions;
		}

		static global::System.IntPtr n_GetOptions (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Sun.Jna.NativeLibrary __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a Java Map local reference for the calling Java
			// code.
			return global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (__this.Options);
		}

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, object> Options {
			[global::Android.Runtime.Register ("getOptions", "()Ljava/util/Map;", "GetGetOptionsHandler")]
			get {
				const string __id = "getOptions.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Map as an IDictionary of string keys and object values,
				// adopting the local reference.
				return global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static property calling Java getProcess() with no arguments. StaticMethods resolves it
		/// on this Java class only.
		/// </summary>
		public static unsafe global::Com.Sun.Jna.NativeLibrary Process {
			[global::Android.Runtime.Register ("getProcess", "()Lcom/sun/jna/NativeLibrary;", "GetGetProcessHandler")]
			get {
				const string __id = "getProcess.()Lcom/sun/jna/NativeLibrary;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The empty connector means no callback handler is registered, because a static Java
		/// method cannot be overridden from a managed subclass.
		/// </summary>
		[global::Android.Runtime.Register ("addSearchPath", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void AddSearchPath (string libraryName, string path)
		{
			const string __id = "addSearchPath.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings become JNI local references before the try block, so the finally block
			// can release them whether or not the Java call throws.
			global::System.IntPtr native_libraryName = global::Android.Runtime.JNIEnv.NewString (libraryName);
			global::System.IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				// Argument slots follow the order in the Java signature: [0] is the library name
				// and [1] the path. stackalloc keeps the array on the stack for the length of the
				// call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_libraryName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_path);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Local references use slots in the current JNI frame, so each one created above
				// is deleted explicitly instead of waiting for the frame to end.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_libraryName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java to dispose(), built once by GetDisposeHandler.
		/// </summary>
		static global::System.Delegate cb_dispose;

		static global::System.Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Sun.Jna.NativeLibrary __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards a Java dispose() call to the managed Dispose, which a subclass may
			// override.
			__this.Dispose ();
		}

		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			const string __id = "dispose.()V";
			// Calls Java dispose() with no arguments. This body does not touch the wrapper's own
			// JNI handle.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The field name carries the Java parameter types, which keeps it apart from the delegates
		/// for the other getFunction overloads.
		/// </summary>
		static global::System.Delegate cb_getFunction_Ljava_lang_String_;

		static global::System.Delegate GetGetFunction_Ljava_lang_String_Handler ()
		{
			if (cb_getFunction_Ljava_lang_String_ == null)
				cb_getFunction_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetFunction_Ljava_lang_String_);
			return cb_getFunction_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the one-argument getFunction. The name reference belongs to the JNI caller,
		/// so it is read with DoNotTransfer and not deleted here.
		/// </summary>
		static global::System.IntPtr n_GetFunction_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_functionName)
		{
			global::Com.Sun.Jna.NativeLibrary __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string functionName = global::Android.Runtime.JNIEnv.GetString (native_functionName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the managed Function result to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetFunction (functionName));
		}

		[global::Android.Runtime.Register ("getFunction", "(Ljava/lang/String;)Lcom/sun/jna/Function;", "GetGetFunction_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sun.Jna.Function GetFunction (string functionName)
		{
			// Overloads differ only in the signature part of the key: "(Ljava/lang/String;)" here
			// against "(Ljava/lang/String;I)" for the version with callFlags.
			const string __id = "getFunction.(Ljava/lang/String;)Lcom/sun/jna/Function;";
			global::System.IntPtr native_functionName = global::Android.Runtime.JNIEnv.NewString (functionName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_functionName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java Function object and takes ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Function> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_functionName);
			}
		}

		/// <summary>
		/// Cached delegate for the getFunction overload that takes a name and callFlags.
		/// </summary>
		static global::System.Delegate cb_getFunction_Ljava_lang_String_I;

		static global::System.Delegate GetGetFunction_Ljava_lang_String_IHandler ()
		{
			if (cb_getFunction_Ljava_lang_String_I == null)
				cb_getFunction_Ljava_lang_String_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr>) n_GetFunction_Ljava_lang_String_I);
			return cb_getFunction_Ljava_lang_String_I;
		}

		/// <summary>
		/// callFlags arrives as a plain JNI int and is passed straight through to the managed
		/// overload.
		/// </summary>
		static global::System.IntPtr n_GetFunction_Ljava_lang_String_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_functionName, int callFlags)
		{
			global::Com.Sun.Jna.NativeLibrary __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string functionName = global::Android.Runtime.JNIEnv.GetString (native_functionName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetFunction (functionName, callFlags));
		}

		[global::Android.Runtime.Register ("getFunction", "(Ljava/lang/String;I)Lcom/sun/jna/Function;", "GetGetFunction_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Sun.Jna.Function GetFunction (string functionName, int callFlags)
		{
			const string __id = "getFunction.(Ljava/lang/String;I)Lcom/sun/jna/Function;";
			global::System.IntPtr native_functionName = global::Android.Runtime.JNIEnv.NewString (functionName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_functionName);
				// callFlags is a primitive int passed by value, so only the name's local reference
				// needs deleting in the finally block.
				__args [1] = new global::Java.Interop.JniArgumentValue (callFlags);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Function> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_functionName);
			}
		}

		/// <summary>
		/// Cached delegate for the getFunction overload that takes a name, callFlags and an
		/// encoding.
		/// </summary>
		static global::System.Delegate cb_getFunction_Ljava_lang_String_ILjava_lang_String_;

		static global::System.Delegate GetGetFunction_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_getFunction_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_getFunction_Ljava_lang_String_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr>) n_GetFunction_Ljava_lang_String_ILjava_lang_String_);
			return cb_getFunction_Ljava_lang_String_ILjava_lang_String_;
		}

		static global::System.IntPtr n_GetFunction_Ljava_lang_String_ILjava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_functionName, int callFlags, global::System.IntPtr native_encoding)
		{
			global::Com.Sun.Jna.NativeLibrary __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string functionName = global::Android.Runtime.JNIEnv.GetString (native_functionName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// encoding arrives as a second Java string reference and is converted the same way as
			// the name, without taking ownership.
			string encoding = global::Android.Runtime.JNIEnv.GetString (native_encoding, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetFunction (functionName, callFlags, encoding));
		}

		[global::Android.Runtime.Register ("getFunction", "(Ljava/lang/String;ILjava/lang/String;)Lcom/sun/jna/Function;", "GetGetFunction_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe global::Com.Sun.Jna.Function GetFunction (string functionName, int callFlags, string encoding)
		{
			const string __id = "getFunction.(Ljava/lang/String;ILjava/lang/String;)Lcom/sun/jna/Function;";
			global::System.IntPtr native_functionName = global::Android.Runtime.JNIEnv.NewString (functionName);
			// The encoding string gets its own local reference, which the finally block releases
			// along with the name.
			global::System.IntPtr native_encoding = global::Android.Runtime.JNIEnv.NewString (encoding);
			try {
				// Three slots matching "(Ljava/lang/String;ILjava/lang/String;)": [0] the name,
				// [1] the int flags, [2] the encoding.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_functionName);
				__args [1] = new global::Java.Interop.JniArgumentValue (callFlags);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_encoding);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Function> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_functionName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java to getGlobalVariableAddress.
		/// </summary>
		static global::System.Delegate cb_getGlobalVariableAddress_Ljava_lang_String_;

		static global::System.Delegate GetGetGlobalVariableAddress_Ljava_lang_String_Handler ()
		{
			if (cb_getGlobalVariableAddress_Ljava_lang_String_ == null)
				cb_getGlobalVariableAddress_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetGlobalVariableAddress_Ljava_lang_String_);
			return cb_getGlobalVariableAddress_Ljava_lang_String_;
		}

		static global::System.IntPtr n_GetGlobalVariableAddress_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_symbolName)
		{
			global::Com.Sun.Jna.NativeLibrary __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string symbolName = global::Android.Runtime.JNIEnv.GetString (native_symbolName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the managed Pointer result to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetGlobalVariableAddress (symbolName));
		}

		[global::Android.Runtime.Register ("getGlobalVariableAddress", "(Ljava/lang/String;)Lcom/sun/jna/Pointer;", "GetGetGlobalVariableAddress_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sun.Jna.Pointer GetGlobalVariableAddress (string symbolName)
		{
			// Asks the Java library object for the named symbol. The result is wrapped below as a
			// Java Pointer object.
			const string __id = "getGlobalVariableAddress.(Ljava/lang/String;)Lcom/sun/jna/Pointer;";
			global::System.IntPtr native_symbolName = global::Android.Runtime.JNIEnv.NewString (symbolName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_symbolName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_symbolName);
			}
		}

		/// <summary>
		/// Static factory calling Java getInstance(String). The result wraps whatever NativeLibrary
		/// object the Java side returns.
		/// </summary>
		[global::Android.Runtime.Register ("getInstance", "(Ljava/lang/String;)Lcom/sun/jna/NativeLibrary;", "")]
		public static unsafe global::Com.Sun.Jna.NativeLibrary GetInstance (string libraryName)
		{
			const string __id = "getInstance.(Ljava/lang/String;)Lcom/sun/jna/NativeLibrary;";
			global::System.IntPtr native_libraryName = global::Android.Runtime.JNIEnv.NewString (libraryName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_libraryName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_libraryName);
			}
		}

		[global::Android.Runtime.Register ("getInstance", "(Ljava/lang/String;Ljava/lang/ClassLoader;)Lcom/sun/jna/NativeLibrary;", "")]
		public static unsafe global::Com.Sun.Jna.NativeLibrary GetInstance (string libraryName, global::Java.Lang.ClassLoader classLoader)
		{
			const string __id = "getInstance.(Ljava/lang/String;Ljava/lang/ClassLoader;)Lcom/sun/jna/NativeLibrary;";
			global::System.IntPtr native_libraryName = global::Android.Runtime.JNIEnv.NewString (libraryName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_libraryName);
				// A null classLoader is sent as a zero handle, which Java sees as null. Otherwise
				// the loader's existing handle is borrowed, so unlike the name string created
				// above it is not deleted in the finally block.
				__args [1] = new global::Java.Interop.JniArgumentValue ((classLoader == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) classLoader).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_libraryName);
			}
		}

		[global::Android.Runtime.Register ("getInstance", "(Ljava/lang/String;Ljava/util/Map;)Lcom/sun/jna/NativeLibrary;", "")]
		public static unsafe global::Com.Sun.Jna.NativeLibrary GetInstance (string libraryName, global::System.Collections.Generic.IDictionary<string, object> libraryOptions)
		{
			const string __id = "getInstance.(Ljava/lang/String;Ljava/util/Map;)Lcom/sun/jna/NativeLibrary;";
			global::System.IntPtr native_libraryName = global::Android.Runtime.JNIEnv.NewString (libraryName);
			// The options dictionary is converted to a Java Map local reference before the try
			// block, and the finally block deletes it together with the name.
			global::System.IntPtr native_libraryOptions = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (libraryOptions);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_libraryName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_libraryOptions);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_libraryName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_libraryOptions);
			}
		}

		/// <summary>
		/// Static overload of getProcess that passes an options map to Java. The parameterless form
		/// is the Process property.
		/// </summary>
		[global::Android.Runtime.Register ("getProcess", "(Ljava/util/Map;)Lcom/sun/jna/NativeLibrary;", "")]
		public static unsafe global::Com.Sun.Jna.NativeLibrary GetProcess (global::System.Collections.Generic.IDictionary<string, object> options)
		{
			const string __id = "getProcess.(Ljava/util/Map;)Lcom/sun/jna/NativeLibrary;";
			// The map reference is created before the try block so the finally block can always
			// release it.
			global::System.IntPtr native_options = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (options);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_options);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLibrary> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_options);
			}
		}
	}
}
