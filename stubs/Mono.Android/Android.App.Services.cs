// Stand-in for Mono.Android: the Android.App service and notification types the app uses. A
// started service is made on the UI thread's next turn (OnCreate once, then OnStartCommand for
// each start) and runs until it is stopped or its app's process ends (ActivityThread.Exit; work
// it left running, such as a timer, then writes no files). A posted notification is recorded in
// the notification shade of the running app (ActivityThread.Notifications), where a later one with
// the same id replaces it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ServiceAttribute : Attribute {
		public string Name { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute {
		public IntentFilterAttribute (string [] actions)
		{
			Actions = actions;
		}

		public string [] Actions { get; }
		public int Priority { get; set; }
		public string [] Categories { get; set; }
		public string DataScheme { get; set; }
	}

	public enum StartCommandResult {
		StickyCompatibility = 0,
		Sticky = 1,
		NotSticky = 2,
		RedeliverIntent = 3,
	}

	[Flags]
	public enum StartCommandFlags {
		Redelivery = 1,
		Retry = 2,
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : ContextWrapper {
		protected Service ()
			: base (null)
		{
		}

		// Stand-in only: the notification StartForeground showed, while the service runs.
		public Notification ForegroundNotification { get; private set; }

		public virtual void OnCreate () { }

		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

		public abstract IBinder OnBind (Intent intent);

		public virtual void OnTaskRemoved (Intent rootIntent) { }

		public virtual void OnDestroy () { }

		public void StartForeground (int id, Notification notification) => ForegroundNotification = notification;
	}

	public enum NotificationImportance {
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4,
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public class NotificationChannel : Java.Lang.Object {
		public NotificationChannel (string id, Java.Lang.ICharSequence name, NotificationImportance importance)
			: this (id, name?.ToString (), importance)
		{
		}

		public NotificationChannel (string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
			Importance = importance;
		}

		public string Id { get; }
		public string Name { get; }
		public NotificationImportance Importance { get; }
	}

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object {
		// Stand-in only: what the notification shows, and the intent a tap sends.
		public string ChannelId { get; internal set; }
		public string ContentTitle { get; internal set; }
		public string ContentText { get; internal set; }
		public string Ticker { get; internal set; }
		public bool AutoCancel { get; internal set; }
		public PendingIntent ContentIntent { get; internal set; }
	}

	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public class NotificationManager : Java.Lang.Object {
		readonly ActivityThread thread;
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();

		internal NotificationManager (ActivityThread thread)
		{
			this.thread = thread;
		}

		// Creating a channel again with the same id keeps the first one, as on a device.
		public void CreateNotificationChannel (NotificationChannel channel)
		{
			lock (channels)
				channels.TryAdd (channel.Id, channel);
		}

		public void Notify (int id, Notification notification)
		{
			lock (thread.Notifications) {
				thread.Notifications.RemoveAll (n => n.Key == id);
				thread.Notifications.Add (new KeyValuePair<int, Notification> (id, notification));
			}
			Looper.MainLooper?.Queue.Signal.Set ();
		}

		public void Cancel (int id)
		{
			lock (thread.Notifications)
				thread.Notifications.RemoveAll (n => n.Key == id);
		}
	}

	[Flags]
	public enum PendingIntentFlags {
		OneShot = 0x40000000,
		NoCreate = 0x20000000,
		CancelCurrent = 0x10000000,
		UpdateCurrent = 0x08000000,
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object {
		PendingIntent (Intent intent, PendingIntentFlags flags)
		{
			Intent = intent;
			Flags = flags;
		}

		// Stand-in only: the intent it starts, and its flags.
		public Intent Intent { get; }
		public PendingIntentFlags Flags { get; }

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (intent, flags);

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, int flags) => new PendingIntent (intent, (PendingIntentFlags) flags);

		// Starts the intent's activity, as a tap on the notification does.
		public void Send () => ActivityThread.Current.StartActivity (Intent);
	}
}
