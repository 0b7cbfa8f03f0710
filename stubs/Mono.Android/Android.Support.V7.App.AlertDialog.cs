// Stand-in for the Android Support library (Xamarin.Android.Support.v7.AppCompat): AppCompat's
// AlertDialog, which shows and is driven as the platform's (Android.App.AlertDialog).
using Android.Content;
using Android.Runtime;

namespace Android.Support.V7.App {

	[Register ("android/support/v7/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Android.App.AlertDialog {
		protected AlertDialog (Context context)
			: base (context)
		{
		}

		[Register ("android/support/v7/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public new class Builder : Java.Lang.Object {
			readonly Context context;

			public Builder (Context context)
			{
				this.context = context;
			}

			public AlertDialog Create () => new AlertDialog (context);
		}
	}
}
