// Stand-in for Mono.Android/Java.Interop: the Android.Content types that binding code and the app
// use. A Context answers from the running app's ActivityThread (Android.App): its resources,
// package, data folder and preferences.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract Resources Resources { get; }
		public abstract Context ApplicationContext { get; }
		public abstract string PackageName { get; }
		public abstract PackageManager PackageManager { get; }
		public abstract AssetManager Assets { get; }
		public abstract Java.IO.File FilesDir { get; }

		public abstract ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode);
		public abstract Context CreateConfigurationContext (Configuration overrideConfiguration);
		public abstract void StartActivity (Intent intent);

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));

		public const string NotificationService = "notification";
		public const string SensorService = "sensor";
		public const string LocationService = "location";
		public const string NfcService = "nfc";
		public const string InputMethodService = "input_method";
		public const string ConnectivityService = "connectivity";
		public const string KeyguardService = "keyguard";
		public const string LayoutInflaterService = "layout_inflater";

		// The app's content resolver (one for the running app).
		public ContentResolver ContentResolver => Android.App.ActivityThread.Current.ContentResolver;

		// The running app's system service of that name (a NotificationManager for
		// NotificationService); null for one this device doesn't have.
		public Java.Lang.Object GetSystemService (string name) => Android.App.ActivityThread.Current.GetSystemService (name);

		public ComponentName StartService (Intent service) => Android.App.ActivityThread.Current.StartService (service);
		public bool StopService (Intent service) => Android.App.ActivityThread.Current.StopService (service.Component);

		// Stand-in: the broadcast is recorded (ActivityThread.Broadcasts) and delivered to its receivers (Android.Content.BroadcastReceiver.cs).
		public void SendBroadcast (Intent intent) => Android.App.ActivityThread.Current.SendBroadcast (intent);
		/// <summary>
		/// receiverPermission is ignored here, while a device delivers only to receivers that hold
		/// that permission.
		/// </summary>
		public void SendOrderedBroadcast (Intent intent, string receiverPermission) => Android.App.ActivityThread.Current.SendBroadcast (intent, true);

		public Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			Broadcasts.Register (receiver, filter);
			// This stub always returns null, whereas a device returns the latest sticky broadcast
			// that matches the filter, if there is one.
			return null;
		}

		public void UnregisterReceiver (BroadcastReceiver receiver) => Broadcasts.Unregister (receiver);

		public string GetString (int resId) => Resources.GetString (resId);
		public string GetText (int resId) => Resources.GetText (resId);
		public Android.Graphics.Drawables.Drawable GetDrawable (int id) => Resources.GetDrawable (id);
	}

	// Delegates every call to its base context; an activity gets its base from the host through
	// AttachBaseContext. Before that, a call has no context to go to and throws, as on a device.
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context {
		Context mBase;

		public ContextWrapper (Context @base)
		{
			mBase = @base;
		}

		public Context BaseContext => mBase;

		Context Base => mBase ?? throw new Java.Lang.NullPointerException ("Attempt to invoke a method of the base context on a null object reference");

		protected virtual void AttachBaseContext (Context @base)
		{
			if (mBase != null)
				throw new Java.Lang.IllegalStateException ("Base context already set");
			mBase = @base;
		}

		internal void Attach (Context @base) => AttachBaseContext (@base);

		public override Resources Resources => Base.Resources;
		public override Context ApplicationContext => Base.ApplicationContext;
		public override string PackageName => Base.PackageName;
		public override PackageManager PackageManager => Base.PackageManager;
		public override AssetManager Assets => Base.Assets;
		public override Java.IO.File FilesDir => Base.FilesDir;
		public override ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => Base.GetSharedPreferences (name, mode);
		public override Context CreateConfigurationContext (Configuration overrideConfiguration) => Base.CreateConfigurationContext (overrideConfiguration);
		public override void StartActivity (Intent intent) => Base.StartActivity (intent);
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		readonly Bundle extras = new Bundle ();

		public Intent ()
		{
		}

		/// <summary>
		/// packageContext is ignored here and only the class is kept, while a device takes the
		/// package name from it.
		/// </summary>
		public Intent (Context packageContext, Type type)
		{
			Component = type;
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }

		// Stand-in only: the activity class an explicit intent names (a ComponentName on a device).
		public Type Component { get; set; }

		public Bundle Extras => extras;

		public ActivityFlags Flags { get; set; }

		public Intent SetData (Android.Net.Uri data) { Data = data; return this; }

		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }

		public Intent SetAction (string action) { Action = action; return this; }

		// Adds every extra of the bundle (a null bundle throws, as on a device).
		public Intent PutExtras (Bundle extras)
		{
			if (extras == null)
				throw new Java.Lang.NullPointerException ("Attempt to read from a null Bundle");
			this.extras.PutAll (extras);
			return this;
		}

		// The activity that handles the intent: the named activity class of an explicit intent.
		public ComponentName ResolveActivity (PackageManager pm) => Component == null ? null : new ComponentName (Android.App.ActivityThread.Current.PackageName, Component.FullName);

		public string Type { get; private set; }

		public Intent SetType (string type) { Type = type; return this; }

		// Stand-in only: the intent a chooser offers.
		public Intent Target { get; private set; }

		// The system's app chooser for target.
		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser) { Target = target };
			chooser.PutExtra (ExtraTitle, title);
			return chooser;
		}

		public Intent PutExtra (string name, int value) { extras.PutInt (name, value); return this; }
		public Intent PutExtra (string name, bool value) { extras.PutBoolean (name, value); return this; }
		public Intent PutExtra (string name, string value) { extras.PutString (name, value); return this; }
		public Intent PutExtra (string name, long value) { extras.PutLong (name, value); return this; }
		public Intent PutExtra (string name, string [] value) { extras.PutStringArray (name, value); return this; }

		// The package, and the class in it, that an intent for another app names.
		public string Package { get; private set; }
		public string ClassName { get; private set; }

		public Intent SetPackage (string packageName) { Package = packageName; return this; }

		public Intent SetClassName (string packageName, string className)
		{
			Package = packageName;
			ClassName = className;
			return this;
		}

		public string GetStringExtra (string name) => extras.GetString (name);

		public int GetIntExtra (string name, int defaultValue) => extras.GetInt (name, defaultValue);
		public bool GetBooleanExtra (string name, bool defaultValue) => extras.GetBoolean (name, defaultValue);	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object {
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; }
		public string ClassName { get; }
	}

	[Flags]
	public enum ActivityFlags {
		ClearTask = 0x8000,
		ClearTop = 0x4000000,
		NewTask = 0x10000000,
		SingleTop = 0x20000000,
		NoHistory = 0x40000000,
	}

	public class DialogClickEventArgs : EventArgs {
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public class ActivityNotFoundException : Java.Lang.RuntimeException {
		public ActivityNotFoundException (string message)
			: base (message)
		{
		}
	}

	public enum FileCreationMode {
		Private = 0,
	}

	[Register ("android/content/SharedPreferences")]
	public interface ISharedPreferences : IJavaObject {
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	[Register ("android/content/SharedPreferences$Editor")]
	public interface ISharedPreferencesEditor : IJavaObject {
		ISharedPreferencesEditor PutString (string key, string value);
		bool Commit ();
	}

	// Stand-in only: preferences kept as on a device, in <data>/shared_prefs/<name>.xml
	// (<map><string name="key">value</string></map>).
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences {
		readonly string path;
		readonly object gate = new object ();
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		readonly Android.App.ActivityThread owner;

		internal SharedPreferences (Android.App.ActivityThread owner, string path)
		{
			this.owner = owner;
			this.path = path;
			if (File.Exists (path))
				foreach (var e in XDocument.Load (path).Root.Elements ("string"))
					values [(string) e.Attribute ("name")] = e.Value;
		}

		public string GetString (string key, string defValue)
		{
			lock (gate)
				return values.TryGetValue (key, out var v) ? v : defValue;
		}

		public ISharedPreferencesEditor Edit () => new Editor (this);

		void Write (Dictionary<string, string> puts)
		{
			lock (gate) {
				foreach (var p in puts)
					values [p.Key] = p.Value;
				// Once the app has exited, a commit changes only the values in memory and writes
				// no file.
				if (owner.Exited)
					return;
				Directory.CreateDirectory (Path.GetDirectoryName (path));
				new XDocument (new XElement ("map", values.Select (v => new XElement ("string", new XAttribute ("name", v.Key), v.Value)))).Save (path);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor {
			readonly SharedPreferences owner;
			readonly Dictionary<string, string> puts = new Dictionary<string, string> ();

			internal Editor (SharedPreferences owner)
			{
				this.owner = owner;
			}

			public ISharedPreferencesEditor PutString (string key, string value) { puts [key] = value; return this; }
			/// <summary>
			/// This stub always reports success, while a device's Commit returns false when the
			/// write fails; here a failed save throws from XDocument.Save instead.
			/// </summary>
			public bool Commit () { owner.Write (puts); return true; }
		}
	}
}
