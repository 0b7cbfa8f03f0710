/*
 * Exposes a Java class whose static getter and setter hold a default ApiClient. The static
 * DefaultApiClient property calls them through JNI, so no Configuration instance is needed to use
 * it. The no-argument constructor creates a Java instance the same way the other bindings do, but
 * no instance member here uses one.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Neurotec.Face.Verification.Server.Rest
{
    [global::Android.Runtime.RegisterAttribute("com/neurotec/face/verification/server/rest/Configuration", DoNotGenerateAcw = true)]
    public class Configuration : global::Java.Lang.Object
    {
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

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected Configuration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe Configuration()
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached, the constructor returns without creating
            // another one.
            if (Handle != IntPtr.Zero)
                return;


            // The Java constructor takes no arguments, so null is passed in place of an argument
            // array.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public static unsafe global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient DefaultApiClient
        {
            [global::Android.Runtime.RegisterAttribute("getDefaultApiClient", "()Lcom/neurotec/face/verification/server/rest/ApiClient;", "GetGetDefaultApiClientHandler")]
            get
            {
                // The static getter's local reference is wrapped as an ApiClient, which takes
                // ownership of it.
                return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Server.Rest.ApiClient>(_members.StaticMethods.InvokeObjectMethod("getDefaultApiClient.()Lcom/neurotec/face/verification/server/rest/ApiClient;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute("setDefaultApiClient", "(Lcom/neurotec/face/verification/server/rest/ApiClient;)V", "GetSetDefaultApiClient_Lcom_neurotec_face_verification_server_rest_ApiClient_Handler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null ApiClient is sent as IntPtr.Zero, which Java receives as a null
                // reference. Any other value passes its existing handle, with no new reference
                // created or deleted.
                __args[0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.StaticMethods.InvokeVoidMethod("setDefaultApiClient.(Lcom/neurotec/face/verification/server/rest/ApiClient;)V", __args);
            }
        }

        /// <summary>
        /// Shared by the constructor and both static accessors to find the Configuration class and
        /// its methods.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/neurotec/face/verification/server/rest/Configuration", typeof(Configuration));
    }
}
