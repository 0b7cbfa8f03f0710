// Stand-in for Mono.Android: the Android.App types the app uses, and the runtime that a device's
// ActivityThread is: the running app's package, resources and data folder, its activity stack,
// its open dialogs and shown toasts. The host starts it (ActivityThread.Start) and drives it;
// every lifecycle call runs on the main looper's thread, in a device's order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextThemeWrapper {
		Window window;

		public Activity ()
		{
		}

		public Intent Intent { get; set; }

		// No view has the keyboard's focus here (the host types into views directly).
		public View CurrentFocus => Window.CurrentFocus;

		// The title of the activity's window (no title bar is drawn here).
		public string Title { get; set; }

		// The activity's entry in the recent tasks.
		public ActivityManager.TaskDescription TaskDescription { get; private set; }

		public void SetTaskDescription (ActivityManager.TaskDescription taskDescription) => TaskDescription = taskDescription;
		public Window Window => window ??= new Window (this);

		public IWindowManager WindowManager => windowManager ??= new Android.Views.WindowManager ();

		IWindowManager windowManager;
		public LayoutInflater LayoutInflater => Window.LayoutInflater;
		public bool IsFinishing { get; private set; }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }

		internal void PerformCreate (Bundle state) => OnCreate (state);
		internal virtual void PerformStart () => OnStart ();
		internal void PerformRestart () => OnRestart ();
		internal virtual void PerformResume () => OnResume ();
		internal virtual void PerformPause () => OnPause ();
		internal virtual void PerformStop () => OnStop ();
		internal virtual void PerformDestroy () => OnDestroy ();

		public virtual void OnBackPressed () => Finish ();

		// A tap on an item of the action bar (none is shown here).
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		// The framework fragment manager (the app shows its dialog fragments with it).
		public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager (this);
		FragmentManager fragmentManager;

		// No touch reaches the app: the host taps views directly (PerformClick).
		public virtual bool DispatchTouchEvent (MotionEvent ev) => false;

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			ActivityThread.Current.FinishActivity (this);
		}

		public void FinishAffinity ()
		{
			foreach (var activity in ActivityThread.Current.Activities.ToList ())
				activity.Finish ();
		}

		public void SetContentView (int layoutResID) => Window.SetContentView (layoutResID);
		public void SetContentView (View view) => Window.SetContentView (view);

		public View FindViewById (int id) => Window.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => Window.FindViewById<T> (id);

		// On the UI thread the action runs at once, else it is queued for the UI thread.
		public void RunOnUiThread (Action action)
		{
			if (Looper.MyLooper () == Looper.MainLooper)
				action ();
			else
				new Handler (Looper.MainLooper).Post (action);
		}

		public override void StartActivity (Intent intent) => ActivityThread.Current.StartActivity (intent);
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper {
		public Application ()
			: base (null)
		{
		}

		static Context context;

		// The application's context; Xamarin's static Application.Context: the running app's
		// (ActivityThread.Current).
		public static Context Context { get => ActivityThread.Current?.Application ?? context; internal set => context = value; }
	}

	// Stand-in for android.app.ContextImpl: the base context of the application and its
	// activities.
	sealed class ContextImpl : Context {
		readonly ActivityThread thread;
		readonly Resources resources;

		internal ContextImpl (ActivityThread thread, Resources resources)
		{
			this.thread = thread;
			this.resources = resources;
		}

		public override Resources Resources => resources;
		public override Context ApplicationContext => thread.Application;
		public override string PackageName => thread.PackageName;
		public override PackageManager PackageManager => thread.PackageManager;
		public override AssetManager Assets => thread.Assets;
		public override Java.IO.File FilesDir => thread.FilesDir;
		public override ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => thread.GetSharedPreferences (name);
		public override void StartActivity (Intent intent) => thread.StartActivity (intent);

		public override Context CreateConfigurationContext (Configuration overrideConfiguration)
		{
			return new ContextImpl (thread, new Resources (resources.Table, new Configuration (overrideConfiguration)));
		}
	}

	// The UI thread's SynchronizationContext (Xamarin's Android.App.SyncContext): Post queues
	// on the main looper; Send runs at once on the UI thread. The operations it counts are the
	// async void methods begun on the UI thread and not yet completed.
	public sealed class SyncContext : SynchronizationContext {
		public override void Post (SendOrPostCallback d, object state) => Looper.MainLooper.Queue.Enqueue (() => d (state), 0);

		public override void Send (SendOrPostCallback d, object state)
		{
			if (Looper.MyLooper () == Looper.MainLooper) {
				d (state);
				return;
			}
			using (var done = new ManualResetEventSlim ()) {
				Post (s => { try { d (s); } finally { done.Set (); } }, state);
				done.Wait ();
			}
		}

		public override SynchronizationContext CreateCopy () => this;
		public override void OperationStarted () => Looper.MainLooper.Queue.OperationStarted ();
		public override void OperationCompleted () => Looper.MainLooper.Queue.OperationCompleted ();
	}

	[Register ("android/app/ActivityThread", DoNotGenerateAcw = true)]
	public sealed class ActivityThread : Java.Lang.Object {
		readonly Dictionary<string, ISharedPreferences> preferences = new Dictionary<string, ISharedPreferences> ();
		readonly List<Activity> activities = new List<Activity> ();
		readonly List<Service> services = new List<Service> ();
		NotificationManager notificationManager;

		ActivityThread ()
		{
		}

		static ActivityThread last;
		static readonly AsyncLocal<ActivityThread> current = new AsyncLocal<ActivityThread> ();

		// The running app: set by Start. The app's own work (its threads, timers, continuations)
		// keeps seeing the app that started it after another app is started in the process.
		public static ActivityThread Current {
			get => current.Value ?? last;
			private set { current.Value = value; last = value; }
		}

		// Stand-in only: the app's process has ended (Exit); work of it still running (a started
		// service's timer) writes no more files.
		public bool Exited { get; private set; }

		public void Exit () => Exited = true;

		public Assembly App { get; private set; }
		public string DataDir { get; private set; }
		public string PackageName { get; private set; }
		public string VersionName { get; private set; }
		public Application Application { get; private set; }
		public Resources Resources { get; private set; }
		internal PackageManager PackageManager { get; private set; }
		internal AssetManager Assets { get; } = new AssetManager ();
		internal Java.IO.File FilesDir => new Java.IO.File (Path.Combine (DataDir, "files"));

		// The activity stack, bottom first; the last one is on screen.
		public IReadOnlyList<Activity> Activities => activities;
		public Activity Top => activities.LastOrDefault ();

		// Dialogs showing now, oldest first; toasts shown since the host last cleared them.
		public List<Dialog> Dialogs { get; } = new List<Dialog> ();

		// Stand-in only: the intents that went to other apps of the phone (a browser), oldest first.
		public List<Intent> OtherApps { get; } = new List<Intent> ();
		public List<string> Toasts { get; } = new List<string> ();

		// The permissions the user allowed, and those denied at least once.
		public HashSet<string> Granted { get; } = new HashSet<string> ();
		public HashSet<string> Denied { get; } = new HashSet<string> ();

		// The notification shade: each posted notification under its id, oldest first.
		public List<KeyValuePair<int, Notification>> Notifications { get; } = new List<KeyValuePair<int, Notification>> ();

		// The broadcasts sent, oldest first.
		public List<Intent> Broadcasts { get; } = new List<Intent> ();

		// The services running.
		public IReadOnlyList<Service> Services { get { lock (services) return services.ToList (); } }

				// Uncaught exceptions of the UI thread (a device would end the app with each).
		public List<Exception> Crashes { get; } = new List<Exception> ();

		// Starts the app of the given assembly on the calling thread, which becomes the main
		// (UI) thread: the main looper, the app's resources from the Resources/ folder beside the
		// assembly, its package from the AndroidManifest.xml there, its data folder (files/ and
		// shared_prefs/ are made under it), and its Application.
		public static ActivityThread Start (Assembly app, string dataDir)
		{
			Looper.PrepareMainLooper ();
			string dir = Path.GetDirectoryName (app.Location);
			var thread = new ActivityThread { App = app, DataDir = dataDir };
			var manifest = XDocument.Load (Path.Combine (dir, "AndroidManifest.xml")).Root;
			XNamespace android = "http://schemas.android.com/apk/res/android";
			thread.PackageName = (string) manifest.Attribute ("package");
			thread.VersionName = (string) manifest.Attribute (android + "versionName");
			Directory.CreateDirectory (Path.Combine (dataDir, "files"));
			thread.Resources = new Resources (new ResourceTable (app, Path.Combine (dir, "Resources")), new Configuration ());
			thread.PackageManager = new PackageManager (thread);
			Current = thread;
			thread.Application = new Application ();
			thread.Application.Attach (new ContextImpl (thread, thread.Resources));
			Application.Context = thread.Application;
			return thread;
		}

		internal ISharedPreferences GetSharedPreferences (string name)
		{
			lock (preferences) {
				if (!preferences.TryGetValue (name, out var p))
					preferences [name] = p = new SharedPreferences (this, Path.Combine (DataDir, "shared_prefs", name + ".xml"));
				return p;
			}
		}

		static void Post (Action action) => Looper.MainLooper.Queue.Enqueue (action, 0);

		internal ContentResolver ContentResolver { get; } = new ContentResolver ();

		internal Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case Context.NotificationService:
				lock (services)
					return notificationManager ??= new NotificationManager (this);
			case Context.SensorService:
				return new Android.Hardware.SensorManager ();
			case Context.LocationService:
				return new Android.Locations.LocationManager ();
			case Context.NfcService:
				return new Android.Nfc.NfcManager ();
			case Context.InputMethodService:
				return new Android.Views.InputMethods.InputMethodManager ();
			case Context.ConnectivityService:
				return new Android.Net.ConnectivityManager ();
			case Context.KeyguardService:
				return new KeyguardManager ();
			case Context.LayoutInflaterService:
				return LayoutInflater.From (Application);
			default:
				return null;
			}
		}

		// The service is made on the UI thread's next turn if it isn't running (OnCreate), then
		// hears the start (OnStartCommand).
		internal ComponentName StartService (Intent intent)
		{
			if (intent.Component == null)
				throw new Java.Lang.IllegalArgumentException ("Service Intent must be explicit: " + intent.Action);
			Post (() => {
				Service service;
				bool created = false;
				lock (services) {
					service = services.FirstOrDefault (s => s.GetType () == intent.Component);
					if (service == null) {
						service = (Service) Activator.CreateInstance (intent.Component);
						service.Attach (new ContextImpl (this, Resources));
						services.Add (service);
						created = true;
					}
				}
				if (created)
					service.OnCreate ();
				service.OnStartCommand (intent, 0, 1);
			});
			return new ComponentName (PackageName, intent.Component.FullName);
		}

		internal bool StopService (Type type)
		{
			Service service;
			lock (services) {
				service = services.FirstOrDefault (s => s.GetType () == type);
				if (service == null)
					return false;
				services.Remove (service);
			}
			Post (() => service.OnDestroy ());
			return true;
		}

		internal void SendBroadcast (Intent intent, bool ordered = false)
		{
			lock (Broadcasts)
				Broadcasts.Add (intent);
			Android.Content.Broadcasts.Send (this, intent, ordered);
		}

		// The new activity is made on the UI thread's next turn, as on a device.
		public void StartActivity (Intent intent)
		{
			// An implicit intent goes to the app's activity declared for its action and data
			// scheme ([IntentFilter]).
			if (intent.Component == null && intent.Action != null)
				intent.Component = App.GetTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t)
					&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action) && f.DataScheme == intent.Data?.Scheme));
			// A web page the app does not take opens in the phone's browser, another app.
			// The system's chooser (share) is another app too.
			if (intent.Component == null && intent.Action == Intent.ActionChooser) {
				OtherApps.Add (intent);
				return;
			}
			if (intent.Component == null && intent.Action == Intent.ActionView && (intent.Data?.Scheme == "http" || intent.Data?.Scheme == "https")) {
				OtherApps.Add (intent);
				return;
			}
			// The phone's dialer takes a number to dial.
			if (intent.Component == null && intent.Action == Intent.ActionDial && intent.Data?.Scheme == "tel") {
				OtherApps.Add (intent);
				return;
			}
			if (intent.Component == null)
				throw new ActivityNotFoundException ("No Activity found to handle " + intent.Action + " " + intent.Data);
			Post (() => Launch (intent));
		}

		// A device's order: the old top pauses, the new one is created, started and resumed, then
		// the old one stops (and, if finishing or NoHistory, is destroyed).
		void Launch (Intent intent)
		{
			var activity = (Activity) Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			activity.Attach (new ContextImpl (this, Resources));
			var previous = Top;
			previous?.PerformPause ();
			activities.Add (activity);
			activity.PerformCreate (null);
			if (!activity.IsFinishing) {
				activity.PerformStart ();
				activity.PerformResume ();
			}
			if (previous != null && activities.Contains (previous)) {
				if (previous.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true)
					previous.Finish ();
				else
					previous.PerformStop ();
			}
		}

		internal void FinishActivity (Activity activity) => Post (() => Remove (activity));

		void Remove (Activity activity)
		{
			int index = activities.IndexOf (activity);
			if (index < 0)
				return;
			bool wasTop = index == activities.Count - 1;
			activities.RemoveAt (index);
			if (wasTop) {
				activity.PerformPause ();
				var next = Top;
				if (next != null && !next.IsFinishing) {
					next.PerformRestart ();
					next.PerformStart ();
					next.PerformResume ();
				}
			}
			activity.PerformStop ();
			activity.PerformDestroy ();
			Dialogs.RemoveAll (d => d.Owner == activity);
		}

		// The Back key: a cancelable dialog is cancelled first, else the top activity hears it.
		public void Back ()
		{
			var dialog = Dialogs.LastOrDefault ();
			if (dialog != null) {
				if (dialog.Cancelable)
					dialog.Cancel ();
				return;
			}
			Top?.OnBackPressed ();
		}
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object, IDialogInterface {
		public Dialog (Context context)
		{
			// A dialog needs the UI thread's looper, as on a device.
			if (Looper.MyLooper () == null)
				throw new Java.Lang.RuntimeException ("Can't create handler inside thread that has not called Looper.prepare()");
			Context = context;
		}

		public Context Context { get; }
		public bool IsShowing { get; private set; }

		// Stand-in only: the activity whose window shows the dialog.
		public Activity Owner {
			get {
				var c = Context;
				while (c is ContextWrapper w && !(c is Activity))
					c = w.BaseContext;
				return c as Activity;
			}
		}

		public bool Cancelable { get; private set; } = true;

		Android.Views.Window window;

		public Android.Views.Window Window => window ??= new Android.Views.Window (Context);

		public void SetCancelable (bool flag) => Cancelable = flag;

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			ActivityThread.Current.Dialogs.Add (this);
		}

		public void Dismiss ()
		{
			bool wasShowing = IsShowing;
			IsShowing = false;
			ActivityThread.Current.Dialogs.Remove (this);
			if (wasShowing) {
				DismissEvent?.Invoke (this, EventArgs.Empty);
				dismissListener?.OnDismiss (this);
			}
		}

		public void Cancel () => Dismiss ();

		IDialogInterfaceOnDismissListener dismissListener;

		public event EventHandler DismissEvent;

		public void SetOnDismissListener (IDialogInterfaceOnDismissListener listener) => dismissListener = listener;

		// Stand-in only: the view the dialog shows under its message (SetView), searched and
		// printed by the host.
		public Android.Views.View ContentView { get; private set; }

		public void SetContentView (Android.Views.View view) => ContentView = view;
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog {
		// DialogInterface.BUTTON_POSITIVE, BUTTON_NEGATIVE, BUTTON_NEUTRAL.
		const int Positive = -1, Negative = -2, Neutral = -3;

		readonly List<(int which, string text, EventHandler<DialogClickEventArgs> handler)> buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)> ();

		protected AlertDialog (Context context)
			: base (context)
		{
		}

		public void SetTitle (string title) => Title = title;

		public void SetMessage (string message) => Message = message;

		// The button's view; its text is the button's.
		public Android.Widget.Button GetButton (int whichButton)
		{
			var button = buttons.FirstOrDefault (b => b.which == whichButton);
			return button.text == null ? null : new Android.Widget.Button (Context) { Text = button.text };
		}

		// Stand-in only: what the dialog shows.
		public string Title { get; private set; }
		public string Message { get; private set; }
		public IEnumerable<string> Buttons => buttons.Select (b => b.text);

		public void SetView (Android.Views.View view) => SetContentView (view);

		// Stand-in only: a click on the button with that text (the host's "dialog TEXT"): the
		// dialog closes and the button's handler runs. Returns false when no button has it.
		public bool Click (string text)
		{
			var button = buttons.FirstOrDefault (b => b.text == text);
			if (button.text == null)
				return false;
			Dismiss ();
			button.handler?.Invoke (this, new DialogClickEventArgs (button.which));
			return true;
		}

		public class Builder : Java.Lang.Object {
			readonly Context context;
			string title, message;
			bool cancelable = true;
			Android.Views.View view;
			IDialogInterfaceOnDismissListener dismissListener;
			readonly List<(int, string, EventHandler<DialogClickEventArgs>)> buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)> ();

			public Builder (Context context)
			{
				this.context = context;
			}

			public Builder (Context context, int themeResId)
				: this (context)
			{
			}

			public Builder SetTitle (string title) { this.title = title; return this; }
			public Builder SetMessage (string message) { this.message = message; return this; }
			public Builder SetCancelable (bool cancelable) { this.cancelable = cancelable; return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add ((Positive, text, handler)); return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add ((Negative, text, handler)); return this; }
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add ((Neutral, text, handler)); return this; }
			public Builder SetIcon (Android.Graphics.Drawables.Drawable icon) { return this; }
			public Builder SetView (Android.Views.View view) { this.view = view; return this; }
			public Builder SetOnDismissListener (IDialogInterfaceOnDismissListener listener) { dismissListener = listener; return this; }

			public AlertDialog Create ()
			{
				var dialog = new AlertDialog (context) { Title = title, Message = message };
				dialog.SetCancelable (cancelable);
				dialog.buttons.AddRange (buttons);
				if (view != null)
					dialog.SetView (view);
				if (dismissListener != null)
					dialog.SetOnDismissListener (dismissListener);
				return dialog;
			}

			public AlertDialog Show ()
			{
				var dialog = Create ();
				dialog.Show ();
				return dialog;
			}
		}
	}
}
