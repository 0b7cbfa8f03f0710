/*
 * Wraps a Java capture-preview object so managed code can read its image, bounding rectangle, head
 * angles, quality, status and liveness data. Each property forwards to the matching Java getter
 * through the JNI member table held in _members, then turns the JNI result into a managed value or
 * wrapper. Nothing is stored on the managed side, so every read calls into Java again and reflects
 * the Java object's state at that moment. IcaoWarnings and LivenessAction are virtual and come
 * with callback handlers that let Java reach a managed override; the other getters are called
 * non-virtually. Instances arise either from the runtime wrapping an existing Java handle or from
 * the protected HNObject constructor.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']"
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NCapturePreview", DoNotGenerateAcw=true)]
	public class NCapturePreview : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI class handle for this Java type, taken from the peer type that _members
		/// resolved from the class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the member table it uses to look up and cache method IDs for this
		/// type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// One shared table per type: method and field IDs are looked up by name and signature on
		/// first use and then reused, so the name and signature strings below must match the Java
		/// declaration exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/neurotec/face/verification/client/NCapturePreview", typeof (NCapturePreview));
		/// <summary>
		/// Used with ThresholdType to choose direct or virtual dispatch for the virtual getters,
		/// depending on whether the instance is exactly this type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type matched against the instance's runtime type; a subclass differs from
		/// it, so its calls go through Java virtual dispatch and can reach its overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states whether
		/// this wrapper takes over the incoming reference.
		/// </summary>
		protected NCapturePreview (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/neurotec/face/verification/client/internal/HNObject;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214", Justification = "This is called from native code.")]
		protected unsafe NCapturePreview (global::Com.Neurotec.Face.Verification.Client.Internal.HNObject handle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when Java created the
			// object and the runtime is building the managed peer, so a second Java instance must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack matches the single HNObject parameter in the
				// constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handle argument is passed to Java as a null reference instead of throwing
				// on the managed side.
				__args [0] = new JniArgumentValue ((handle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handle).Handle);
				// Creates the Java object for the runtime type from GetType, so a managed subclass
				// gets its own Java peer class instead of the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/neurotec/face/verification/client/internal/HNObject;)V", GetType (), __args);
				// TransferLocalRef lets the wrapper take over the local reference from creation,
				// so it must happen before FinishCreateInstance, which calls through this handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments if StartCreateInstance did not
				// already run it for this type.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/neurotec/face/verification/client/internal/HNObject;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getBoundingRectangle' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Rect BoundingRectangle {
			// The third Register value names the handler for a managed override; no
			// GetGetBoundingRectangleHandler appears in this class, and the getter is not virtual.
			[Register ("getBoundingRectangle", "()Landroid/graphics/Rect;", "GetGetBoundingRectangleHandler")]
			get {
				const string __id = "getBoundingRectangle.()Landroid/graphics/Rect;";
				// A non-virtual call always runs the Java getBoundingRectangle of this class,
				// whatever subclass the instance is.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference; a null Java result, zero
				// handle, comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for getIcaoWarnings once built, so each later request
		/// from Java gets the same delegate.
		/// </summary>
		static Delegate cb_getIcaoWarnings;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IcaoWarnings; the runtime calls it to get the
		/// delegate that Java invokes when a managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetIcaoWarningsHandler ()
		{
			// Built lazily on the first request; the cast fixes the native shape as JNIEnv
			// pointer, this handle, returned object handle.
			if (cb_getIcaoWarnings == null)
				cb_getIcaoWarnings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcaoWarnings);
			return cb_getIcaoWarnings;
		}

		/// <summary>
		/// Entry point from Java: turns the raw handle back into its managed peer and reads the
		/// property, which may run a managed override.
		/// </summary>
		static IntPtr n_GetIcaoWarnings (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the wrapper must not
			// release it.
			global::Com.Neurotec.Face.Verification.Client.NCapturePreview __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NCapturePreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference is returned to Java, which owns it from then on; a null set
			// gives a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.IcaoWarnings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getIcaoWarnings' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.EnumSet IcaoWarnings {
			// The Java return type is a raw EnumSet, so callers receive an untyped set and must
			// check each element's type themselves.
			[Register ("getIcaoWarnings", "()Ljava/util/EnumSet;", "GetGetIcaoWarningsHandler")]
			get {
				const string __id = "getIcaoWarnings.()Ljava/util/EnumSet;";
				// Virtual invocation picks direct or virtual dispatch by comparing the runtime
				// type with ThresholdType, so a subclass override is not called back into
				// recursively.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getImage' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Bitmap Image {
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Bitmap wrapper takes over a local reference to the Java bitmap; the pixel
				// data stays on the Java side and is not copied here.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getLivenessAction, filled the first time GetGetLivenessActionHandler
		/// is asked for it.
		/// </summary>
		static Delegate cb_getLivenessAction;
#pragma warning disable 0169
		static Delegate GetGetLivenessActionHandler ()
		{
			if (cb_getLivenessAction == null)
				cb_getLivenessAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLivenessAction);
			return cb_getLivenessAction;
		}

		/// <summary>
		/// Native callback for getLivenessAction; it follows the same steps as n_GetIcaoWarnings,
		/// reading LivenessAction from the resolved peer and returning a new local reference.
		/// </summary>
		static IntPtr n_GetLivenessAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Neurotec.Face.Verification.Client.NCapturePreview __this = global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NCapturePreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LivenessAction);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getLivenessAction' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.EnumSet LivenessAction {
			// As with IcaoWarnings, a managed subclass may override this getter and Java calls are
			// routed to it through GetGetLivenessActionHandler.
			[Register ("getLivenessAction", "()Ljava/util/EnumSet;", "GetGetLivenessActionHandler")]
			get {
				const string __id = "getLivenessAction.()Ljava/util/EnumSet;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getLivenessScore' and count(parameter)=0]"
		public unsafe sbyte LivenessScore {
			// A Java byte is signed, so this value always lies in -128 to 127.
			[Register ("getLivenessScore", "()B", "GetGetLivenessScoreHandler")]
			get {
				const string __id = "getLivenessScore.()B";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getLivenessTargetYaw' and count(parameter)=0]"
		public unsafe float LivenessTargetYaw {
			// The Java float passes straight through as a C# float with no conversion or scaling.
			[Register ("getLivenessTargetYaw", "()F", "GetGetLivenessTargetYawHandler")]
			get {
				const string __id = "getLivenessTargetYaw.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getPitch' and count(parameter)=0]"
		public unsafe float Pitch {
			// Returned as the Java method gives it; no unit or range is applied here.
			[Register ("getPitch", "()F", "GetGetPitchHandler")]
			get {
				const string __id = "getPitch.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getQuality' and count(parameter)=0]"
		public unsafe sbyte Quality {
			// Same signed byte range as LivenessScore, -128 to 127.
			[Register ("getQuality", "()B", "GetGetQualityHandler")]
			get {
				const string __id = "getQuality.()B";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getRoll' and count(parameter)=0]"
		public unsafe float Roll {
			// Called non-virtually, so a managed override of Roll is never reached from Java.
			[Register ("getRoll", "()F", "GetGetRollHandler")]
			get {
				const string __id = "getRoll.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe global::Com.Neurotec.Face.Verification.Client.NStatus Status {
			// NStatus is returned as a wrapper for the Java object, not as a C# enum, so compare
			// values with Equals rather than by reference.
			[Register ("getStatus", "()Lcom/neurotec/face/verification/client/NStatus;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Lcom/neurotec/face/verification/client/NStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NCapturePreview']/method[@name='getYaw' and count(parameter)=0]"
		public unsafe float Yaw {
			// Like Pitch and Roll, a float read straight through with no managed-side checks.
			[Register ("getYaw", "()F", "GetGetYawHandler")]
			get {
				const string __id = "getYaw.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
