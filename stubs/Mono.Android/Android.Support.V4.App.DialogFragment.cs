// Stand-in for the Android Support library (v4): Android.Support.V4.App.DialogFragment, a fragment
// shown in a dialog of its own. Show makes the dialog, then the fragment is created, its view
// made the dialog's content, and it starts and resumes; Dismiss closes the dialog and stops it.
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment {
		public Dialog Dialog { get; private set; }

		public void SetHasOptionsMenu (bool hasMenu) => HasOptionsMenu = hasMenu;

		public void Show (FragmentManager manager, string tag)
		{
			Activity = manager.Activity;
			Dialog = new Dialog (Activity);
			OnCreate (null);
			View = OnCreateView (Activity.LayoutInflater, null, null);
			if (View != null)
				Dialog.Window.SetContentView (View);
			Dialog.Show ();
			OnStart ();
			IsResumed = true;
			OnResume ();
		}

		public void Dismiss ()
		{
			if (IsResumed) {
				IsResumed = false;
				OnPause ();
				OnStop ();
			}
			Dialog?.Dismiss ();
		}
	}
}
