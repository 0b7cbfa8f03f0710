// Stand-in for the Android Support library (v4): Android.Support.V4.App.DialogFragment, a fragment
// shown in a dialog of its own. Show creates the fragment, then makes the dialog (so, as on a
// device, Dialog is null in OnCreate), its view made the dialog's content, and it starts and resumes; Dismiss closes the dialog and stops it.
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment {
		public const int StyleNoTitle = 1;

		public Dialog Dialog { get; private set; }

		public void SetStyle (int style, int theme) { }

		public void SetHasOptionsMenu (bool hasMenu) => HasOptionsMenu = hasMenu;

		public void Show (FragmentManager manager, string tag)
		{
			Activity = manager.Activity;
			OnCreate (null);
			Dialog = new Dialog (Activity);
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
