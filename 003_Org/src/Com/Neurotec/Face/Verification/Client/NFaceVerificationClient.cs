/*
 * Exposes a Java client object to C#: the constructor creates the Java peer from an application
 * id, and each property and method forwards to the Java member of the same role, named by a
 * "name.signature" id string. Every call follows one path. Managed arguments go into a
 * stack-allocated JniArgumentValue array, and the call runs through the shared _members table. Any
 * returned reference is then wrapped or copied into a managed value, and its local reference is
 * released. Context and EnableLogging are static and shared by all instances; every other member
 * acts on the Java object behind the instance it is called on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']"
	/// <summary>
	/// Binds the Java face-verification client: it drives the camera, runs the liveness check
	/// and turns the server's answer into an NOperationResult. Set Context (and EnableLogging)
	/// before the first instance is created.
	/// </summary>
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NFaceVerificationClient", DoNotGenerateAcw=true)]
	public sealed class NFaceVerificationClient : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member below. It ties this managed type to the Java class named here and
		/// resolves each "name.signature" id to the Java method to call, whether static or
		/// instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/client/NFaceVerificationClient", typeof (NFaceVerificationClient));

		/// <summary>
		/// Hides the base class's class_ref with the handle of this Java class, so code reaching
		/// class_ref through this type gets this class rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed over by the runtime. The
		/// transfer argument says whether this peer takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		internal NFaceVerificationClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/constructor[@name='NFaceVerificationClient' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe NFaceVerificationClient (int applicationId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so creating
			// another here would give one managed instance two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			// Room for the single int argument lives on this stack frame only, which is enough
			// because it need last only until the constructor call returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (applicationId);
			// Creation is split in two steps. StartCreateInstance returns a local reference to the
			// new Java object, and SetHandle makes this peer own it as a handle.
			// FinishCreateInstance must come after SetHandle because it works on this, which needs
			// the handle already set.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='getContext' and count(parameter)=0]"
		public static unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Static call with no arguments. GetObject turns the returned local reference into
				// the managed Context wrapper, giving null for a Java null, and TransferLocalRef
				// releases the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("setContext", "(Landroid/content/Context;)V", "")]
			set {
				const string __id = "setContext.(Landroid/content/Context;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as IntPtr.Zero, which Java receives as null. Otherwise
				// the wrapper's handle is passed without giving up ownership of it.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='isEnableLogging' and count(parameter)=0]"
		public static unsafe bool EnableLogging {
			[Register ("isEnableLogging", "()Z", "")]
			get {
				const string __id = "isEnableLogging.()Z";
				// Static, so the flag lives on the Java class and reads the same through every
				// instance.
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setEnableLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableLogging", "(Z)V", "")]
			set {
				const string __id = "setEnableLogging.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='isCheckIcaoCompliance' and count(parameter)=0]"
		public unsafe bool CheckIcaoCompliance {
			[Register ("isCheckIcaoCompliance", "()Z", "")]
			get {
				const string __id = "isCheckIcaoCompliance.()Z";
				// Instance call dispatched virtually on this Java object with no arguments; the
				// Java boolean comes back as a C# bool.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setCheckIcaoCompliance' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCheckIcaoCompliance", "(Z)V", "")]
			set {
				const string __id = "setCheckIcaoCompliance.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='getCurrentCamera' and count(parameter)=0]"
		public unsafe string CurrentCamera {
			[Register ("getCurrentCamera", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrentCamera.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string, giving null for a Java
				// null, and TransferLocalRef releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setCurrentCamera' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCurrentCamera", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setCurrentCamera.(Ljava/lang/String;)V";
				// NewString makes a Java copy of value as a local reference. The finally block
				// deletes it even when the Java setter throws, so repeated calls don't pile up
				// local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='getCurrentVideoFormat' and count(parameter)=0]"
		public unsafe global::Com.Neurotec.Face.Verification.Client.NVideoFormat CurrentVideoFormat {
			[Register ("getCurrentVideoFormat", "()Lcom/neurotec/face/verification/client/NVideoFormat;", "")]
			get {
				const string __id = "getCurrentVideoFormat.()Lcom/neurotec/face/verification/client/NVideoFormat;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java object comes back as an NVideoFormat wrapper, or null when Java returns
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NVideoFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setCurrentVideoFormat' and count(parameter)=1 and parameter[1][@type='com.neurotec.face.verification.client.NVideoFormat']]"
			[Register ("setCurrentVideoFormat", "(Lcom/neurotec/face/verification/client/NVideoFormat;)V", "")]
			set {
				const string __id = "setCurrentVideoFormat.(Lcom/neurotec/face/verification/client/NVideoFormat;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a Java null, the same way as for Context.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='getLivenessMode' and count(parameter)=0]"
		public unsafe global::Com.Neurotec.Face.Verification.Client.NLivenessMode LivenessMode {
			[Register ("getLivenessMode", "()Lcom/neurotec/face/verification/client/NLivenessMode;", "")]
			get {
				const string __id = "getLivenessMode.()Lcom/neurotec/face/verification/client/NLivenessMode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NLivenessMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setLivenessMode' and count(parameter)=1 and parameter[1][@type='com.neurotec.face.verification.client.NLivenessMode']]"
			[Register ("setLivenessMode", "(Lcom/neurotec/face/verification/client/NLivenessMode;)V", "")]
			set {
				const string __id = "setLivenessMode.(Lcom/neurotec/face/verification/client/NLivenessMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='getLivenessThreshold' and count(parameter)=0]"
		public unsafe sbyte LivenessThreshold {
			[Register ("getLivenessThreshold", "()B", "")]
			get {
				const string __id = "getLivenessThreshold.()B";
				// A Java byte is signed, so the value is an sbyte in -128..127. For example, a
				// Java byte with bit pattern 0xC8 arrives as -56, and a threshold above 127 can't
				// be expressed through this property.
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setLivenessThreshold' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setLivenessThreshold", "(B)V", "")]
			set {
				const string __id = "setLivenessThreshold.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The sbyte is passed unchanged as the Java byte; there is no range check on the
				// managed side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='getMatchingThreshold' and count(parameter)=0]"
		public unsafe int MatchingThreshold {
			[Register ("getMatchingThreshold", "()I", "")]
			get {
				const string __id = "getMatchingThreshold.()I";
				// The full 32-bit int crosses unchanged, and no range check is done here.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setMatchingThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMatchingThreshold", "(I)V", "")]
			set {
				const string __id = "setMatchingThreshold.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='getQualityThreshold' and count(parameter)=0]"
		public unsafe sbyte QualityThreshold {
			[Register ("getQualityThreshold", "()B", "")]
			get {
				const string __id = "getQualityThreshold.()B";
				// Same signed byte range as LivenessThreshold: -128..127.
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setQualityThreshold' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setQualityThreshold", "(B)V", "")]
			set {
				const string __id = "setQualityThreshold.(B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// As with LivenessThreshold, any sbyte is forwarded as is.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='isUseManualExtraction' and count(parameter)=0]"
		public unsafe bool UseManualExtraction {
			[Register ("isUseManualExtraction", "()Z", "")]
			get {
				const string __id = "isUseManualExtraction.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setUseManualExtraction' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseManualExtraction", "(Z)V", "")]
			set {
				const string __id = "setUseManualExtraction.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			// Forwards with no arguments and no result; any effect is on the Java object's own
			// state.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='finishOperation' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("finishOperation", "([B)Lcom/neurotec/face/verification/client/NOperationResult;", "")]
		public unsafe global::Com.Neurotec.Face.Verification.Client.NOperationResult FinishOperation (byte[] serverResponse)
		{
			const string __id = "finishOperation.([B)Lcom/neurotec/face/verification/client/NOperationResult;";
			// NewArray copies serverResponse into a new Java byte[] held as a local reference. For
			// example, a 3-byte response gives Java its own 3-byte copy.
			IntPtr native_serverResponse = JNIEnv.NewArray (serverResponse);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serverResponse);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped before the finally block runs, so the returned
				// NOperationResult does not depend on the array's local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NOperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null input has a Java array to copy back and delete. CopyArray writes
				// the Java array's bytes back into serverResponse, so any change Java made to them
				// shows in the caller's array; the local reference is freed after that.
				if (serverResponse != null) {
					JNIEnv.CopyArray (native_serverResponse, serverResponse);
					JNIEnv.DeleteLocalRef (native_serverResponse);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='force' and count(parameter)=0]"
		[Register ("force", "()V", "")]
		public unsafe void Force ()
		{
			const string __id = "force.()V";
			// Same shape as Cancel: no arguments and no result, dispatched on this Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='getAvailableCameraNames' and count(parameter)=0]"
		[Register ("getAvailableCameraNames", "()[Ljava/lang/String;", "")]
		public unsafe string[] GetAvailableCameraNames ()
		{
			const string __id = "getAvailableCameraNames.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray copies the Java String[] into a new managed string[] and frees the local
			// reference. An array already returned is a copy, so later changes on the Java side
			// don't show in it.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='getAvailableVideoFormats' and count(parameter)=0]"
		[Register ("getAvailableVideoFormats", "()[Lcom/neurotec/face/verification/client/NVideoFormat;", "")]
		public unsafe global::Com.Neurotec.Face.Verification.Client.NVideoFormat[] GetAvailableVideoFormats ()
		{
			const string __id = "getAvailableVideoFormats.()[Lcom/neurotec/face/verification/client/NVideoFormat;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Each element becomes an NVideoFormat wrapper around its Java object, the same type
			// that CurrentVideoFormat accepts.
			return (global::Com.Neurotec.Face.Verification.Client.NVideoFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Neurotec.Face.Verification.Client.NVideoFormat));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setCapturePreviewListener' and count(parameter)=1 and parameter[1][@type='com.neurotec.face.verification.client.NCapturePreviewListener']]"
		[Register ("setCapturePreviewListener", "(Lcom/neurotec/face/verification/client/NCapturePreviewListener;)V", "")]
		public unsafe void SetCapturePreviewListener (global::Com.Neurotec.Face.Verification.Client.INCapturePreviewListener listener)
		{
			const string __id = "setCapturePreviewListener.(Lcom/neurotec/face/verification/client/NCapturePreviewListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is cast to Java.Lang.Object to reach its handle. An implementation that
			// is not a Java.Lang.Object subclass therefore throws InvalidCastException here, and
			// null is sent as a Java null.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='setIcaoWarningThreshold' and count(parameter)=2 and parameter[1][@type='com.neurotec.face.verification.client.NIcaoWarnings'] and parameter[2][@type='byte']]"
		[Register ("setIcaoWarningThreshold", "(Lcom/neurotec/face/verification/client/NIcaoWarnings;B)V", "")]
		public unsafe void SetIcaoWarningThreshold (global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings warning, sbyte threshold)
		{
			const string __id = "setIcaoWarningThreshold.(Lcom/neurotec/face/verification/client/NIcaoWarnings;B)V";
			// Two arguments in signature order: the warning object first, then the signed byte
			// threshold in -128..127.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((warning == null) ? IntPtr.Zero : ((global::Java.Lang.Object) warning).Handle);
			__args [1] = new JniArgumentValue (threshold);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NFaceVerificationClient']/method[@name='startCheckLiveness' and count(parameter)=0]"
		[Register ("startCheckLiveness", "()[B", "")]
		public unsafe byte[] StartCheckLiveness ()
		{
			const string __id = "startCheckLiveness.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java byte[] is copied into a new managed byte[], and TransferLocalRef releases
			// the local reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
