// Stand-in for the Android Support library (Xamarin.Android.Support.v4): the Android.Support.V4.App
// types the app uses. A fragment transaction runs on the UI thread's next turn: Replace/Add
// create the fragment (OnCreate), ask it for its view (OnCreateView) and put that view into the
// container view of the activity.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		public Fragment ()
		{
		}

		public Bundle Arguments { get; set; }
		public FragmentActivity Activity { get; internal set; }
		public View View { get; internal set; }

		// Stand-in only: the id of the container view the fragment was put in.
		public int ContainerId { get; internal set; }

		public virtual void OnCreate (Bundle savedInstanceState) { }

		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

		public void StartActivity (Intent intent)
		{
			if (Activity == null)
				throw new Java.Lang.IllegalStateException ("Fragment " + GetType ().Name + " not attached to Activity");
			Activity.StartActivity (intent);
		}
	}

	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Activity {
		FragmentManager fragments;

		public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager (this);
	}

	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object {
		readonly FragmentActivity activity;
		readonly List<Fragment> added = new List<Fragment> ();

		internal FragmentManager (FragmentActivity activity)
		{
			this.activity = activity;
		}

		// The fragments added, in order.
		public IList<Fragment> Fragments => added.ToList ();

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		internal void Remove (Fragment fragment)
		{
			if (!added.Remove (fragment))
				return;
			fragment.View?.Parent?.RemoveView (fragment.View);
			fragment.View = null;
			fragment.Activity = null;
		}

		internal void Add (int containerViewId, Fragment fragment)
		{
			var container = activity.FindViewById (containerViewId) as ViewGroup;
			if (container == null)
				throw new Java.Lang.IllegalArgumentException ("No view found for id 0x" + containerViewId.ToString ("x") + " for fragment " + fragment.GetType ().Name);
			added.Add (fragment);
			fragment.Activity = activity;
			fragment.ContainerId = containerViewId;
			fragment.OnCreate (null);
			var view = fragment.OnCreateView (activity.LayoutInflater, container, null);
			fragment.View = view;
			if (view != null)
				container.AddView (view);
		}

		internal void Replace (int containerViewId, Fragment fragment)
		{
			foreach (var old in added.Where (f => f.ContainerId == containerViewId).ToList ())
				Remove (old);
			Add (containerViewId, fragment);
		}
	}

	[Register ("android/support/v4/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public class FragmentTransaction : Java.Lang.Object {
		readonly FragmentManager manager;
		readonly List<Action> ops = new List<Action> ();

		internal FragmentTransaction (FragmentManager manager)
		{
			this.manager = manager;
		}

		public FragmentTransaction Replace (int containerViewId, Fragment fragment) { ops.Add (() => manager.Replace (containerViewId, fragment)); return this; }

		public int Commit ()
		{
			new Handler (Looper.MainLooper).Post (() => ops.ForEach (op => op ()));
			return 0;
		}
	}

	public static class ActivityCompat {
		// True only after the user has denied the permission once.
		public static bool ShouldShowRequestPermissionRationale (Activity activity, string permission) => ActivityThread.Current.Denied.Contains (permission);

		// The system's permission dialog: "Allow" grants, "Deny" denies; either way the activity
		// hears the result.
		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode)
		{
			var thread = ActivityThread.Current;
			void Answer (bool allow)
			{
				foreach (var p in permissions)
					(allow ? thread.Granted : thread.Denied).Add (p);
				var results = permissions.Select (p => thread.Granted.Contains (p) ? Permission.Granted : Permission.Denied).ToArray ();
				activity.OnRequestPermissionsResult (requestCode, permissions, results);
			}
			new AlertDialog.Builder (activity)
				.SetMessage ("Allow " + thread.PackageName + ": " + string.Join (", ", permissions) + "?")
				.SetCancelable (false)
				.SetPositiveButton ("Allow", (s, e) => Answer (true))
				.SetNegativeButton ("Deny", (s, e) => Answer (false))
				.Show ();
		}
	}
}
