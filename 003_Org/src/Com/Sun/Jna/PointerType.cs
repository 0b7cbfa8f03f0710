/*
 * Wraps the Java class com/sun/jna/PointerType as an abstract managed peer, so managed code can
 * call its Java methods through JNI and Java can call managed overrides of them. Each Java-facing
 * member comes as a pair: a public virtual member looks up the Java method by its "name.signature"
 * string in the shared _members table and invokes it on this object's handle, and a static n_
 * callback, reached through a lazily cached delegate, turns raw JNI handles back into managed
 * objects and calls that virtual member. Constructors create the Java object only when the peer
 * has no handle yet. Object results come back as local references that GetObject takes over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna']/class[@name='PointerType']"
	[global::Android.Runtime.Register ("com/sun/jna/PointerType", DoNotGenerateAcw=true)]
	public abstract class PointerType : global::Java.Lang.Object, global::Com.Sun.Jna.INativeMapped {

		/// <summary>
		/// Single per-type table of JNI lookups keyed by "name.signature" strings; every
		/// constructor, property and method in this class goes through it, and the class handle
		/// below is read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/PointerType", typeof (PointerType));

		/// <summary>
		/// Raw JNI handle of the com/sun/jna/PointerType class, taken from the peer type held by
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the base Java.Lang.Object resolve members against
		/// com/sun/jna/PointerType rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members, so they always describe the
		/// same class as JniPeerMembers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected PointerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sun.jna']/class[@name='PointerType']/constructor[@name='PointerType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe PointerType ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java object is already bound to this peer, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is built for this runtime type first, its local reference is
				// handed to SetHandle, and only then does FinishCreateInstance run with this peer;
				// the handle must be bound before finishing.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sun.jna']/class[@name='PointerType']/constructor[@name='PointerType' and count(parameter)=1 and parameter[1][@type='com.sun.jna.Pointer']]"
		[Register (".ctor", "(Lcom/sun/jna/Pointer;)V", "")]
		protected unsafe PointerType (global::Com.Sun.Jna.Pointer p)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/sun/jna/Pointer;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Pointer reaches Java as a null reference (IntPtr.Zero); otherwise the
				// argument's existing handle is passed without making a new reference.
				__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate; the getter below is named in the Register attribute on the
		/// Pointer getter, so it is the route by which Java calls reach a managed override.
		/// </summary>
		static Delegate cb_getPointer;
#pragma warning disable 0169
		static Delegate GetGetPointerHandler ()
		{
			// The null check builds the delegate on the first request and reuses it after that.
			if (cb_getPointer == null)
				cb_getPointer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPointer);
			return cb_getPointer;
		}

		static IntPtr n_GetPointer (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the JNI caller and is only borrowed; the
			// managed result is then turned into a new local reference for Java to receive.
			global::Com.Sun.Jna.PointerType __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.PointerType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Pointer);
		}
#pragma warning restore 0169
		static Delegate cb_setPointer_Lcom_sun_jna_Pointer_;
#pragma warning disable 0169
		static Delegate GetSetPointer_Lcom_sun_jna_Pointer_Handler ()
		{
			if (cb_setPointer_Lcom_sun_jna_Pointer_ == null)
				cb_setPointer_Lcom_sun_jna_Pointer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPointer_Lcom_sun_jna_Pointer_);
			return cb_setPointer_Lcom_sun_jna_Pointer_;
		}

		static void n_SetPointer_Lcom_sun_jna_Pointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Sun.Jna.PointerType __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.PointerType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed the same way as the receiver, then passed through the
			// managed setter so any override runs.
			global::Com.Sun.Jna.Pointer p = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (native_p, JniHandleOwnership.DoNotTransfer);
			__this.Pointer = p;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors invoke Java virtually, so a Java subclass that overrides getPointer or
		/// setPointer is honored.
		/// </summary>
		public virtual unsafe global::Com.Sun.Jna.Pointer Pointer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='PointerType']/method[@name='getPointer' and count(parameter)=0]"
			[Register ("getPointer", "()Lcom/sun/jna/Pointer;", "GetGetPointerHandler")]
			get {
		const string __id = "getPointer.()Lcom/sun/jna/Pointer;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to GetObject, which takes over
			// releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='PointerType']/method[@name='setPointer' and count(parameter)=1 and parameter[1][@type='com.sun.jna.Pointer']]"
			[Register ("setPointer", "(Lcom/sun/jna/Pointer;)V", "GetSetPointer_Lcom_sun_jna_Pointer_Handler")]
			set {
		const string __id = "setPointer.(Lcom/sun/jna/Pointer;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is sent as a null reference; otherwise the value's existing handle is passed.
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}
		}

		static Delegate cb_fromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_;
#pragma warning disable 0169
		static Delegate GetFromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_Handler ()
		{
			if (cb_fromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_ == null)
				cb_fromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_);
			return cb_fromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_;
		}

		/// <summary>
		/// Java calls this for fromNative on a managed override: all three handles are borrowed,
		/// and the managed result is returned as a new local reference.
		/// </summary>
		static IntPtr n_FromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nativeValue, IntPtr native_context)
		{
			global::Com.Sun.Jna.PointerType __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.PointerType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object nativeValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_nativeValue, JniHandleOwnership.DoNotTransfer);
			global::Com.Sun.Jna.FromNativeContext context = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.FromNativeContext> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromNative (nativeValue, context));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='PointerType']/method[@name='fromNative' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.sun.jna.FromNativeContext']]"
		[Register ("fromNative", "(Ljava/lang/Object;Lcom/sun/jna/FromNativeContext;)Ljava/lang/Object;", "GetFromNative_Ljava_lang_Object_Lcom_sun_jna_FromNativeContext_Handler")]
		public virtual unsafe global::Java.Lang.Object FromNative (global::Java.Lang.Object nativeValue, global::Com.Sun.Jna.FromNativeContext context)
		{
			const string __id = "fromNative.(Ljava/lang/Object;Lcom/sun/jna/FromNativeContext;)Ljava/lang/Object;";
			try {
				// Two slots, in Java parameter order: the native value, then the context; either
				// may be null and is passed as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nativeValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) nativeValue).Handle);
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is typed only as Java.Lang.Object; callers cast it to what they
				// expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_nativeType;
#pragma warning disable 0169
		static Delegate GetNativeTypeHandler ()
		{
			if (cb_nativeType == null)
				cb_nativeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NativeType);
			return cb_nativeType;
		}

		static IntPtr n_NativeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sun.Jna.PointerType __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.PointerType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Class result into a local reference that the Java caller
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.NativeType ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='PointerType']/method[@name='nativeType' and count(parameter)=0]"
		[Register ("nativeType", "()Ljava/lang/Class;", "GetNativeTypeHandler")]
		public virtual unsafe global::Java.Lang.Class NativeType ()
		{
			const string __id = "nativeType.()Ljava/lang/Class;";
			try {
				// No arguments, so null is passed instead of an argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_toNative;
#pragma warning disable 0169
		static Delegate GetToNativeHandler ()
		{
			if (cb_toNative == null)
				cb_toNative = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToNative);
			return cb_toNative;
		}

		static IntPtr n_ToNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sun.Jna.PointerType __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.PointerType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same borrow-then-convert pattern as the other callbacks, for toNative.
			return JNIEnv.ToLocalJniHandle (__this.ToNative ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='PointerType']/method[@name='toNative' and count(parameter)=0]"
		[Register ("toNative", "()Ljava/lang/Object;", "GetToNativeHandler")]
		public virtual unsafe global::Java.Lang.Object ToNative ()
		{
			const string __id = "toNative.()Ljava/lang/Object;";
			try {
				// The Java method is invoked virtually with no arguments, and its object result is
				// wrapped with TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
