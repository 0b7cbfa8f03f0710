// Stand-in for Mono.Android: the Android.Content dialog interfaces (DialogInterface and its
// dismiss listener), which a dialog calls when it closes.
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/DialogInterface", DoNotGenerateAcw = true)]
	public interface IDialogInterface : IJavaObject {
		void Cancel ();
		void Dismiss ();
	}

	[Register ("android/content/DialogInterface$OnDismissListener", DoNotGenerateAcw = true)]
	public interface IDialogInterfaceOnDismissListener : IJavaObject {
		void OnDismiss (IDialogInterface dialog);
	}
}
