/*
 * Exposes a Java response object to managed code through JNI; the object carries an integer status
 * code, a map from header names to lists of values, and an optional data object. A wrapper is
 * either built around an existing Java reference or created by calling the matching Java
 * constructor. Managed arguments become temporary local JNI references, which are released once
 * construction ends. The property getters call the Java getters through the shared _members table.
 * Each static n_ method, reached through a cached delegate from its Get...Handler, lets Java read
 * those properties back from the managed peer. The Java type parameter T is not carried over, so
 * data is typed as Java.Lang.Object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Neurotec.Face.Verification.Server.Rest
{
    [global::Android.Runtime.RegisterAttribute("com/neurotec/face/verification/server/rest/ApiResponse", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParametersAttribute(new string[] { "T" })]
    public class ApiResponse : global::Java.Lang.Object
    {
        // Gives the JNI handle of the Java class that _members resolved for this binding.
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // ThresholdClass and ThresholdType both come from _members, so they always name this
        // class's Java class and managed type.
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Wraps a Java object that already exists; transfer decides whether this wrapper takes
        // over the given reference or leaves it with the caller.
        protected ApiResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(ILjava/util/Map;)V", "")]
        public unsafe ApiResponse(int statusCode, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> headers)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this instance, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // The managed dictionary becomes a local Java Map reference, and the finally block
            // deletes it even if creation throws.
            var __o = JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle(headers);
			try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(statusCode);
                __args [1] = new JniArgumentValue(__o);
                // GetType() is passed so that a managed subclass is created as its own Java type,
                // not as the base class.
                var __r = _members.InstanceMethods.StartCreateInstance("(ILjava/util/Map;)V", GetType(), __args);
                // The new object's local reference is handed to this wrapper, which then owns it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILjava/util/Map;)V", this, __args);
			} finally {
                JNIEnv.DeleteLocalRef(__o);
			}
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(ILjava/util/Map;Ljava/lang/Object;)V", "")]
        public unsafe ApiResponse(int statusCode, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> headers, global::Java.Lang.Object data)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __o = JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle(headers);
			// The data object also gets its own local reference, and it is released next to the
			// header map in the finally block.
			var native_data = JNIEnv.ToLocalJniHandle (data);
			try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(statusCode);
                __args [1] = new JniArgumentValue(__o);
                __args [2] = new JniArgumentValue(native_data);
                var __r = _members.InstanceMethods.StartCreateInstance("(ILjava/util/Map;Ljava/lang/Object;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILjava/util/Map;Ljava/lang/Object;)V", this, __args);
			} finally {
                JNIEnv.DeleteLocalRef(__o);
                JNIEnv.DeleteLocalRef (native_data);
			}
        }

        // Holds the delegate for n_GetData; it is built on first request and reused after that.
        static Delegate cb_getData;
        public virtual unsafe global::Java.Lang.Object Data
        {
            [global::Android.Runtime.RegisterAttribute("getData", "()Ljava/lang/Object;", "GetGetDataHandler")]
            get
            {
                // The local reference that getData returns is passed to GetObject with
                // TransferLocalRef, so the wrapper takes ownership of it and the caller has
                // nothing to delete.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod("getData.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        // Named in the getData RegisterAttribute; it creates the delegate at most once while
        // cb_getData stays set.
        static Delegate GetGetDataHandler()
        {
            if (cb_getData == null)
                cb_getData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetData);
            return cb_getData;
        }

        // Java calls this for getData; it finds the managed peer without taking over native__this,
        // reads Data, and returns a fresh local reference for Java.
        static IntPtr n_GetData(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Rest.ApiResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Data);
        }
#pragma warning restore 0169

        static Delegate cb_getHeaders;
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> Headers
        {
            [global::Android.Runtime.RegisterAttribute("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler")]
            get
            {
                // The Java Map reference is turned into a managed IDictionary, and ownership of
                // the local reference passes along with it.
                return JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getHeaders.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetHeadersHandler()
        {
            if (cb_getHeaders == null)
                cb_getHeaders = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHeaders);
            return cb_getHeaders;
        }

        static IntPtr n_GetHeaders(IntPtr jnienv, IntPtr native__this)
        {
            // Reads Headers on the managed peer and converts the dictionary back into a local Java
            // Map reference for the caller.
            return JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Rest.ApiResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Headers);
        }
#pragma warning restore 0169

        static Delegate cb_getStatusCode;
        public virtual unsafe int StatusCode
        {
            [global::Android.Runtime.RegisterAttribute("getStatusCode", "()I", "GetGetStatusCodeHandler")]
            get
            {
                // getStatusCode returns a primitive int, so there is no JNI reference to wrap or
                // release.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getStatusCode.()I", this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetStatusCodeHandler()
        {
            if (cb_getStatusCode == null)
                cb_getStatusCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetStatusCode);
            return cb_getStatusCode;
        }

        // Java calls this for getStatusCode; it reads StatusCode from the managed peer and returns
        // the int unchanged.
        static int n_GetStatusCode(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Rest.ApiResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StatusCode;
        }
#pragma warning restore 0169

        // Every constructor and property above finds its Java class and method IDs through this
        // table, which links the Java class name to ApiResponse.
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/neurotec/face/verification/server/rest/ApiResponse", typeof(ApiResponse));
    }
}
