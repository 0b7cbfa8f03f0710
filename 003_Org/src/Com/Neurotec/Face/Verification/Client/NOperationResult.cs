/*
 * Wraps a Java class that extends NCapturePreview and adds two read-only results: an Android
 * Bitmap and a byte array. An instance either wraps an existing Java object or is created by
 * calling the Java constructor with an HNObject. Both getters call this class's own Java methods
 * nonvirtually, and both copy or wrap the Java result on each call.
 */
using System;

using Java.Interop;

using Android.Runtime;
using Android.Graphics;
using Com.Neurotec.Face.Verification.Client.Internal;
using Com.Neurotec.Face.Verification.Client;

namespace Com.Neurotec.Face.Verification.Client
{
	/// <summary>
	/// Not sealed, so managed subclasses are possible, but both constructors are protected.
	/// </summary>
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NOperationResult", DoNotGenerateAcw=true)]
	public class NOperationResult : global::Com.Neurotec.Face.Verification.Client.NCapturePreview {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/client/NOperationResult", typeof (NOperationResult));
		
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object when Java returns an instance of this class.
		/// </summary>
		protected NOperationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NOperationResult']/constructor[@name='NOperationResult' and count(parameter)=1 and parameter[1][@type='com.neurotec.face.verification.client.internal.HNObject']]"
		[Register (".ctor", "(Lcom/neurotec/face/verification/client/internal/HNObject;)V", "")]
		protected unsafe NOperationResult (global::Com.Neurotec.Face.Verification.Client.Internal.HNObject handle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and Java is now activating
			// this managed peer. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handle argument reaches Java as a null reference; it does not fail on the
				// managed side.
				__args [0] = new JniArgumentValue ((object) handle == null ? IntPtr.Zero : ((global::Java.Lang.Object) handle).Handle);
				// Passing GetType() means a managed subclass gets its own Java class instantiated.
				// SetHandle takes ownership of the new object before FinishCreateInstance runs the
				// Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/neurotec/face/verification/client/internal/HNObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/neurotec/face/verification/client/internal/HNObject;)V", this, __args);
			} finally {
			}
		}

		
		/// <summary>
		/// Calls getTokenImage nonvirtually, so a managed subclass cannot change what this property
		/// reads. A null Java bitmap comes back as null.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap TokenImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NOperationResult']/method[@name='getTokenImage' and count(parameter)=0]"
			[Register ("getTokenImage", "()Landroid/graphics/Bitmap;", "GetGetTokenImageHandler")]
			get {
				const string __id = "getTokenImage.()Landroid/graphics/Bitmap;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NOperationResult']/method[@name='getTemplate' and count(parameter)=0]"
		[Register ("getTemplate", "()[B", "")]
		public unsafe byte[] GetTemplate ()
		{
			const string __id = "getTemplate.()[B";
		
			// Also a nonvirtual call; the Java byte[] is copied into a new managed array.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Because the bytes are a copy, writing to the returned array does not change the
			// Java-side template, and a null Java array comes back as null.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		
	}
}
