// Stand-in for Mono.Android: broadcast receivers and their delivery. A broadcast reaches, on the
// UI thread's next turn: the receiver class an explicit intent names; else the app's receivers
// declared for its action ([BroadcastReceiver] with [IntentFilter]) and those registered at run
// time (Context.RegisterReceiver), highest priority first. Each receiver hears it in OnReceive
// with the application's context.
// A broadcast sent by an app that is no longer the running one reaches nobody.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content {

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute {
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
		public string Name { get; set; }
		public string Label { get; set; }
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object {
		public abstract void OnReceive (Context context, Intent intent);

		// Set while it hears an ordered broadcast.
		public bool IsOrderedBroadcast { get; internal set; }
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object {
		readonly List<string> actions = new List<string> ();

		public IntentFilter ()
		{
		}

		public IntentFilter (string action)
		{
			actions.Add (action);
		}

		public int Priority { get; set; }

		public bool HasAction (string action) => actions.Contains (action);
	}

	// The receivers of the running app, and the delivery of its broadcasts.
	static class Broadcasts {
		static readonly List<(ActivityThread thread, BroadcastReceiver receiver, IntentFilter filter)> registered = new List<(ActivityThread, BroadcastReceiver, IntentFilter)> ();

		internal static void Register (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (registered)
				registered.Add ((ActivityThread.Current, receiver, filter));
		}

		internal static void Unregister (BroadcastReceiver receiver)
		{
			lock (registered) {
				if (registered.RemoveAll (r => r.receiver == receiver) == 0)
					throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
			}
		}

		internal static void Send (ActivityThread thread, Intent intent, bool ordered)
		{
			if (thread != ActivityThread.Current || Looper.MainLooper == null)
				return;
			Looper.MainLooper.Queue.Enqueue (() => Deliver (thread, intent, ordered), 0);
		}

		static void Deliver (ActivityThread thread, Intent intent, bool ordered)
		{
			var receivers = new List<(int priority, BroadcastReceiver receiver)> ();
			if (intent.Component != null) {
				if (typeof (BroadcastReceiver).IsAssignableFrom (intent.Component))
					receivers.Add ((0, (BroadcastReceiver) Activator.CreateInstance (intent.Component, true)));
			} else if (intent.Action != null) {
				foreach (var type in thread.App.GetTypes ().Where (t => typeof (BroadcastReceiver).IsAssignableFrom (t) && !t.IsAbstract && t.GetCustomAttribute<BroadcastReceiverAttribute> () != null)) {
					var filter = type.GetCustomAttributes<IntentFilterAttribute> ().FirstOrDefault (f => f.Actions.Contains (intent.Action));
					if (filter != null)
						receivers.Add ((filter.Priority, (BroadcastReceiver) Activator.CreateInstance (type, true)));
				}
				lock (registered)
					receivers.AddRange (registered.Where (r => r.thread == thread && r.filter.HasAction (intent.Action)).Select (r => (r.filter.Priority, r.receiver)));
			}
			foreach (var (priority, receiver) in receivers.OrderByDescending (r => r.priority)) {
				receiver.IsOrderedBroadcast = ordered;
				receiver.OnReceive (thread.Application, intent);
			}
		}
	}
}
