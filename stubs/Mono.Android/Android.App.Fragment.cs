// Stand-in for Mono.Android: the framework's own fragments (Android.App.Fragment, DialogFragment
// and the activity's FragmentManager), as the app uses them for dialogs. A dialog fragment shown
// (Show) gets its view (OnCreateView) in a Dialog of the activity and resumes; Dismiss pauses it
// and closes the dialog.
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {

	[Register ("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object {
		internal FragmentManager (Activity activity)
		{
			Activity = activity;
		}

		// Stand-in only: the activity whose fragments these are.
		internal Activity Activity { get; }
	}

	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		public Activity Activity { get; internal set; }
		public Context Context => Activity;
		public Resources Resources => Activity?.Resources ?? throw new Java.Lang.IllegalStateException ("Fragment " + GetType ().Name + " not attached to Activity");
		public View View { get; internal set; }
		public bool IsResumed { get; internal set; }

		public string GetString (int resId) => Resources.GetString (resId);

		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnResume () { }
		public virtual void OnPause () { }
	}

	[Register ("android/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment {
		public Dialog Dialog { get; private set; }

		public void Show (FragmentManager manager, string tag)
		{
			Activity = manager.Activity;
			Dialog = new Dialog (Activity);
			View = OnCreateView (Activity.LayoutInflater, null, null);
			if (View != null)
				Dialog.Window.SetContentView (View);
			Dialog.Show ();
			IsResumed = true;
			OnResume ();
		}

		public void Dismiss ()
		{
			if (IsResumed) {
				IsResumed = false;
				OnPause ();
			}
			Dialog?.Dismiss ();
		}
	}
}
