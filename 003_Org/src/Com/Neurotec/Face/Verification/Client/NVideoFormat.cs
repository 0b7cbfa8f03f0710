/*
 * Wraps a Java video-format class whose height, width, media subtype and frame-rate list are read
 * over JNI. The getters are virtual so managed subclasses can override them and Java callers will
 * see those overrides. Each getter has a callback path: a lazily created delegate, named in its
 * Register attribute, and an n_ method that finds the managed peer and calls the virtual C#
 * member. Calls from C# go the other way, through the InvokeVirtual methods on _members.
 */
using System;

using Java.Interop;

using Android.Runtime;
using Com.Neurotec.Face.Verification.Client;
using Com.Neurotec.Face.Verification.Client.Internal;

namespace Com.Neurotec.Face.Verification.Client
{
	/// <summary>
	/// Unsealed, with virtual getters, so managed subclasses can replace the Java implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NVideoFormat", DoNotGenerateAcw=true)]
	public class NVideoFormat : global::Java.Lang.Object, global::Java.Lang.ICloneable {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/neurotec/face/verification/client/NVideoFormat", typeof (NVideoFormat));
		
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

		protected NVideoFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NVideoFormat']/constructor[@name='NVideoFormat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NVideoFormat ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means Java created the object and is activating this managed
			// peer, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass instantiate its own Java class. SetHandle
				// takes ownership of the new object before FinishCreateInstance runs the Java
				// no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate; it is null until the handler is first requested and then
		/// reused.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Height names this method. The runtime calls it to get the
		/// native callback when a managed subclass is bound to Java.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call that invoked
			// this callback. Reading Height afterwards reaches any managed override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NVideoFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		
		public virtual unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NVideoFormat']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
			
				// For an instance of exactly this type, the Java method is called virtually. For a
				// managed subclass, Java.Interop calls the Java implementation nonvirtually, so an
				// override that calls base.Height does not loop back through Java into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate cb_getMediaSubType;
#pragma warning disable 0169
		static Delegate GetGetMediaSubTypeHandler ()
		{
			if (cb_getMediaSubType == null)
				cb_getMediaSubType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMediaSubType);
			return cb_getMediaSubType;
		}

		/// <summary>
		/// Same callback pattern as n_GetHeight: it finds the peer without taking the reference,
		/// then reads the virtual MediaSubType.
		/// </summary>
		static int n_GetMediaSubType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NVideoFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaSubType;
		}
#pragma warning restore 0169

		
		public virtual unsafe int MediaSubType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NVideoFormat']/method[@name='getMediaSubType' and count(parameter)=0]"
			[Register ("getMediaSubType", "()I", "GetGetMediaSubTypeHandler")]
			get {
				const string __id = "getMediaSubType.()I";
			
				// Dispatches the same way as Height: virtual for this exact type, and the Java
				// base implementation for subclasses.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Lets Java read Width from a managed override by looking up the peer for the calling
		/// object.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NVideoFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		
		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NVideoFormat']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		/// <summary>
		/// This delegate's type returns IntPtr, not int, because the frame-rate result goes back to
		/// Java as an array reference.
		/// </summary>
		static Delegate cb_getFrameRate;
#pragma warning disable 0169
		static Delegate GetGetFrameRateHandler ()
		{
			if (cb_getFrameRate == null)
				cb_getFrameRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrameRate);
			return cb_getFrameRate;
		}

		static IntPtr n_GetFrameRate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NVideoFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed int[] from GetFrameRate into a new Java int array and returns
			// that array's local reference to Java.
			return JNIEnv.NewArray (__this.GetFrameRate ());
		}
#pragma warning restore 0169

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NVideoFormat']/method[@name='getFrameRate' and count(parameter)=0]"
		[Register ("getFrameRate", "()[I", "GetGetFrameRateHandler")]
		public virtual unsafe int[] GetFrameRate ()
		{
			const string __id = "getFrameRate.()[I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java int[] into a new managed array, so changes to the returned array do
			// not reach the Java object; a null Java result comes back as null.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}
		
	}
}
