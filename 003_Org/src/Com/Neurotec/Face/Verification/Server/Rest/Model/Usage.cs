/*
 * Wraps a Java model object with four fields, limit, operation, remaining and used, so C# code can
 * read and write them through JNI. Each property getter and setter, and each Invoke method, calls
 * the Java method of the same name through the shared _members table, so no value is stored on the
 * C# side. Each of them also has a static handler that builds a delegate on first request. When
 * Java calls that method on an object with a managed subclass, the runtime uses the delegate to
 * find the managed peer and forward to the virtual C# member. As a result, C# overrides run for
 * calls from either side.
 */
using Android.Runtime;
using System;
using Com.Neurotec.Face.Verification.Server.Rest.Model;
namespace Com.Neurotec.Face.Verification.Server.Rest.Model {
	[Register ("com/neurotec/face/verification/server/rest/model/Usage", DoNotGenerateAcw = true)]
	public partial class Usage : Java.Lang.Object {
		/// <summary>
		/// These C# constants repeat the Java constants of the same names, so they can be read
		/// without a JNI call. Because they are const, their text is copied into any code that uses
		/// them.
		/// </summary>
		[Register ("SERIALIZED_NAME_LIMIT")]
		public const string SerializedNameLimit = "limit";

		[Register ("SERIALIZED_NAME_OPERATION")]
		public const string SerializedNameOperation = "operation";

		[Register ("SERIALIZED_NAME_REMAINING")]
		public const string SerializedNameRemaining = "remaining";

		[Register ("SERIALIZED_NAME_USED")]
		public const string SerializedNameUsed = "used";

		/// <summary>
		/// Names the same Java class as the Register attribute on the type, and caches its member
		/// IDs. Every JNI call in this class goes through this table.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/server/rest/model/Usage", typeof (Usage));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected Usage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Usage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// A non-zero handle here means the Java object already exists and this constructor is
			// only pairing a managed object with it. In that case no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() instead of typeof(Usage) means a managed subclass gets an instance
			// of its own Java class. The handle is set before FinishCreateInstance so the Java
			// constructor runs on this object's reference.
			Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate cb_getLimit;
		/// <summary>
		/// The delegate is created once on first request and then reused. The runtime finds this
		/// method by the name given in the Register attribute on the Limit getter.
		/// </summary>
		static Delegate GetGetLimitHandler ()
		{
			if (cb_getLimit == null)
				cb_getLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLimit);
			return cb_getLimit;
		}

		static IntPtr n_GetLimit (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because Java still owns native__this. The lookup returns the
			// managed object paired with that Java object.
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a C# override supplies the value. Java then
			// receives a new local reference to it.
			return JNIEnv.ToLocalJniHandle (usage.Limit);
		}

		static Delegate cb_setLimit_Ljava_lang_Integer_;
		static Delegate GetSetLimit_Ljava_lang_Integer_Handler ()
		{
			if (cb_setLimit_Ljava_lang_Integer_ == null)
				cb_setLimit_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLimit_Ljava_lang_Integer_);
			return cb_setLimit_Ljava_lang_Integer_;
		}

		static void n_SetLimit_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_limit)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument also stays owned by Java, so only a wrapper is made and no reference is
			// taken over.
			Java.Lang.Integer limit = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_limit, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so a C# override sees values that Java code sets.
			usage.Limit = limit;
		}

		public virtual unsafe Java.Lang.Integer Limit {
			[Register ("getLimit", "()Ljava/lang/Integer;", "GetGetLimitHandler")]
			get {
				// Calls Java getLimit. The key is the method name and its JNI signature joined by
				// a dot, and TransferLocalRef gives the returned reference to the new Integer
				// wrapper.
				Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLimit.()Ljava/lang/Integer;", this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Integer> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLimit", "(Ljava/lang/Integer;)V", "GetSetLimit_Ljava_lang_Integer_Handler")]
			set {
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null C# value is sent as a zero handle, which Java receives as null, so the
				// field can be cleared.
				args [0] = new Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLimit.(Ljava/lang/Integer;)V", this, args);
			}
		}

		static Delegate cb_getOperation;
		static Delegate GetGetOperationHandler ()
		{
			if (cb_getOperation == null)
				cb_getOperation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperation);
			return cb_getOperation;
		}

		static IntPtr n_GetOperation (IntPtr jnienv, IntPtr native__this)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (usage.Operation);
		}

		static Delegate cb_setOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_;
		static Delegate GetSetOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_Handler ()
		{
			if (cb_setOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_ == null)
				cb_setOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_);
			return cb_setOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_;
		}

		static void n_SetOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Usage.OperationEnum operation = Java.Lang.Object.GetObject<Usage.OperationEnum> (native_operation, JniHandleOwnership.DoNotTransfer);
			usage.Operation = operation;
		}

		public virtual unsafe Usage.OperationEnum Operation {
			[Register ("getOperation", "()Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;", "GetGetOperationHandler")]
			get {
				// Returns one of the Java enum constants wrapped as OperationEnum, the same type
				// the static CreateTemplate and LivenessCheck properties return.
				Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOperation.()Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;", this, null);
				return Java.Lang.Object.GetObject<Usage.OperationEnum> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOperation", "(Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;)V", "GetSetOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_Handler")]
			set {
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
				args [0] = new Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOperation.(Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;)V", this, args);
			}
		}

		static Delegate cb_getRemaining;
		static Delegate GetGetRemainingHandler ()
		{
			if (cb_getRemaining == null)
				cb_getRemaining = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemaining);
			return cb_getRemaining;
		}

		static IntPtr n_GetRemaining (IntPtr jnienv, IntPtr native__this)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (usage.Remaining);
		}

		static Delegate cb_setRemaining_Ljava_lang_Integer_;
		static Delegate GetSetRemaining_Ljava_lang_Integer_Handler ()
		{
			if (cb_setRemaining_Ljava_lang_Integer_ == null)
				cb_setRemaining_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRemaining_Ljava_lang_Integer_);
			return cb_setRemaining_Ljava_lang_Integer_;
		}

		static void n_SetRemaining_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remaining)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Integer remaining = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_remaining, JniHandleOwnership.DoNotTransfer);
			usage.Remaining = remaining;
		}

		/// <summary>
		/// Remaining, like Limit and Used, is a Java Integer object rather than an int. The setter
		/// accepts null, so the property can hold no number at all.
		/// </summary>
		public virtual unsafe Java.Lang.Integer Remaining {
			[Register ("getRemaining", "()Ljava/lang/Integer;", "GetGetRemainingHandler")]
			get {
				Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRemaining.()Ljava/lang/Integer;", this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Integer> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRemaining", "(Ljava/lang/Integer;)V", "GetSetRemaining_Ljava_lang_Integer_Handler")]
			set {
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
				args [0] = new Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRemaining.(Ljava/lang/Integer;)V", this, args);
			}
		}

		static Delegate cb_getUsed;
		static Delegate GetGetUsedHandler ()
		{
			if (cb_getUsed == null)
				cb_getUsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsed);
			return cb_getUsed;
		}

		static IntPtr n_GetUsed (IntPtr jnienv, IntPtr native__this)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (usage.Used);
		}

		static Delegate cb_setUsed_Ljava_lang_Integer_;
		static Delegate GetSetUsed_Ljava_lang_Integer_Handler ()
		{
			if (cb_setUsed_Ljava_lang_Integer_ == null)
				cb_setUsed_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsed_Ljava_lang_Integer_);
			return cb_setUsed_Ljava_lang_Integer_;
		}

		static void n_SetUsed_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_used)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Integer used = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_used, JniHandleOwnership.DoNotTransfer);
			usage.Used = used;
		}

		public virtual unsafe Java.Lang.Integer Used {
			[Register ("getUsed", "()Ljava/lang/Integer;", "GetGetUsedHandler")]
			get {
				// Each read crosses into Java. Code that uses Used several times may keep the
				// result in a local variable rather than calling the getter repeatedly.
				Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUsed.()Ljava/lang/Integer;", this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Integer> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUsed", "(Ljava/lang/Integer;)V", "GetSetUsed_Ljava_lang_Integer_Handler")]
			set {
				Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
				args [0] = new Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUsed.(Ljava/lang/Integer;)V", this, args);
			}
		}

		static Delegate cb_limit_Ljava_lang_Integer_;
		/// <summary>
		/// Handlers for the Invoke methods take one more argument than the getter handlers, the
		/// value passed to the Java method, and they also return a handle.
		/// </summary>
		static Delegate GetInvokeLimit_Ljava_lang_Integer_Handler ()
		{
			if (cb_limit_Ljava_lang_Integer_ == null)
				cb_limit_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeLimit_Ljava_lang_Integer_);
			return cb_limit_Ljava_lang_Integer_;
		}

		static IntPtr n_InvokeLimit_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_limit)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Integer limit = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_limit, JniHandleOwnership.DoNotTransfer);
			// Calls the C# InvokeLimit so an override runs, and gives Java a new local reference
			// to the Usage it returns.
			return JNIEnv.ToLocalJniHandle (usage.InvokeLimit (limit));
		}

		/// <summary>
		/// Unlike the Limit setter, this calls the Java method limit, which takes an Integer and
		/// returns a Usage. That result is wrapped and returned, so calls can be written one after
		/// another on the returned object.
		/// </summary>
		[Register ("limit", "(Ljava/lang/Integer;)Lcom/neurotec/face/verification/server/rest/model/Usage;", "GetInvokeLimit_Ljava_lang_Integer_Handler")]
		public virtual unsafe Usage InvokeLimit (Java.Lang.Integer limit)
		{
			Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
			args [0] = new Java.Interop.JniArgumentValue (limit == null ? IntPtr.Zero : limit.Handle);
			Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("limit.(Ljava/lang/Integer;)Lcom/neurotec/face/verification/server/rest/model/Usage;", this, args);
			return Java.Lang.Object.GetObject<Usage> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_operation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_;
		static Delegate GetInvokeOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_Handler ()
		{
			if (cb_operation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_ == null)
				cb_operation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_);
			return cb_operation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_;
		}

		static IntPtr n_InvokeOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Usage.OperationEnum operation = Java.Lang.Object.GetObject<Usage.OperationEnum> (native_operation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (usage.InvokeOperation (operation));
		}

		/// <summary>
		/// Same shape as InvokeLimit but takes an OperationEnum. A null operation is sent to Java
		/// as a zero handle.
		/// </summary>
		[Register ("operation", "(Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;)Lcom/neurotec/face/verification/server/rest/model/Usage;", "GetInvokeOperation_Lcom_neurotec_face_verification_server_rest_model_Usage_OperationEnum_Handler")]
		public virtual unsafe Usage InvokeOperation (Usage.OperationEnum operation)
		{
			Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
			args [0] = new Java.Interop.JniArgumentValue (operation == null ? IntPtr.Zero : operation.Handle);
			// Reaches the Java method operation, not setOperation, so any difference in behavior
			// between the two lies on the Java side.
			Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("operation.(Lcom/neurotec/face/verification/server/rest/model/Usage$OperationEnum;)Lcom/neurotec/face/verification/server/rest/model/Usage;", this, args);
			return Java.Lang.Object.GetObject<Usage> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_remaining_Ljava_lang_Integer_;
		static Delegate GetInvokeRemaining_Ljava_lang_Integer_Handler ()
		{
			if (cb_remaining_Ljava_lang_Integer_ == null)
				cb_remaining_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeRemaining_Ljava_lang_Integer_);
			return cb_remaining_Ljava_lang_Integer_;
		}

		static IntPtr n_InvokeRemaining_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remaining)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Integer remaining = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_remaining, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual InvokeRemaining so a C# override decides which Usage
			// Java gets back.
			return JNIEnv.ToLocalJniHandle (usage.InvokeRemaining (remaining));
		}

		/// <summary>
		/// Passes remaining to the Java remaining method and wraps the Usage it returns. Like the
		/// other Invoke methods, it keeps nothing in the C# object.
		/// </summary>
		[Register ("remaining", "(Ljava/lang/Integer;)Lcom/neurotec/face/verification/server/rest/model/Usage;", "GetInvokeRemaining_Ljava_lang_Integer_Handler")]
		public virtual unsafe Usage InvokeRemaining (Java.Lang.Integer remaining)
		{
			Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
			args [0] = new Java.Interop.JniArgumentValue (remaining == null ? IntPtr.Zero : remaining.Handle);
			Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("remaining.(Ljava/lang/Integer;)Lcom/neurotec/face/verification/server/rest/model/Usage;", this, args);
			return Java.Lang.Object.GetObject<Usage> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_used_Ljava_lang_Integer_;
		static Delegate GetInvokeUsed_Ljava_lang_Integer_Handler ()
		{
			if (cb_used_Ljava_lang_Integer_ == null)
				cb_used_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeUsed_Ljava_lang_Integer_);
			return cb_used_Ljava_lang_Integer_;
		}

		static IntPtr n_InvokeUsed_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_used)
		{
			Usage usage = Java.Lang.Object.GetObject<Usage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Integer used = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_used, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference. The managed Usage returned by InvokeUsed keeps
			// its own reference.
			return JNIEnv.ToLocalJniHandle (usage.InvokeUsed (used));
		}

		[Register ("used", "(Ljava/lang/Integer;)Lcom/neurotec/face/verification/server/rest/model/Usage;", "GetInvokeUsed_Ljava_lang_Integer_Handler")]
		public virtual unsafe Usage InvokeUsed (Java.Lang.Integer used)
		{
			Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue [1];
			args [0] = new Java.Interop.JniArgumentValue (used == null ? IntPtr.Zero : used.Handle);
			Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("used.(Ljava/lang/Integer;)Lcom/neurotec/face/verification/server/rest/model/Usage;", this, args);
			// TransferLocalRef makes the wrapper own the returned local reference, so it is
			// released with that wrapper.
			return Java.Lang.Object.GetObject<Usage> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
