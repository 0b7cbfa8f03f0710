using Android.Runtime;

namespace EvvaRel.StateProgressBarLib.Listeners {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvarel.stateprogressbar.listeners']/interface[@name='OnStateItemClickListener']"
	[Register ("com/evvarel/stateprogressbar/listeners/OnStateItemClickListener", "", "EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListenerInvoker")]
	public interface IOnStateItemClickListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvarel.stateprogressbar.listeners']/interface[@name='OnStateItemClickListener']/method[@name='onStateItemClick' and count(parameter)=4 and parameter[1][@type='com.evvarel.stateprogressbar.StateProgressBar'] and parameter[2][@type='com.evvarel.stateprogressbar.components.StateItem'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("onStateItemClick", "(Lcom/evvarel/stateprogressbar/StateProgressBar;Lcom/evvarel/stateprogressbar/components/StateItem;IZ)V", "GetOnStateItemClick_Lcom_evvarel_stateprogressbar_StateProgressBar_Lcom_evvarel_stateprogressbar_components_StateItem_IZHandler:EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListenerInvoker, StateProgressBar")]
		void OnStateItemClick (global::EvvaRel.StateProgressBarLib.StateProgressBar stateProgressBar, global::EvvaRel.StateProgressBarLib.Components.StateItem stateItem, int stateNumber, bool isCurrentState);
	}
}
