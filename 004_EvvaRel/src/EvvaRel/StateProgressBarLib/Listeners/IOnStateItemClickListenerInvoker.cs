/*
 * Lets .NET call a Java object that implements OnStateItemClickListener, and gives Java a static
 * entry point for reaching a managed implementation. The constructor checks that the handle is an
 * instance of the interface and keeps a global reference to its runtime class. On the first call,
 * OnStateItemClick looks up the Java method ID on that class and then invokes it through JNI. In
 * the other direction, the handler-getter named in the interface's Register attribute returns a
 * cached delegate. That delegate converts raw JNI handles into managed objects before calling the
 * implementation. Dispose releases the global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvaRel.StateProgressBarLib.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvarel.stateprogressbar.listeners']/interface[@name='OnStateItemClickListener']"
	[global::Android.Runtime.Register ("com/evvarel/stateprogressbar/listeners/OnStateItemClickListener", DoNotGenerateAcw=true)]
	internal class IOnStateItemClickListenerInvoker : global::Java.Lang.Object, IOnStateItemClickListener {
		/// <summary>
		/// Describes the Java interface type. Validate uses its class handle, and JniPeerMembers
		/// exposes it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/evvarel/stateprogressbar/listeners/OnStateItemClickListener", typeof (IOnStateItemClickListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's actual class (class_ref) rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is a JNI global reference to the wrapped object's runtime class. The constructor
		/// sets it, Dispose releases it, and the method-ID lookup uses it.
		/// </summary>
		IntPtr class_ref;

		public static IOnStateItemClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnStateItemClickListener> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base-constructor call, so a handle of the wrong type throws
		/// InvalidCastException before the object wraps it. The message names both the actual class
		/// and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evvarel.stateprogressbar.listeners.OnStateItemClickListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose call skips the delete instead
		/// of releasing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnStateItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid within the current JNI
			// frame. It is promoted to a global reference so it can be kept, and the local
			// reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate wrapping the native entry point. It is created on the first request
		/// and reused for every later one.
		/// </summary>
		static Delegate cb_onStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ;
#pragma warning disable 0169
		static Delegate GetOnStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZHandler ()
		{
			if (cb_onStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ == null)
				cb_onStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_OnStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ);
			return cb_onStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ;
		}

		/// <summary>
		/// Java calls this entry point with raw handles. Each handle is turned into a managed
		/// object with DoNotTransfer, so the caller keeps ownership of its references. The call is
		/// then dispatched to the managed listener.
		/// </summary>
		static void n_OnStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateProgressBar, IntPtr native_stateItem, int stateNumber, bool isCurrentState)
		{
			IOnStateItemClickListener __this = global::Java.Lang.Object.GetObject<IOnStateItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvvaRel.StateProgressBarLib.StateProgressBar stateProgressBar = global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.StateProgressBar> (native_stateProgressBar, JniHandleOwnership.DoNotTransfer);
			global::EvvaRel.StateProgressBarLib.Components.StateItem stateItem = global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Components.StateItem> (native_stateItem, JniHandleOwnership.DoNotTransfer);
			__this.OnStateItemClick (stateProgressBar, stateItem, stateNumber, isCurrentState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the Java method ID for this instance. It stays zero until the first
		/// OnStateItemClick call looks it up on class_ref.
		/// </summary>
		IntPtr id_onStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvarel.stateprogressbar.listeners']/interface[@name='OnStateItemClickListener']/method[@name='onStateItemClick' and count(parameter)=4 and parameter[1][@type='com.evvarel.stateprogressbar.StateProgressBar'] and parameter[2][@type='com.evvarel.stateprogressbar.components.StateItem'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		public unsafe void OnStateItemClick (global::EvvaRel.StateProgressBarLib.StateProgressBar stateProgressBar, global::EvvaRel.StateProgressBarLib.Components.StateItem stateItem, int stateNumber, bool isCurrentState)
		{
			if (id_onStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ == IntPtr.Zero)
				id_onStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ = JNIEnv.GetMethodID (class_ref, "onStateItemClick", "(Lcom/evvarel/stateprogressbar/StateProgressBar;Lcom/evvarel/stateprogressbar/components/StateItem;IZ)V");
			// There are four argument slots, filled in signature order: StateProgressBar,
			// StateItem, int (I) and boolean (Z).
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (stateProgressBar);
			__args [1] = new JValue (stateItem);
			__args [2] = new JValue (stateNumber);
			__args [3] = new JValue (isCurrentState);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZ, __args);
		}
#pragma warning restore 0169
	}
}
