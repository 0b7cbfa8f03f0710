/*
 * Forwards state-item clicks arriving from Java to a .NET event handler. The constructor creates
 * the Java peer object through JNI. Each OnStateItemClick call packs its four arguments into a
 * StateItemClickEventArgs and raises Handler, passing the sender that was stored at construction.
 */
using System;
using Android.Runtime;
using Java.Interop;
using EvvaRel.StateProgressBarLib.Components;

namespace EvvaRel.StateProgressBarLib.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvarel.stateprogressbar.listeners']/interface[@name='OnStateItemClickListener']"
	[global::Android.Runtime.Register ("mono/com/evvarel/stateprogressbar/listeners/OnStateItemClickListenerImplementor")]
	sealed class IOnStateItemClickListenerImplementor : global::Java.Lang.Object, IOnStateItemClickListener {
		/// <summary>
		/// Returns true when no delegate is attached to Handler, for example once every subscriber
		/// has been removed.
		/// </summary>
		internal static bool __IsEmpty (IOnStateItemClickListenerImplementor value)
		{
			return value.Handler == null;
		}

		object sender;

		public IOnStateItemClickListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evvarel/stateprogressbar/listeners/OnStateItemClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// This can only run after the base constructor has taken the new instance handle, so
			// the two-step creation must stay in this order.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<StateItemClickEventArgs> Handler;
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvarel.stateprogressbar.listeners']/interface[@name='OnStateItemClickListener']/method[@name='onStateItemClick' and count(parameter)=4 and parameter[1][@type='com.evvarel.stateprogressbar.StateProgressBar'] and parameter[2][@type='com.evvarel.stateprogressbar.components.StateItem'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		public void OnStateItemClick (StateProgressBar stateProgressBar, StateItem stateItem, int stateNumber, bool isCurrentState)
		{
			// Copying Handler into a local first means a subscriber removed between the null check
			// and the call cannot cause a NullReferenceException.
			EventHandler<StateItemClickEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new StateItemClickEventArgs (stateProgressBar, stateItem, stateNumber, isCurrentState));
		}
#pragma warning restore 0169
	}
}
