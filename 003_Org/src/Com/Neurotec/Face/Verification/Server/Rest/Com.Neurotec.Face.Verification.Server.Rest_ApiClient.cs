/*
 * Exposes a Java REST client object to .NET by forwarding every property and method through JNI to
 * the Java method of the same name on the bound instance, converting strings, lists, maps, arrays,
 * streams and objects on the way in and out. Managed-to-Java calls go through the public virtual
 * members. These turn arguments into JNI local references, invoke through the shared static
 * _members table using a name-plus-signature id, and free the references they created in finally
 * blocks. Java-to-managed calls go through the static n_ methods, which the runtime uses when a
 * managed subclass overrides a member: each finds the managed peer, converts the raw handles,
 * calls the virtual member and returns a new local reference. The Get...Handler methods named in
 * each Register attribute build those callbacks on first request and keep them in the static cb_
 * fields. The setters other than SetAccessToken, SetApiKey, SetApiKeyPrefix, SetPassword and
 * SetUsername return an ApiClient, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Neurotec.Face.Verification.Server.Rest {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']"
	[Register ("com/neurotec/face/verification/server/rest/ApiClient", DoNotGenerateAcw=true)]
	public class ApiClient : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the class reference that _members
		/// holds; _members owns that reference, so code using this handle must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the shared peer-member table for ApiClient, which holds the Java class
		/// reference and caches each method ID under its id string, so a signature such as
		/// getBasePath is looked up once per class rather than on every call.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle at which this binding sits; together with ThresholdType it lets the runtime
		/// tell a plain ApiClient from a managed subclass, so that a base call made from a subclass
		/// reaches the Java implementation instead of looping back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Comes from _members rather than GetType(), so a managed subclass still reports ApiClient
		/// here unless it overrides this property itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists rather than creating one; the runtime calls this
		/// when an ApiClient reference first reaches managed code, and transfer decides whether the
		/// new wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected ApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/constructor[@name='ApiClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ApiClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this managed object,
			// for instance when Java created the subclass instance first and then activated its
			// managed peer; building another one here would replace that handle, so construction
			// stops.
			if (Handle != IntPtr.Zero)
				return;


			// StartCreateInstance receives GetType() rather than typeof(ApiClient), so a managed
			// subclass gets an instance of its own Java counterpart; the "()V" signature selects
			// the no-argument Java constructor.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this object, which keeps its own
			// reference and releases the local one; the handle is attached before
			// FinishCreateInstance so that any call Java makes back into managed code while
			// constructing finds this peer already registered.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the construction started above; it must use the same "()V" signature
			// string, and it runs only after the handle has been attached to this object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getAuthentications, null until the runtime
		/// first asks for it; each cb_ field below follows this pattern for its own member.
		/// </summary>
		static Delegate cb_getAuthentications;
#pragma warning disable 0169
		/// <summary>
		/// Found by name, because the third argument of the Register attribute on the
		/// Authentications getter is "GetGetAuthenticationsHandler"; the runtime calls it when
		/// registering native methods for a managed subclass. JNINativeWrapper.CreateDelegate wraps
		/// n_GetAuthentications so that a managed exception thrown inside it is reported at the JNI
		/// boundary instead of escaping into Java frames.
		/// </summary>
		static Delegate GetGetAuthenticationsHandler ()
		{
			// Built on the first request and reused afterwards; the Func type must match the
			// native shape, here two pointers in (JNI environment and Java this) and one pointer
			// out (the map reference).
			if (cb_getAuthentications == null)
				cb_getAuthentications = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthentications);
			return cb_getAuthentications;
		}

		/// <summary>
		/// Runs on the calling Java thread with that thread's JNI environment in jnienv;
		/// native__this is Java's reference to the object, borrowed for this call, so GetObject
		/// uses DoNotTransfer to find the managed peer without taking the reference over.
		/// </summary>
		static IntPtr n_GetAuthentications (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the virtual Authentications, so a subclass override runs, then converts the
			// result: a dictionary that already wraps a Java map yields a new reference to that
			// same map, any other dictionary is copied into a new Java map, and null becomes a
			// null reference.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Neurotec.Face.Verification.Server.Rest.Auth.IAuthentication>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Authentications);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read performs a JNI call and nothing is cached on the managed side, so every access
		/// reflects what the Java getter returns at that moment.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Neurotec.Face.Verification.Server.Rest.Auth.IAuthentication> Authentications {
			[Register ("getAuthentications", "()Ljava/util/Map;", "GetGetAuthenticationsHandler")]
			get {
				// The id is the Java method name, a dot, and its JNI signature, here no arguments
				// and a java.util.Map result; _members resolves the method by this exact text, so
				// a mismatch with the Java declaration fails when the member is first called, not
				// when the code is built.
				const string __id = "getAuthentications.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The map from the call arrives as a local reference; TransferLocalRef gives it to
				// the wrapper built here, and a null Java map comes back as null rather than as an
				// empty dictionary.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Neurotec.Face.Verification.Server.Rest.Auth.IAuthentication>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getBasePath, filled by the handler getter below on first request.
		/// </summary>
		static Delegate cb_getBasePath;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BasePath getter; its delegate takes the
		/// environment and Java this and returns a Java string reference.
		/// </summary>
		static Delegate GetGetBasePathHandler ()
		{
			if (cb_getBasePath == null)
				cb_getBasePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBasePath);
			return cb_getBasePath;
		}

		/// <summary>
		/// Java-side entry when a managed subclass overrides BasePath; the override's .NET string
		/// has to be turned back into a Java string for the caller.
		/// </summary>
		static IntPtr n_GetBasePath (IntPtr jnienv, IntPtr native__this)
		{
			// NewString copies the .NET text into a new Java string and returns its local
			// reference as the method result; a null BasePath becomes a null Java reference.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BasePath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read asks Java and copies the answer into a new .NET string, so a later SetBasePath
		/// call is visible on the next read with no managed state to keep in sync.
		/// </summary>
		public virtual unsafe string BasePath {
			[Register ("getBasePath", "()Ljava/lang/String;", "GetGetBasePathHandler")]
			get {
				// Signature "()Ljava/lang/String;": no arguments and a java.lang.String result.
				const string __id = "getBasePath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters into a .NET string and, because of
				// TransferLocalRef, then deletes the local reference; a null Java string yields
				// null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getConnectTimeout.
		/// </summary>
		static Delegate cb_getConnectTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Its Func returns int to match the Java int result, so this callback path handles no
		/// references at all.
		/// </summary>
		static Delegate GetGetConnectTimeoutHandler ()
		{
			if (cb_getConnectTimeout == null)
				cb_getConnectTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnectTimeout);
			return cb_getConnectTimeout;
		}

		/// <summary>
		/// Primitive results cross unchanged: the int from the virtual property, which may be a
		/// subclass override, goes straight back to Java with nothing to convert or free.
		/// </summary>
		static int n_GetConnectTimeout (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConnectTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value is a 32-bit Java int passed through as is, so 10000 on the Java side reads as
		/// 10000 here; the unit is whatever the Java client uses, and this property adds no check
		/// or conversion.
		/// </summary>
		public virtual unsafe int ConnectTimeout {
			[Register ("getConnectTimeout", "()I", "GetGetConnectTimeoutHandler")]
			get {
				const string __id = "getConnectTimeout.()I";
				// InvokeVirtualInt32Method yields the int itself rather than a reference, which is
				// why this getter needs no try/finally and no ownership transfer.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getDateFormat.
		/// </summary>
		static Delegate cb_getDateFormat;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DateFormat; the delegate returns an object reference.
		/// </summary>
		static Delegate GetGetDateFormatHandler ()
		{
			if (cb_getDateFormat == null)
				cb_getDateFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateFormat);
			return cb_getDateFormat;
		}

		/// <summary>
		/// Java-side entry for a managed override of DateFormat.
		/// </summary>
		static IntPtr n_GetDateFormat (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.ToLocalJniHandle returns a new local reference to the Java object behind the
			// override's DateFormat wrapper, or a null reference when the override returns null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DateFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result wraps whatever Java object getDateFormat returns rather than a copy of it, so
		/// calls made on the wrapper act on that Java object.
		/// </summary>
		public virtual unsafe global::Java.Text.DateFormat DateFormat {
			[Register ("getDateFormat", "()Ljava/text/DateFormat;", "GetGetDateFormatHandler")]
			get {
				const string __id = "getDateFormat.()Ljava/text/DateFormat;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses a managed wrapper already registered for this Java object and
				// otherwise creates one; TransferLocalRef lets it consume the local reference, and
				// a null result stays null.
				return global::Java.Lang.Object.GetObject<Java.Text.DateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for isDebugging.
		/// </summary>
		static Delegate cb_isDebugging;
#pragma warning disable 0169
		/// <summary>
		/// The bool-returning Func matches the Java boolean result of isDebugging.
		/// </summary>
		static Delegate GetIsDebuggingHandler ()
		{
			if (cb_isDebugging == null)
				cb_isDebugging = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDebugging);
			return cb_isDebugging;
		}

		/// <summary>
		/// Returns the override's bool straight to Java; a JNI boolean carries no reference, so
		/// nothing needs freeing.
		/// </summary>
		static bool n_IsDebugging (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDebugging;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read from Java on every access; the matching setter is the chained SetDebugging method,
		/// not a property setter.
		/// </summary>
		public virtual unsafe bool IsDebugging {
			[Register ("isDebugging", "()Z", "GetIsDebuggingHandler")]
			get {
				const string __id = "isDebugging.()Z";
				// InvokeVirtualBooleanMethod returns the value directly, with no reference to
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback cache for isVerifyingSsl.
		/// </summary>
		static Delegate cb_isVerifyingSsl;
#pragma warning disable 0169
		static Delegate GetIsVerifyingSslHandler ()
		{
			if (cb_isVerifyingSsl == null)
				cb_isVerifyingSsl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVerifyingSsl);
			return cb_isVerifyingSsl;
		}

		/// <summary>
		/// Java-side entry for a managed override of IsVerifyingSsl; the override's bool is
		/// returned unchanged.
		/// </summary>
		static bool n_IsVerifyingSsl (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsVerifyingSsl;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; the value is changed through SetVerifyingSsl, which returns the client
		/// for chaining.
		/// </summary>
		public virtual unsafe bool IsVerifyingSsl {
			[Register ("isVerifyingSsl", "()Z", "GetIsVerifyingSslHandler")]
			get {
				const string __id = "isVerifyingSsl.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getJSON.
		/// </summary>
		static Delegate cb_getJSON;
#pragma warning disable 0169
		static Delegate GetGetJSONHandler ()
		{
			if (cb_getJSON == null)
				cb_getJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJSON);
			return cb_getJSON;
		}

		/// <summary>
		/// Returns a new local reference to the Java object behind the override's JSON wrapper, or
		/// a null reference.
		/// </summary>
		static IntPtr n_GetJSON (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).JSON);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java JSON helper object bound as the JSON type; as with DateFormat, the
		/// wrapper refers to the Java object getJSON returns rather than a copy.
		/// </summary>
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.JSON JSON {
			[Register ("getJSON", "()Lcom/neurotec/face/verification/server/rest/JSON;", "GetGetJSONHandler")]
			get {
				const string __id = "getJSON.()Lcom/neurotec/face/verification/server/rest/JSON;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses or builds the JSON wrapper and, through TransferLocalRef, takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.JSON> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getReadTimeout.
		/// </summary>
		static Delegate cb_getReadTimeout;
#pragma warning disable 0169
		static Delegate GetGetReadTimeoutHandler ()
		{
			if (cb_getReadTimeout == null)
				cb_getReadTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadTimeout);
			return cb_getReadTimeout;
		}

		/// <summary>
		/// Same int pass-through as n_GetConnectTimeout, here for the read timeout.
		/// </summary>
		static int n_GetReadTimeout (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// A 32-bit value read from Java on each access; paired with SetReadTimeout, which takes an
		/// int and returns the client.
		/// </summary>
		public virtual unsafe int ReadTimeout {
			[Register ("getReadTimeout", "()I", "GetGetReadTimeoutHandler")]
			get {
				const string __id = "getReadTimeout.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getSslCaCert.
		/// </summary>
		static Delegate cb_getSslCaCert;
#pragma warning disable 0169
		static Delegate GetGetSslCaCertHandler ()
		{
			if (cb_getSslCaCert == null)
				cb_getSslCaCert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSslCaCert);
			return cb_getSslCaCert;
		}

		/// <summary>
		/// Java-side entry for a managed override of SslCaCert; the override's .NET Stream must
		/// become a Java InputStream before it can be returned.
		/// </summary>
		static IntPtr n_GetSslCaCert (IntPtr jnienv, IntPtr native__this)
		{
			// InputStreamAdapter.ToLocalJniHandle presents the .NET Stream to Java as an
			// InputStream whose reads pull from that Stream; a null Stream becomes a null
			// reference.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SslCaCert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a .NET Stream view over the Java InputStream, not a copy of its bytes, so
		/// reading it consumes the Java stream it wraps.
		/// </summary>
		public virtual unsafe global::System.IO.Stream SslCaCert {
			[Register ("getSslCaCert", "()Ljava/io/InputStream;", "GetGetSslCaCertHandler")]
			get {
				const string __id = "getSslCaCert.()Ljava/io/InputStream;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// InputStreamInvoker.FromJniHandle wraps the Java stream as a Stream and takes
				// over the local reference; a null Java stream yields null.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getTempFolderPath.
		/// </summary>
		static Delegate cb_getTempFolderPath;
#pragma warning disable 0169
		static Delegate GetGetTempFolderPathHandler ()
		{
			if (cb_getTempFolderPath == null)
				cb_getTempFolderPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTempFolderPath);
			return cb_getTempFolderPath;
		}

		/// <summary>
		/// Converts the override's string to a new Java string for the return value; null becomes a
		/// null reference.
		/// </summary>
		static IntPtr n_GetTempFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TempFolderPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read from Java on each access; the path is set with SetTempFolderPath, which returns the
		/// client.
		/// </summary>
		public virtual unsafe string TempFolderPath {
			[Register ("getTempFolderPath", "()Ljava/lang/String;", "GetGetTempFolderPathHandler")]
			get {
				const string __id = "getTempFolderPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into .NET and deletes its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getWriteTimeout.
		/// </summary>
		static Delegate cb_getWriteTimeout;
#pragma warning disable 0169
		static Delegate GetGetWriteTimeoutHandler ()
		{
			if (cb_getWriteTimeout == null)
				cb_getWriteTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWriteTimeout);
			return cb_getWriteTimeout;
		}

		/// <summary>
		/// Same int pass-through as the other timeout callbacks.
		/// </summary>
		static int n_GetWriteTimeout (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WriteTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int read from Java on each access; SetWriteTimeout is the matching chained setter.
		/// </summary>
		public virtual unsafe int WriteTimeout {
			[Register ("getWriteTimeout", "()I", "GetGetWriteTimeoutHandler")]
			get {
				const string __id = "getWriteTimeout.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback cache for addDefaultHeader(String, String).
		/// </summary>
		static Delegate cb_addDefaultHeader_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has four pointer parameters and a pointer result: environment, Java this, key
		/// reference and value reference, returning the client reference.
		/// </summary>
		static Delegate GetAddDefaultHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addDefaultHeader_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addDefaultHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddDefaultHeader_Ljava_lang_String_Ljava_lang_String_);
			return cb_addDefaultHeader_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of AddDefaultHeader; it converts both string
		/// arguments, calls the override and returns its ApiClient result to Java.
		/// </summary>
		static IntPtr n_AddDefaultHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key and value references belong to the Java caller's frame, so DoNotTransfer
			// copies the text without deleting them; JNI frees such references when the native
			// call returns.
			string key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member, so the most derived override runs.
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.AddDefaultHeader (key, value);
			// A new local reference to the Java object behind the returned wrapper becomes the
			// result; if the override returns null, Java receives null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='addDefaultHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addDefaultHeader", "(Ljava/lang/String;Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetAddDefaultHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient AddDefaultHeader (string key, string value)
		{
			// Signature: two java.lang.String arguments and an ApiClient result.
			const string __id = "addDefaultHeader.(Ljava/lang/String;Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			// Each NewString creates a local reference that this method owns; both are deleted in
			// the finally block, also when the Java call throws.
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// The argument block lives on the stack only for this call and its order must
				// follow the signature: with key "Accept" and value "text/plain", slot 0 holds the
				// key reference and slot 1 the value reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject maps the returned reference to an already registered managed peer when
				// there is one, so if Java returns its own instance the caller gets back this very
				// wrapper and can keep chaining.
				return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting here keeps local references from piling up when many calls are made
				// from a thread that stays in managed code, where JNI would otherwise hold them
				// until the enclosing native frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Callback cache for buildUrl(String, List, List).
		/// </summary>
		static Delegate cb_buildUrl_Ljava_lang_String_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Five pointer parameters: environment, Java this, path and the two Pair lists; the result
		/// is a string reference.
		/// </summary>
		static Delegate GetBuildUrl_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_buildUrl_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ == null)
				cb_buildUrl_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildUrl_Ljava_lang_String_Ljava_util_List_Ljava_util_List_);
			return cb_buildUrl_Ljava_lang_String_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for a managed override of BuildUrl.
		/// </summary>
		static IntPtr n_BuildUrl_Ljava_lang_String_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_queryParams, IntPtr native_collectionQueryParams)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the Java list instead of copying it, so the
			// override reads the caller's Pair objects and any change it makes lands in that Java
			// list; a null list arrives as null.
			global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> queryParams = global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.FromJniHandle (native_queryParams, JniHandleOwnership.DoNotTransfer);
			// collectionQueryParams is wrapped the same way and also stays owned by the Java
			// caller.
			global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> collectionQueryParams = global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.FromJniHandle (native_collectionQueryParams, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.BuildUrl (path, queryParams, collectionQueryParams);
			// The URL built by the override is copied into a new Java string for the return value.
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='buildUrl' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List<com.neurotec.face.verification.server.rest.Pair>'] and parameter[3][@type='java.util.List<com.neurotec.face.verification.server.rest.Pair>']]"
		[Register ("buildUrl", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)Ljava/lang/String;", "GetBuildUrl_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe string BuildUrl (string path, global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> queryParams, global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> collectionQueryParams)
		{
			// Signature: a String and two java.util.List arguments, a String result; the Pair
			// element type is not part of the JNI signature, so it is only enforced on the managed
			// side.
			const string __id = "buildUrl.(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)Ljava/lang/String;";
			var native_path = global::Android.Runtime.JNIEnv.NewString (path);
			// ToLocalJniHandle returns a new reference to the same Java list when queryParams
			// already wraps one and otherwise copies the elements into a new Java list; in the
			// copy case, changes Java makes to the list do not reach the managed list.
			var native_queryParams = global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.ToLocalJniHandle (queryParams);
			// Same conversion for collectionQueryParams; a null list becomes a null reference,
			// which the Java method receives as null.
			var native_collectionQueryParams = global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.ToLocalJniHandle (collectionQueryParams);
			try {
				// Three slots in signature order: path, query pairs, collection query pairs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_queryParams);
				__args [2] = new JniArgumentValue (native_collectionQueryParams);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The URL comes back as a Java string, is copied into .NET, and its local
				// reference is released.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three references made above are released here whether or not the call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_queryParams);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_collectionQueryParams);
			}
		}

		/// <summary>
		/// Callback cache for escapeString(String).
		/// </summary>
		static Delegate cb_escapeString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEscapeString_Ljava_lang_String_Handler ()
		{
			if (cb_escapeString_Ljava_lang_String_ == null)
				cb_escapeString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EscapeString_Ljava_lang_String_);
			return cb_escapeString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of EscapeString; the borrowed input is copied in
		/// and the override's result converted back.
		/// </summary>
		static IntPtr n_EscapeString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string str = global::Android.Runtime.JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			// The override alone decides the escaping; this callback only converts the text in
			// both directions.
			string __ret = __this.EscapeString (str);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='escapeString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("escapeString", "(Ljava/lang/String;)Ljava/lang/String;", "GetEscapeString_Ljava_lang_String_Handler")]
		public virtual unsafe string EscapeString (string str)
		{
			// Signature: one String in, one String out.
			const string __id = "escapeString.(Ljava/lang/String;)Ljava/lang/String;";
			// A local reference owned by this call and deleted in the finally block after the call
			// has used it.
			var native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the escaped text as a new .NET string; a null Java result becomes null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		/// <summary>
		/// Callback cache for getAuthentication(String).
		/// </summary>
		static Delegate cb_getAuthentication_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAuthentication_Ljava_lang_String_Handler ()
		{
			if (cb_getAuthentication_Ljava_lang_String_ == null)
				cb_getAuthentication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAuthentication_Ljava_lang_String_);
			return cb_getAuthentication_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of GetAuthentication, which looks up one
		/// authentication object by name.
		/// </summary>
		static IntPtr n_GetAuthentication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authName)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string authName = global::Android.Runtime.JNIEnv.GetString (native_authName, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.Auth.IAuthentication __ret = __this.GetAuthentication (authName);
			// The override returns an interface; ToLocalJniHandle yields a new reference to the
			// Java object behind it, and null becomes a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='getAuthentication' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAuthentication", "(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/auth/Authentication;", "GetGetAuthentication_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.Auth.IAuthentication GetAuthentication (string authName)
		{
			// The signature's return type is the Java Authentication interface, which is bound
			// here as IAuthentication.
			const string __id = "getAuthentication.(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/auth/Authentication;";
			var native_authName = global::Android.Runtime.JNIEnv.NewString (authName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_authName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// For an interface type, GetObject reuses a registered managed peer or else builds
				// an invoker that implements IAuthentication by calling the Java object; if Java
				// returns null, so does this method.
				return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.Auth.IAuthentication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_authName);
			}
		}

		/// <summary>
		/// Callback cache for getKeyManagers.
		/// </summary>
		static Delegate cb_getKeyManagers;
#pragma warning disable 0169
		static Delegate GetGetKeyManagersHandler ()
		{
			if (cb_getKeyManagers == null)
				cb_getKeyManagers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyManagers);
			return cb_getKeyManagers;
		}

		/// <summary>
		/// Java-side entry for a managed override of GetKeyManagers.
		/// </summary>
		static IntPtr n_GetKeyManagers (IntPtr jnienv, IntPtr native__this)
		{
			// NewArray builds a new Java KeyManager array from the managed one and returns its
			// local reference; a null array from the override becomes a null reference.
			return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetKeyManagers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='getKeyManagers' and count(parameter)=0]"
		[Register ("getKeyManagers", "()[Ljavax/net/ssl/KeyManager;", "GetGetKeyManagersHandler")]
		public virtual unsafe global::Javax.Net.Ssl.IKeyManager[] GetKeyManagers ()
		{
			// Signature "()[Ljavax/net/ssl/KeyManager;": no arguments and an array of
			// javax.net.ssl.KeyManager.
			const string __id = "getKeyManagers.()[Ljavax/net/ssl/KeyManager;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a new managed array of wrappers and frees the
			// local reference; replacing a slot in the returned array does not change the Java
			// array, although its elements still refer to the same Java key managers.
			return (global::Javax.Net.Ssl.IKeyManager[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Net.Ssl.IKeyManager));
		}

		/// <summary>
		/// Callback cache for guessContentTypeFromFile(File).
		/// </summary>
		static Delegate cb_guessContentTypeFromFile_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetGuessContentTypeFromFile_Ljava_io_File_Handler ()
		{
			if (cb_guessContentTypeFromFile_Ljava_io_File_ == null)
				cb_guessContentTypeFromFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GuessContentTypeFromFile_Ljava_io_File_);
			return cb_guessContentTypeFromFile_Ljava_io_File_;
		}

		/// <summary>
		/// Java-side entry for a managed override of GuessContentTypeFromFile.
		/// </summary>
		static IntPtr n_GuessContentTypeFromFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The File reference is borrowed from the caller; GetObject finds or creates a
			// Java.IO.File wrapper without taking it over.
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GuessContentTypeFromFile (file);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='guessContentTypeFromFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("guessContentTypeFromFile", "(Ljava/io/File;)Ljava/lang/String;", "GetGuessContentTypeFromFile_Ljava_io_File_Handler")]
		public virtual unsafe string GuessContentTypeFromFile (global::Java.IO.File file)
		{
			// Signature: a java.io.File argument and a String result.
			const string __id = "guessContentTypeFromFile.(Ljava/io/File;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The File wrapper's own handle is passed as is, owned by that wrapper rather than
			// created here, which is why this method has no finally block; null is sent as a null
			// reference.
			__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The content type comes back as a Java string and is copied into .NET; null from Java
			// stays null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for isJsonMime(String).
		/// </summary>
		static Delegate cb_isJsonMime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsJsonMime_Ljava_lang_String_Handler ()
		{
			if (cb_isJsonMime_Ljava_lang_String_ == null)
				cb_isJsonMime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsJsonMime_Ljava_lang_String_);
			return cb_isJsonMime_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of IsJsonMime; the bool result needs no
		/// conversion.
		/// </summary>
		static bool n_IsJsonMime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mime)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed MIME string without deleting its reference.
			string mime = global::Android.Runtime.JNIEnv.GetString (native_mime, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsJsonMime (mime);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='isJsonMime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isJsonMime", "(Ljava/lang/String;)Z", "GetIsJsonMime_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsJsonMime (string mime)
		{
			// Signature: a String argument and a boolean result.
			const string __id = "isJsonMime.(Ljava/lang/String;)Z";
			var native_mime = global::Android.Runtime.JNIEnv.NewString (mime);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mime);
				// The bool is returned directly; the finally block still runs afterwards and
				// deletes the string reference.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mime);
			}
		}

		/// <summary>
		/// Callback cache for parameterToPair(String, Object).
		/// </summary>
		static Delegate cb_parameterToPair_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetParameterToPair_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_parameterToPair_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_parameterToPair_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParameterToPair_Ljava_lang_String_Ljava_lang_Object_);
			return cb_parameterToPair_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for a managed override of ParameterToPair.
		/// </summary>
		static IntPtr n_ParameterToPair_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The value arrives as a plain java.lang.Object reference, so the override receives it
			// as the general Java.Lang.Object type whatever its Java class.
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> __ret = __this.ParameterToPair (name, value);
			// The override's Pair list is returned as a Java list: reused when it already wraps
			// one, copied otherwise.
			return global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='parameterToPair' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("parameterToPair", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/util/List;", "GetParameterToPair_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> ParameterToPair (string name, global::Java.Lang.Object value)
		{
			// Signature: String and Object arguments, a java.util.List result.
			const string __id = "parameterToPair.(Ljava/lang/String;Ljava/lang/Object;)Ljava/util/List;";
			// Only the name needs a new reference; the value uses its wrapper's own handle, so
			// only native_name is deleted in the finally block.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// The parameter type is Java.Lang.Object, so a .NET number or string must first be
				// turned into its Java counterpart, such as Java.Lang.Integer, before the call;
				// null is sent as a null reference.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java list is wrapped as an IList of Pair, which takes over the
				// local reference; null stays null.
				return global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Callback cache for parameterToPairs(String, String, Collection).
		/// </summary>
		static Delegate cb_parameterToPairs_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetParameterToPairs_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_Handler ()
		{
			if (cb_parameterToPairs_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_ == null)
				cb_parameterToPairs_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParameterToPairs_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_);
			return cb_parameterToPairs_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java-side entry for a managed override of ParameterToPairs.
		/// </summary>
		static IntPtr n_ParameterToPairs_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_collectionFormat, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string collectionFormat = global::Android.Runtime.JNIEnv.GetString (native_collectionFormat, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// JavaCollection.FromJniHandle wraps the Java collection as a non-generic ICollection,
			// so its elements reach the override as untyped objects.
			global::System.Collections.ICollection value = global::Android.Runtime.JavaCollection.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> __ret = __this.ParameterToPairs (collectionFormat, name, value);
			// The override's Pair list is converted back into a Java list for the return value.
			return global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='parameterToPairs' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Collection']]"
		[Register ("parameterToPairs", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;)Ljava/util/List;", "GetParameterToPairs_Ljava_lang_String_Ljava_lang_String_Ljava_util_Collection_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> ParameterToPairs (string collectionFormat, string name, global::System.Collections.ICollection value)
		{
			// Signature: format string, name string and a java.util.Collection, returning a
			// java.util.List.
			const string __id = "parameterToPairs.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Collection;)Ljava/util/List;";
			var native_collectionFormat = global::Android.Runtime.JNIEnv.NewString (collectionFormat);
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// JavaCollection.ToLocalJniHandle reuses a collection that already wraps a Java one
			// and otherwise builds a new Java collection from the elements; null becomes a null
			// reference.
			var native_value = global::Android.Runtime.JavaCollection.ToLocalJniHandle (value);
			try {
				// Slots follow the signature, collectionFormat first, then name, then value;
				// swapping the first two would still type-check on both sides because both are
				// strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_collectionFormat);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The three references created above are deleted here on both normal and
				// exceptional exit.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_collectionFormat);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Callback cache for parameterToString(Object).
		/// </summary>
		static Delegate cb_parameterToString_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetParameterToString_Ljava_lang_Object_Handler ()
		{
			if (cb_parameterToString_Ljava_lang_Object_ == null)
				cb_parameterToString_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParameterToString_Ljava_lang_Object_);
			return cb_parameterToString_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for a managed override of ParameterToString.
		/// </summary>
		static IntPtr n_ParameterToString_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object param = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_param, JniHandleOwnership.DoNotTransfer);
			// The string produced by the override is copied into a new Java string for the caller.
			string __ret = __this.ParameterToString (param);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='parameterToString' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("parameterToString", "(Ljava/lang/Object;)Ljava/lang/String;", "GetParameterToString_Ljava_lang_Object_Handler")]
		public virtual unsafe string ParameterToString (global::Java.Lang.Object param)
		{
			// Signature: one java.lang.Object in, one String out.
			const string __id = "parameterToString.(Ljava/lang/Object;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The wrapper's own handle is borrowed, so nothing is created here and no finally
			// block is needed; null is sent as a null reference.
			__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Copies the Java result into .NET and releases its local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for sanitizeFilename(String).
		/// </summary>
		static Delegate cb_sanitizeFilename_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSanitizeFilename_Ljava_lang_String_Handler ()
		{
			if (cb_sanitizeFilename_Ljava_lang_String_ == null)
				cb_sanitizeFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SanitizeFilename_Ljava_lang_String_);
			return cb_sanitizeFilename_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SanitizeFilename.
		/// </summary>
		static IntPtr n_SanitizeFilename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filename = global::Android.Runtime.JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			// The override alone decides how the name is changed; this callback converts the text
			// in and out.
			string __ret = __this.SanitizeFilename (filename);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='sanitizeFilename' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sanitizeFilename", "(Ljava/lang/String;)Ljava/lang/String;", "GetSanitizeFilename_Ljava_lang_String_Handler")]
		public virtual unsafe string SanitizeFilename (string filename)
		{
			// Signature: one String in, one String out.
			const string __id = "sanitizeFilename.(Ljava/lang/String;)Ljava/lang/String;";
			var native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The resulting name returns as a new .NET string; null from Java stays null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// Callback cache for selectHeaderAccept(String[]).
		/// </summary>
		static Delegate cb_selectHeaderAccept_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSelectHeaderAccept_arrayLjava_lang_String_Handler ()
		{
			if (cb_selectHeaderAccept_arrayLjava_lang_String_ == null)
				cb_selectHeaderAccept_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectHeaderAccept_arrayLjava_lang_String_);
			return cb_selectHeaderAccept_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SelectHeaderAccept; the array has to be copied
		/// in each direction.
		/// </summary>
		static IntPtr n_SelectHeaderAccept_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accepts)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the borrowed Java String array into a new managed array, so the
			// override works on that copy rather than on the Java array.
			string[] accepts = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_accepts, JniHandleOwnership.DoNotTransfer, typeof (string));
			string __ret = __this.SelectHeaderAccept (accepts);
			// After the override returns, its array is copied back into the Java array so any
			// element it replaced is seen by the Java caller; a null array skips the copy.
			if (accepts != null)
				global::Android.Runtime.JNIEnv.CopyArray (accepts, native_accepts);
			// The chosen header value is returned as a new Java string.
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='selectHeaderAccept' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("selectHeaderAccept", "([Ljava/lang/String;)Ljava/lang/String;", "GetSelectHeaderAccept_arrayLjava_lang_String_Handler")]
		public virtual unsafe string SelectHeaderAccept (string[] accepts)
		{
			// Signature: a String array in, one String out.
			const string __id = "selectHeaderAccept.([Ljava/lang/String;)Ljava/lang/String;";
			// NewArray copies the managed strings into a new Java String array; with accepts =
			// ["application/json", "text/plain"] it holds two Java strings in that order.
			var native_accepts = global::Android.Runtime.JNIEnv.NewArray (accepts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accepts);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The selected value is copied into .NET before the finally block runs, so the
				// string survives the cleanup below.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (accepts != null) {
					// CopyArray writes the Java array back into accepts, so an element the Java
					// method replaced shows up in the caller's array; in the example, a change to
					// element 1 would overwrite "text/plain".
					global::Android.Runtime.JNIEnv.CopyArray (native_accepts, accepts);
					// Both the copy-back and the deletion sit under the null check, so a null
					// accepts, sent as a null reference, leaves nothing to copy or free.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accepts);
				}
			}
		}

		/// <summary>
		/// Callback cache for selectHeaderContentType(String[]).
		/// </summary>
		static Delegate cb_selectHeaderContentType_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSelectHeaderContentType_arrayLjava_lang_String_Handler ()
		{
			if (cb_selectHeaderContentType_arrayLjava_lang_String_ == null)
				cb_selectHeaderContentType_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectHeaderContentType_arrayLjava_lang_String_);
			return cb_selectHeaderContentType_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SelectHeaderContentType; it uses the same
		/// two-way array copy as SelectHeaderAccept.
		/// </summary>
		static IntPtr n_SelectHeaderContentType_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentTypes)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed Java array is copied into a managed array for the override.
			string[] contentTypes = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_contentTypes, JniHandleOwnership.DoNotTransfer, typeof (string));
			string __ret = __this.SelectHeaderContentType (contentTypes);
			// Writes the override's array back into the Java array so changed elements reach the
			// Java caller; a null array is skipped.
			if (contentTypes != null)
				global::Android.Runtime.JNIEnv.CopyArray (contentTypes, native_contentTypes);
			// The chosen content type goes back as a new Java string.
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='selectHeaderContentType' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("selectHeaderContentType", "([Ljava/lang/String;)Ljava/lang/String;", "GetSelectHeaderContentType_arrayLjava_lang_String_Handler")]
		public virtual unsafe string SelectHeaderContentType (string[] contentTypes)
		{
			// Signature: a String array in, one String out.
			const string __id = "selectHeaderContentType.([Ljava/lang/String;)Ljava/lang/String;";
			// Copies the managed array into a new Java array; with two content types, the Java
			// array has two elements in the same order.
			var native_contentTypes = global::Android.Runtime.JNIEnv.NewArray (contentTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentTypes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (contentTypes != null) {
					// Copies the Java array back into contentTypes after the call, so the caller
					// sees any element the Java method replaced.
					global::Android.Runtime.JNIEnv.CopyArray (native_contentTypes, contentTypes);
					// The local array reference is freed only inside the null check, matching the
					// null case above, which created no array.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentTypes);
				}
			}
		}

		/// <summary>
		/// Callback cache for setAccessToken(String).
		/// </summary>
		static Delegate cb_setAccessToken_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Uses an Action rather than a Func because the Java method returns void: environment,
		/// Java this and the token reference.
		/// </summary>
		static Delegate GetSetAccessToken_Ljava_lang_String_Handler ()
		{
			if (cb_setAccessToken_Ljava_lang_String_ == null)
				cb_setAccessToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccessToken_Ljava_lang_String_);
			return cb_setAccessToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetAccessToken; nothing is returned to Java.
		/// </summary>
		static void n_SetAccessToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed token text without deleting the caller's reference.
			string accessToken = global::Android.Runtime.JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
			__this.SetAccessToken (accessToken);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setAccessToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAccessToken", "(Ljava/lang/String;)V", "GetSetAccessToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAccessToken (string accessToken)
		{
			// Signature: one String argument, void result.
			const string __id = "setAccessToken.(Ljava/lang/String;)V";
			// The token text is copied into a Java string whose local reference is deleted in the
			// finally block once the call has used it.
			var native_accessToken = global::Android.Runtime.JNIEnv.NewString (accessToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accessToken);
				// InvokeVirtualVoidMethod has no result to convert; what is stored is up to the
				// Java client.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accessToken);
			}
		}

		/// <summary>
		/// Callback cache for setApiKey(String).
		/// </summary>
		static Delegate cb_setApiKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApiKey_Ljava_lang_String_Handler ()
		{
			if (cb_setApiKey_Ljava_lang_String_ == null)
				cb_setApiKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApiKey_Ljava_lang_String_);
			return cb_setApiKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetApiKey; like the other void setters it
		/// returns nothing to Java.
		/// </summary>
		static void n_SetApiKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKey)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiKey = global::Android.Runtime.JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer);
			__this.SetApiKey (apiKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setApiKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setApiKey", "(Ljava/lang/String;)V", "GetSetApiKey_Ljava_lang_String_Handler")]
		public virtual unsafe void SetApiKey (string apiKey)
		{
			// Signature: one String argument, void result.
			const string __id = "setApiKey.(Ljava/lang/String;)V";
			// Local reference owned by this call and deleted in the finally block, also when the
			// call throws.
			var native_apiKey = global::Android.Runtime.JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiKey);
				// Void call with nothing to convert afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiKey);
			}
		}

		/// <summary>
		/// Callback cache for setApiKeyPrefix(String).
		/// </summary>
		static Delegate cb_setApiKeyPrefix_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApiKeyPrefix_Ljava_lang_String_Handler ()
		{
			if (cb_setApiKeyPrefix_Ljava_lang_String_ == null)
				cb_setApiKeyPrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetApiKeyPrefix_Ljava_lang_String_);
			return cb_setApiKeyPrefix_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetApiKeyPrefix.
		/// </summary>
		static void n_SetApiKeyPrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiKeyPrefix)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apiKeyPrefix = global::Android.Runtime.JNIEnv.GetString (native_apiKeyPrefix, JniHandleOwnership.DoNotTransfer);
			__this.SetApiKeyPrefix (apiKeyPrefix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setApiKeyPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setApiKeyPrefix", "(Ljava/lang/String;)V", "GetSetApiKeyPrefix_Ljava_lang_String_Handler")]
		public virtual unsafe void SetApiKeyPrefix (string apiKeyPrefix)
		{
			// Signature: one String argument, void result.
			const string __id = "setApiKeyPrefix.(Ljava/lang/String;)V";
			// Local reference owned by this call and deleted in the finally block.
			var native_apiKeyPrefix = global::Android.Runtime.JNIEnv.NewString (apiKeyPrefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiKeyPrefix);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiKeyPrefix);
			}
		}

		/// <summary>
		/// Callback cache for setBasePath(String); unlike the void setters, its delegate returns
		/// the client reference.
		/// </summary>
		static Delegate cb_setBasePath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBasePath_Ljava_lang_String_Handler ()
		{
			if (cb_setBasePath_Ljava_lang_String_ == null)
				cb_setBasePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBasePath_Ljava_lang_String_);
			return cb_setBasePath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetBasePath; the override's returned client
		/// goes back to Java.
		/// </summary>
		static IntPtr n_SetBasePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_basePath)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string basePath = global::Android.Runtime.JNIEnv.GetString (native_basePath, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member, so the most derived override runs, and keeps its return
			// value for chaining.
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetBasePath (basePath);
			// A null return from the override reaches Java as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setBasePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBasePath", "(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetBasePath_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetBasePath (string basePath)
		{
			// Signature: one String argument and an ApiClient result, which is what allows chained
			// calls.
			const string __id = "setBasePath.(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			// Local reference owned by this call; the finally block deletes it after the call.
			var native_basePath = global::Android.Runtime.JNIEnv.NewString (basePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_basePath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject maps the returned reference to an existing peer when one is
				// registered, so returning the same Java client gives back this wrapper.
				return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_basePath);
			}
		}

		/// <summary>
		/// Callback cache for setConnectTimeout(int).
		/// </summary>
		static Delegate cb_setConnectTimeout_I;
#pragma warning disable 0169
		/// <summary>
		/// Its Func carries the int value itself between environment and Java this, and returns the
		/// client reference.
		/// </summary>
		static Delegate GetSetConnectTimeout_IHandler ()
		{
			if (cb_setConnectTimeout_I == null)
				cb_setConnectTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetConnectTimeout_I);
			return cb_setConnectTimeout_I;
		}

		/// <summary>
		/// The int parameter arrives by value with no conversion; only the returned client needs
		/// turning into a reference.
		/// </summary>
		static IntPtr n_SetConnectTimeout_I (IntPtr jnienv, IntPtr native__this, int connectionTimeout)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetConnectTimeout (connectionTimeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setConnectTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setConnectTimeout", "(I)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetConnectTimeout_IHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetConnectTimeout (int connectionTimeout)
		{
			// Signature: one int argument, an ApiClient result.
			const string __id = "setConnectTimeout.(I)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue(int) carries the value itself, so 15000 is passed as 15000 with no
			// range check on this side and no reference to free.
			__args [0] = new JniArgumentValue (connectionTimeout);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned client reference is handed to GetObject, which reuses or creates its
			// wrapper.
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setDateFormat(DateFormat).
		/// </summary>
		static Delegate cb_setDateFormat_Ljava_text_DateFormat_;
#pragma warning disable 0169
		static Delegate GetSetDateFormat_Ljava_text_DateFormat_Handler ()
		{
			if (cb_setDateFormat_Ljava_text_DateFormat_ == null)
				cb_setDateFormat_Ljava_text_DateFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDateFormat_Ljava_text_DateFormat_);
			return cb_setDateFormat_Ljava_text_DateFormat_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetDateFormat.
		/// </summary>
		static IntPtr n_SetDateFormat_Ljava_text_DateFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed DateFormat reference without taking it over.
			global::Java.Text.DateFormat dateFormat = global::Java.Lang.Object.GetObject<Java.Text.DateFormat> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetDateFormat (dateFormat);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setDateFormat' and count(parameter)=1 and parameter[1][@type='java.text.DateFormat']]"
		[Register ("setDateFormat", "(Ljava/text/DateFormat;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetDateFormat_Ljava_text_DateFormat_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetDateFormat (global::Java.Text.DateFormat dateFormat)
		{
			// Signature: a java.text.DateFormat argument and an ApiClient result.
			const string __id = "setDateFormat.(Ljava/text/DateFormat;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the wrapper's own handle, so no reference is created and none is freed; null
			// is sent as a null reference.
			__args [0] = new JniArgumentValue ((dateFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned client is wrapped or reused through GetObject, which takes over the
			// local reference.
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setDebugging(boolean).
		/// </summary>
		static Delegate cb_setDebugging_Z;
#pragma warning disable 0169
		static Delegate GetSetDebugging_ZHandler ()
		{
			if (cb_setDebugging_Z == null)
				cb_setDebugging_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDebugging_Z);
			return cb_setDebugging_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a bool and needs no conversion; the override's returned
		/// client becomes a new local reference.
		/// </summary>
		static IntPtr n_SetDebugging_Z (IntPtr jnienv, IntPtr native__this, bool debugging)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDebugging (debugging));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setDebugging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebugging", "(Z)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetDebugging_ZHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetDebugging (bool debugging)
		{
			// Signature "(Z)...": one boolean argument and an ApiClient result.
			const string __id = "setDebugging.(Z)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is carried by value in the argument slot, so no cleanup follows the call.
			__args [0] = new JniArgumentValue (debugging);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setJSON(JSON).
		/// </summary>
		static Delegate cb_setJSON_Lcom_neurotec_face_verification_server_rest_JSON_;
#pragma warning disable 0169
		static Delegate GetSetJSON_Lcom_neurotec_face_verification_server_rest_JSON_Handler ()
		{
			if (cb_setJSON_Lcom_neurotec_face_verification_server_rest_JSON_ == null)
				cb_setJSON_Lcom_neurotec_face_verification_server_rest_JSON_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetJSON_Lcom_neurotec_face_verification_server_rest_JSON_);
			return cb_setJSON_Lcom_neurotec_face_verification_server_rest_JSON_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetJSON.
		/// </summary>
		static IntPtr n_SetJSON_Lcom_neurotec_face_verification_server_rest_JSON_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed JSON reference, reusing a registered managed peer when there is
			// one.
			global::Com.Neurotec.Face.Verification.Server.Rest.JSON json = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.JSON> (native_json, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetJSON (json);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setJSON' and count(parameter)=1 and parameter[1][@type='com.neurotec.face.verification.server.rest.JSON']]"
		[Register ("setJSON", "(Lcom/neurotec/face/verification/server/rest/JSON;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetJSON_Lcom_neurotec_face_verification_server_rest_JSON_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetJSON (global::Com.Neurotec.Face.Verification.Server.Rest.JSON json)
		{
			// Signature: one JSON argument of the bound Java class, and an ApiClient result.
			const string __id = "setJSON.(Lcom/neurotec/face/verification/server/rest/JSON;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the wrapper's own handle; null is sent as a null reference and no local
			// reference is made.
			__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned client reference for chaining.
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setKeyManagers(KeyManager[]).
		/// </summary>
		static Delegate cb_setKeyManagers_arrayLjavax_net_ssl_KeyManager_;
#pragma warning disable 0169
		static Delegate GetSetKeyManagers_arrayLjavax_net_ssl_KeyManager_Handler ()
		{
			if (cb_setKeyManagers_arrayLjavax_net_ssl_KeyManager_ == null)
				cb_setKeyManagers_arrayLjavax_net_ssl_KeyManager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKeyManagers_arrayLjavax_net_ssl_KeyManager_);
			return cb_setKeyManagers_arrayLjavax_net_ssl_KeyManager_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetKeyManagers; arrays are copied in each
		/// direction, as in SelectHeaderAccept.
		/// </summary>
		static IntPtr n_SetKeyManagers_arrayLjavax_net_ssl_KeyManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managers)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the borrowed Java array into a managed array of IKeyManager
			// wrappers.
			global::Javax.Net.Ssl.IKeyManager[] managers = (global::Javax.Net.Ssl.IKeyManager[]) global::Android.Runtime.JNIEnv.GetArray (native_managers, JniHandleOwnership.DoNotTransfer, typeof (global::Javax.Net.Ssl.IKeyManager));
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetKeyManagers (managers);
			// After the override runs, its array is copied back into the Java array so replaced
			// elements reach the Java caller; a null array is skipped.
			if (managers != null)
				global::Android.Runtime.JNIEnv.CopyArray (managers, native_managers);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setKeyManagers' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.KeyManager[]']]"
		[Register ("setKeyManagers", "([Ljavax/net/ssl/KeyManager;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetKeyManagers_arrayLjavax_net_ssl_KeyManager_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetKeyManagers (global::Javax.Net.Ssl.IKeyManager[] managers)
		{
			// Signature: a javax.net.ssl.KeyManager array in, an ApiClient out.
			const string __id = "setKeyManagers.([Ljavax/net/ssl/KeyManager;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			// NewArray copies the managed wrappers' Java references into a new Java array; with
			// two key managers the Java array holds the same two Java objects.
			var native_managers = global::Android.Runtime.JNIEnv.NewArray (managers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_managers);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (managers != null) {
					// Copies the Java array back into managers after the call, so any slot the
					// Java method replaced is seen by the caller.
					global::Android.Runtime.JNIEnv.CopyArray (native_managers, managers);
					// Freed only inside the null check, because a null managers array was sent as
					// a null reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_managers);
				}
			}
		}

		/// <summary>
		/// Callback cache for setLenientOnJson(boolean).
		/// </summary>
		static Delegate cb_setLenientOnJson_Z;
#pragma warning disable 0169
		static Delegate GetSetLenientOnJson_ZHandler ()
		{
			if (cb_setLenientOnJson_Z == null)
				cb_setLenientOnJson_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetLenientOnJson_Z);
			return cb_setLenientOnJson_Z;
		}

		/// <summary>
		/// The bool argument needs no conversion; the override's returned client becomes a new
		/// local reference.
		/// </summary>
		static IntPtr n_SetLenientOnJson_Z (IntPtr jnienv, IntPtr native__this, bool lenientOnJson)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLenientOnJson (lenientOnJson));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setLenientOnJson' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLenientOnJson", "(Z)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetLenientOnJson_ZHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetLenientOnJson (bool lenientOnJson)
		{
			// Signature: one boolean argument and an ApiClient result.
			const string __id = "setLenientOnJson.(Z)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Bool carried by value, so there is nothing to clean up.
			__args [0] = new JniArgumentValue (lenientOnJson);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setLocalDateFormat(DateTimeFormatter).
		/// </summary>
		static Delegate cb_setLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_;
#pragma warning disable 0169
		static Delegate GetSetLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_Handler ()
		{
			if (cb_setLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_ == null)
				cb_setLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_);
			return cb_setLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetLocalDateFormat.
		/// </summary>
		static IntPtr n_SetLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed formatter reference as the bound DateTimeFormatter type without
			// taking it over.
			global::Org.Threeten.BP.Format.DateTimeFormatter dateFormat = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Format.DateTimeFormatter> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetLocalDateFormat (dateFormat);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setLocalDateFormat' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.format.DateTimeFormatter']]"
		[Register ("setLocalDateFormat", "(Lorg/threeten/bp/format/DateTimeFormatter;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetLocalDateFormat_Lorg_threeten_bp_format_DateTimeFormatter_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetLocalDateFormat (global::Org.Threeten.BP.Format.DateTimeFormatter dateFormat)
		{
			// Signature: a DateTimeFormatter argument and an ApiClient result.
			const string __id = "setLocalDateFormat.(Lorg/threeten/bp/format/DateTimeFormatter;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the formatter wrapper's own handle; null is sent as a null reference.
			__args [0] = new JniArgumentValue ((dateFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setOffsetDateTimeFormat(DateTimeFormatter).
		/// </summary>
		static Delegate cb_setOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_;
#pragma warning disable 0169
		static Delegate GetSetOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_Handler ()
		{
			if (cb_setOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_ == null)
				cb_setOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_);
			return cb_setOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetOffsetDateTimeFormat; it converts arguments
		/// exactly as SetLocalDateFormat does but calls a different member.
		/// </summary>
		static IntPtr n_SetOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Format.DateTimeFormatter dateFormat = global::Java.Lang.Object.GetObject<Org.Threeten.BP.Format.DateTimeFormatter> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetOffsetDateTimeFormat (dateFormat);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setOffsetDateTimeFormat' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.format.DateTimeFormatter']]"
		[Register ("setOffsetDateTimeFormat", "(Lorg/threeten/bp/format/DateTimeFormatter;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetOffsetDateTimeFormat_Lorg_threeten_bp_format_DateTimeFormatter_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetOffsetDateTimeFormat (global::Org.Threeten.BP.Format.DateTimeFormatter dateFormat)
		{
			// Signature: a DateTimeFormatter argument and an ApiClient result; only the method
			// name tells it apart from setLocalDateFormat.
			const string __id = "setOffsetDateTimeFormat.(Lorg/threeten/bp/format/DateTimeFormatter;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the wrapper's own handle, so no reference is created here.
			__args [0] = new JniArgumentValue ((dateFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setPassword(String).
		/// </summary>
		static Delegate cb_setPassword_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPassword_Ljava_lang_String_Handler ()
		{
			if (cb_setPassword_Ljava_lang_String_ == null)
				cb_setPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPassword_Ljava_lang_String_);
			return cb_setPassword_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetPassword; a void setter, so nothing goes
		/// back to Java.
		/// </summary>
		static void n_SetPassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string password = global::Android.Runtime.JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			__this.SetPassword (password);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setPassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPassword", "(Ljava/lang/String;)V", "GetSetPassword_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPassword (string password)
		{
			// Signature: one String argument, void result.
			const string __id = "setPassword.(Ljava/lang/String;)V";
			// The text is copied into a Java string whose local reference the finally block
			// deletes once the call returns or throws.
			var native_password = global::Android.Runtime.JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_password);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
			}
		}

		/// <summary>
		/// Callback cache for setReadTimeout(int).
		/// </summary>
		static Delegate cb_setReadTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetReadTimeout_IHandler ()
		{
			if (cb_setReadTimeout_I == null)
				cb_setReadTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetReadTimeout_I);
			return cb_setReadTimeout_I;
		}

		/// <summary>
		/// The int arrives by value; the override's returned client becomes a new local reference.
		/// </summary>
		static IntPtr n_SetReadTimeout_I (IntPtr jnienv, IntPtr native__this, int readTimeout)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetReadTimeout (readTimeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setReadTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setReadTimeout", "(I)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetReadTimeout_IHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetReadTimeout (int readTimeout)
		{
			// Signature: one int argument and an ApiClient result.
			const string __id = "setReadTimeout.(I)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Value carried as is; a timeout of 30000 reaches Java as 30000.
			__args [0] = new JniArgumentValue (readTimeout);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setSqlDateFormat(DateFormat).
		/// </summary>
		static Delegate cb_setSqlDateFormat_Ljava_text_DateFormat_;
#pragma warning disable 0169
		static Delegate GetSetSqlDateFormat_Ljava_text_DateFormat_Handler ()
		{
			if (cb_setSqlDateFormat_Ljava_text_DateFormat_ == null)
				cb_setSqlDateFormat_Ljava_text_DateFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSqlDateFormat_Ljava_text_DateFormat_);
			return cb_setSqlDateFormat_Ljava_text_DateFormat_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetSqlDateFormat.
		/// </summary>
		static IntPtr n_SetSqlDateFormat_Ljava_text_DateFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateFormat)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed DateFormat reference without taking it over.
			global::Java.Text.DateFormat dateFormat = global::Java.Lang.Object.GetObject<Java.Text.DateFormat> (native_dateFormat, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetSqlDateFormat (dateFormat);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setSqlDateFormat' and count(parameter)=1 and parameter[1][@type='java.text.DateFormat']]"
		[Register ("setSqlDateFormat", "(Ljava/text/DateFormat;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetSqlDateFormat_Ljava_text_DateFormat_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetSqlDateFormat (global::Java.Text.DateFormat dateFormat)
		{
			// Signature: a java.text.DateFormat argument and an ApiClient result, the same shape
			// as setDateFormat with a different method name.
			const string __id = "setSqlDateFormat.(Ljava/text/DateFormat;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the wrapper's own handle; null is sent as a null reference.
			__args [0] = new JniArgumentValue ((dateFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setSslCaCert(InputStream).
		/// </summary>
		static Delegate cb_setSslCaCert_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetSetSslCaCert_Ljava_io_InputStream_Handler ()
		{
			if (cb_setSslCaCert_Ljava_io_InputStream_ == null)
				cb_setSslCaCert_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSslCaCert_Ljava_io_InputStream_);
			return cb_setSslCaCert_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetSslCaCert.
		/// </summary>
		static IntPtr n_SetSslCaCert_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sslCaCert)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java InputStream as a .NET Stream for the override without taking
			// over its reference.
			global::System.IO.Stream sslCaCert = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_sslCaCert, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetSslCaCert (sslCaCert);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setSslCaCert' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("setSslCaCert", "(Ljava/io/InputStream;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetSslCaCert_Ljava_io_InputStream_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetSslCaCert (global::System.IO.Stream sslCaCert)
		{
			// Signature: a java.io.InputStream argument and an ApiClient result.
			const string __id = "setSslCaCert.(Ljava/io/InputStream;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			// Presents the .NET Stream to Java as an InputStream; if the Java side keeps that
			// stream beyond this call, its reads still come from the .NET Stream, which therefore
			// has to stay readable while Java may use it.
			var native_sslCaCert = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (sslCaCert);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sslCaCert);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the local reference is deleted here; the .NET Stream itself is neither
				// closed nor disposed by this method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sslCaCert);
			}
		}

		/// <summary>
		/// Callback cache for setTempFolderPath(String).
		/// </summary>
		static Delegate cb_setTempFolderPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTempFolderPath_Ljava_lang_String_Handler ()
		{
			if (cb_setTempFolderPath_Ljava_lang_String_ == null)
				cb_setTempFolderPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTempFolderPath_Ljava_lang_String_);
			return cb_setTempFolderPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetTempFolderPath.
		/// </summary>
		static IntPtr n_SetTempFolderPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tempFolderPath)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tempFolderPath = global::Android.Runtime.JNIEnv.GetString (native_tempFolderPath, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetTempFolderPath (tempFolderPath);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setTempFolderPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTempFolderPath", "(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetTempFolderPath_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetTempFolderPath (string tempFolderPath)
		{
			// Signature: one String argument and an ApiClient result.
			const string __id = "setTempFolderPath.(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			// Local reference owned by this call and deleted in the finally block.
			var native_tempFolderPath = global::Android.Runtime.JNIEnv.NewString (tempFolderPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tempFolderPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tempFolderPath);
			}
		}

		/// <summary>
		/// Callback cache for setUserAgent(String).
		/// </summary>
		static Delegate cb_setUserAgent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserAgent_Ljava_lang_String_Handler ()
		{
			if (cb_setUserAgent_Ljava_lang_String_ == null)
				cb_setUserAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserAgent_Ljava_lang_String_);
			return cb_setUserAgent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetUserAgent.
		/// </summary>
		static IntPtr n_SetUserAgent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAgent)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userAgent = global::Android.Runtime.JNIEnv.GetString (native_userAgent, JniHandleOwnership.DoNotTransfer);
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __ret = __this.SetUserAgent (userAgent);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setUserAgent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserAgent", "(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetUserAgent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetUserAgent (string userAgent)
		{
			// Signature: one String argument and an ApiClient result.
			const string __id = "setUserAgent.(Ljava/lang/String;)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			// Local reference owned by this call and deleted in the finally block.
			var native_userAgent = global::Android.Runtime.JNIEnv.NewString (userAgent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userAgent);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		/// <summary>
		/// Callback cache for setUsername(String).
		/// </summary>
		static Delegate cb_setUsername_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUsername_Ljava_lang_String_Handler ()
		{
			if (cb_setUsername_Ljava_lang_String_ == null)
				cb_setUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsername_Ljava_lang_String_);
			return cb_setUsername_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for a managed override of SetUsername; a void setter with nothing
		/// returned.
		/// </summary>
		static void n_SetUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string username = global::Android.Runtime.JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			__this.SetUsername (username);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setUsername' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUsername", "(Ljava/lang/String;)V", "GetSetUsername_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUsername (string username)
		{
			// Signature: one String argument, void result.
			const string __id = "setUsername.(Ljava/lang/String;)V";
			// Local reference owned by this call and deleted in the finally block.
			var native_username = global::Android.Runtime.JNIEnv.NewString (username);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_username);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_username);
			}
		}

		/// <summary>
		/// Callback cache for setVerifyingSsl(boolean).
		/// </summary>
		static Delegate cb_setVerifyingSsl_Z;
#pragma warning disable 0169
		static Delegate GetSetVerifyingSsl_ZHandler ()
		{
			if (cb_setVerifyingSsl_Z == null)
				cb_setVerifyingSsl_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetVerifyingSsl_Z);
			return cb_setVerifyingSsl_Z;
		}

		/// <summary>
		/// The bool arrives by value; the override's returned client becomes a new local reference.
		/// </summary>
		static IntPtr n_SetVerifyingSsl_Z (IntPtr jnienv, IntPtr native__this, bool verifyingSsl)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetVerifyingSsl (verifyingSsl));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setVerifyingSsl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVerifyingSsl", "(Z)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetVerifyingSsl_ZHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetVerifyingSsl (bool verifyingSsl)
		{
			// Signature: one boolean argument and an ApiClient result; IsVerifyingSsl reads the
			// matching value back.
			const string __id = "setVerifyingSsl.(Z)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Bool carried by value, so nothing is cleaned up afterwards.
			__args [0] = new JniArgumentValue (verifyingSsl);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for setWriteTimeout(int).
		/// </summary>
		static Delegate cb_setWriteTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetWriteTimeout_IHandler ()
		{
			if (cb_setWriteTimeout_I == null)
				cb_setWriteTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetWriteTimeout_I);
			return cb_setWriteTimeout_I;
		}

		/// <summary>
		/// The int arrives by value; the override's returned client becomes a new local reference.
		/// </summary>
		static IntPtr n_SetWriteTimeout_I (IntPtr jnienv, IntPtr native__this, int writeTimeout)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetWriteTimeout (writeTimeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='setWriteTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setWriteTimeout", "(I)Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetSetWriteTimeout_IHandler")]
		public virtual unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient SetWriteTimeout (int writeTimeout)
		{
			// Signature: one int argument and an ApiClient result.
			const string __id = "setWriteTimeout.(I)Lcom/neurotec/face/verification/server/rest/ApiClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Value carried as is with no range check on this side.
			__args [0] = new JniArgumentValue (writeTimeout);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for updateParamsForAuth(String[], List, Map), a void method whose
		/// delegate is an Action.
		/// </summary>
		static Delegate cb_updateParamsForAuth_arrayLjava_lang_String_Ljava_util_List_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetUpdateParamsForAuth_arrayLjava_lang_String_Ljava_util_List_Ljava_util_Map_Handler ()
		{
			if (cb_updateParamsForAuth_arrayLjava_lang_String_Ljava_util_List_Ljava_util_Map_ == null)
				cb_updateParamsForAuth_arrayLjava_lang_String_Ljava_util_List_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateParamsForAuth_arrayLjava_lang_String_Ljava_util_List_Ljava_util_Map_);
			return cb_updateParamsForAuth_arrayLjava_lang_String_Ljava_util_List_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-side entry for a managed override of UpdateParamsForAuth; it hands the override
		/// live views of the Java list and map so its changes reach the Java caller.
		/// </summary>
		static void n_UpdateParamsForAuth_arrayLjava_lang_String_Ljava_util_List_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authNames, IntPtr native_queryParams, IntPtr native_headerParams)
		{
			global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient __this = global::Java.Lang.Object.GetObject<Com.Neurotec.Face.Verification.Server.Rest.ApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The name array is copied into a managed array for the override.
			string[] authNames = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_authNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The query list is wrapped, not copied, so Pair objects the override adds go straight
			// into the Java list.
			global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> queryParams = global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.FromJniHandle (native_queryParams, JniHandleOwnership.DoNotTransfer);
			// The header map is wrapped the same way, so entries the override puts in it land in
			// the Java map.
			global::System.Collections.Generic.IDictionary<string, string> headerParams = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headerParams, JniHandleOwnership.DoNotTransfer);
			__this.UpdateParamsForAuth (authNames, queryParams, headerParams);
			// Only the array needs copying back, because the list and map were already live views;
			// a null array is skipped.
			if (authNames != null)
				global::Android.Runtime.JNIEnv.CopyArray (authNames, native_authNames);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.server.rest']/class[@name='ApiClient']/method[@name='updateParamsForAuth' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.util.List<com.neurotec.face.verification.server.rest.Pair>'] and parameter[3][@type='java.util.Map<String, String>']]"
		[Register ("updateParamsForAuth", "([Ljava/lang/String;Ljava/util/List;Ljava/util/Map;)V", "GetUpdateParamsForAuth_arrayLjava_lang_String_Ljava_util_List_Ljava_util_Map_Handler")]
		public virtual unsafe void UpdateParamsForAuth (string[] authNames, global::System.Collections.Generic.IList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair> queryParams, global::System.Collections.Generic.IDictionary<string, string> headerParams)
		{
			// Signature: a String array, a java.util.List and a java.util.Map in, void out.
			const string __id = "updateParamsForAuth.([Ljava/lang/String;Ljava/util/List;Ljava/util/Map;)V";
			// Copies the names into a new Java String array; with two names the Java array has the
			// same two entries in order.
			var native_authNames = global::Android.Runtime.JNIEnv.NewArray (authNames);
			// If the Java method adds to this list, a caller sees the additions only when
			// queryParams already wraps a Java list; any other IList is copied into a new Java
			// list first.
			var native_queryParams = global::Android.Runtime.JavaList<global::Com.Neurotec.Face.Verification.Server.Rest.Pair>.ToLocalJniHandle (queryParams);
			// Same rule for headerParams: a dictionary that already wraps a Java map is shared
			// with Java, any other is copied, so headers Java adds would not reach it.
			var native_headerParams = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headerParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_authNames);
				__args [1] = new JniArgumentValue (native_queryParams);
				__args [2] = new JniArgumentValue (native_headerParams);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and deletion of the array only apply when authNames was not null.
				if (authNames != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_authNames, authNames);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_authNames);
				}
				// The list and map references are deleted on every exit path; deleting them does
				// not discard the collections, only this call's references to them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_queryParams);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headerParams);
			}
		}

		/// <summary>
		/// Shared by every member: created once when the type is initialized, it pairs the Java
		/// class path with the managed type, and every id string above is resolved through it, so
		/// that path must name the same Java class as the Register attribute on ApiClient.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/ApiClient", typeof (ApiClient));
	}
}
#pragma warning restore 0169
