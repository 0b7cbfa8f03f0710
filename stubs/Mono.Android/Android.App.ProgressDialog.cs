// Stand-in for Mono.Android: Android.App.ProgressDialog, an alert dialog with a spinner and a
// message, shown until dismissed; like a device's, it cannot be cancelled unless made so.
using Android.Content;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public class ProgressDialog : AlertDialog {
		public ProgressDialog (Context context)
			: base (context)
		{
		}

		public static ProgressDialog Show (Context context, string title, string message) => Show (context, title, message, false);

		public static ProgressDialog Show (Context context, string title, string message, bool indeterminate) => Show (context, title, message, indeterminate, false);

		public static ProgressDialog Show (Context context, string title, string message, bool indeterminate, bool cancelable)
		{
			var dialog = new ProgressDialog (context);
			dialog.SetTitle (title);
			dialog.SetMessage (message);
			dialog.SetCancelable (cancelable);
			dialog.Show ();
			return dialog;
		}
	}
}
