// Stand-in for the Android Support library (Xamarin.Android.Support.v4): the Android.Support.V4.App
// types the app uses. A fragment transaction runs on the UI thread's next turn: Replace/Add
// attach the fragment (OnAttach, OnCreate), ask it for its view (OnCreateView, OnViewCreated), put
// that view into the container view of the activity and bring it to the activity's state
// (OnStart, OnResume); Remove takes it down the other way. The activity's start, resume, pause,
// stop and destroy reach its fragments in a device's order.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {

	using View = Android.Views.View;

	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		public Fragment ()
		{
		}

		public Bundle Arguments { get; set; }
		public FragmentActivity Activity { get; internal set; }
		public FragmentManager FragmentManager { get; internal set; }
		public Context Context => Activity;
		public Android.Views.View View { get; internal set; }
		public bool IsResumed { get; internal set; }
		public bool IsDetached { get; internal set; }
		public Resources Resources => Activity?.Resources ?? throw new Java.Lang.IllegalStateException ("Fragment " + GetType ().Name + " not attached to a context.");

		// Stand-in only: the id of the container view the fragment was put in.
		public int ContainerId { get; internal set; }

		// Stand-in only: started (OnStart ran and OnStop did not).
		internal bool IsStarted { get; set; }

		// The manager of the fragments inside this one's view (a pager's pages); they follow
		// this fragment's state and go with it.
		internal FragmentManager childFragments;

		public FragmentManager ChildFragmentManager => childFragments ??= new FragmentManager (Activity ?? throw new Java.Lang.IllegalStateException ("Fragment " + GetType ().Name + " has not been attached yet."), this);

		public bool HasOptionsMenu { get; set; }

		public string GetString (int resId) => Resources.GetString (resId);
		public string GetText (int resId) => Resources.GetText (resId);

		public virtual void OnAttach (Context context) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnViewCreated (Android.Views.View view, Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }

		// The options menu's item taps (no menu is shown here).
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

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

		// Fragments start and resume after the activity, and pause, stop and go before it.
		internal override void PerformStart ()
		{
			base.PerformStart ();
			SupportFragmentManager.MoveTo (Android.Support.V4.App.FragmentManager.Started);
		}

		internal override void PerformResume ()
		{
			base.PerformResume ();
			SupportFragmentManager.MoveTo (Android.Support.V4.App.FragmentManager.Resumed);
		}

		internal override void PerformPause ()
		{
			SupportFragmentManager.MoveTo (Android.Support.V4.App.FragmentManager.Started);
			base.PerformPause ();
		}

		internal override void PerformStop ()
		{
			SupportFragmentManager.MoveTo (Android.Support.V4.App.FragmentManager.Created);
			base.PerformStop ();
		}

		internal override void PerformDestroy ()
		{
			SupportFragmentManager.DestroyAll ();
			base.PerformDestroy ();
		}
	}

	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object {
		internal const int Created = 0, Started = 1, Resumed = 2;

		readonly FragmentActivity activity;
		readonly List<Fragment> added = new List<Fragment> ();
		int state = Created;

		internal FragmentManager (FragmentActivity activity)
		{
			this.activity = activity;
		}

		internal FragmentManager (FragmentActivity activity, Fragment parent)
			: this (activity)
		{
			state = parent.IsResumed ? Resumed : parent.IsStarted ? Started : Created;
		}

		// The activity whose fragments these are.
		internal FragmentActivity Activity => activity;

		// The fragments added, in order.
		public IList<Fragment> Fragments => added.ToList ();

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		// The fragment shown in that container (the last added), or null.
		public Fragment FindFragmentById (int id) => added.LastOrDefault (f => f.ContainerId == id);

		internal void MoveTo (int newState)
		{
			state = newState;
			foreach (var fragment in added.ToList ())
				Bring (fragment);
		}

		void Bring (Fragment fragment)
		{
			fragment.childFragments?.MoveTo (state);
			if (state >= Started && !fragment.IsStarted) {
				fragment.IsStarted = true;
				fragment.OnStart ();
			}
			if (state >= Resumed && !fragment.IsResumed) {
				fragment.IsResumed = true;
				fragment.OnResume ();
			}
			if (state < Resumed && fragment.IsResumed) {
				fragment.IsResumed = false;
				fragment.OnPause ();
			}
			if (state < Started && fragment.IsStarted) {
				fragment.IsStarted = false;
				fragment.OnStop ();
			}
		}

		internal void DestroyAll ()
		{
			foreach (var fragment in added.ToList ())
				Remove (fragment);
		}

		internal void Remove (Fragment fragment)
		{
			if (!added.Contains (fragment))
				return;
			if (fragment.IsResumed) {
				fragment.IsResumed = false;
				fragment.OnPause ();
			}
			if (fragment.IsStarted) {
				fragment.IsStarted = false;
				fragment.OnStop ();
			}
			fragment.childFragments?.DestroyAll ();
			fragment.childFragments = null;
			fragment.OnDestroyView ();
			fragment.View?.Parent?.RemoveView (fragment.View);
			fragment.View = null;
			fragment.OnDestroy ();
			fragment.OnDetach ();
			added.Remove (fragment);
			fragment.Activity = null;
			fragment.FragmentManager = null;
		}

		internal void Add (int containerViewId, Fragment fragment)
		{
			var container = activity.FindViewById (containerViewId) as ViewGroup;
			if (container == null)
				throw new Java.Lang.IllegalArgumentException ("No view found for id 0x" + containerViewId.ToString ("x") + " for fragment " + fragment.GetType ().Name);
			added.Add (fragment);
			fragment.Activity = activity;
			fragment.FragmentManager = this;
			fragment.ContainerId = containerViewId;
			fragment.OnAttach (activity);
			fragment.OnCreate (null);
			var view = fragment.OnCreateView (activity.LayoutInflater, container, null);
			fragment.View = view;
			if (view != null) {
				container.AddView (view);
				fragment.OnViewCreated (view, null);
			}
			Bring (fragment);
		}

		// Detach takes the fragment's view down (OnPause, OnStop, OnDestroyView) and keeps the
		// fragment; Attach makes its view again and brings it back to the manager's state.
		internal void Detach (Fragment fragment)
		{
			if (!added.Contains (fragment) || fragment.View == null)
				return;
			if (fragment.IsResumed) {
				fragment.IsResumed = false;
				fragment.OnPause ();
			}
			if (fragment.IsStarted) {
				fragment.IsStarted = false;
				fragment.OnStop ();
			}
			fragment.OnDestroyView ();
			fragment.View.Parent?.RemoveView (fragment.View);
			fragment.View = null;
		}

		internal void Attach (Fragment fragment)
		{
			if (!added.Contains (fragment) || fragment.View != null)
				return;
			var container = activity.FindViewById (fragment.ContainerId) as ViewGroup;
			var view = fragment.OnCreateView (activity.LayoutInflater, container, null);
			fragment.View = view;
			if (view != null) {
				container?.AddView (view);
				fragment.OnViewCreated (view, null);
			}
			Bring (fragment);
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

		public FragmentTransaction Add (int containerViewId, Fragment fragment) { ops.Add (() => manager.Add (containerViewId, fragment)); return this; }

		public FragmentTransaction Detach (Fragment fragment) { ops.Add (() => manager.Detach (fragment)); return this; }

		public FragmentTransaction Attach (Fragment fragment) { ops.Add (() => manager.Attach (fragment)); return this; }

		// No back stack is kept for these transactions.
		public FragmentTransaction AddToBackStack (string name) => this;

		public int CommitAllowingStateLoss () => Commit ();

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
