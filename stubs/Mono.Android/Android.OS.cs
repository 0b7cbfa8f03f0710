// Stand-in for Mono.Android/Java.Interop: the Android.OS types that binding code and the app use.
// The main looper is the UI thread: one thread, the one the host pumps. Handler.Post/PostDelayed,
// Activity.RunOnUiThread and await continuations (Android.App.SyncContext) all queue their work
// in its MessageQueue; MessageQueue.RunDue runs what is due, in order.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Parcelable")]
	public interface IParcelable : IJavaObject {
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		public bool ContainsKey (string key) => values.ContainsKey (key);

		public void PutInt (string key, int value) => values [key] = value;
		public int GetInt (string key) => GetInt (key, 0);
		public int GetInt (string key, int defaultValue) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;

		public void PutBoolean (string key, bool value) => values [key] = value;
		public bool GetBoolean (string key) => GetBoolean (key, false);
		public bool GetBoolean (string key, bool defaultValue) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;

	}

	public enum BuildVersionCodes {
		N = 24,
		P = 28,
	}

	public static class Build {
		public static class VERSION {
			// The stand-in answers as an Android 9 (API 28) device.
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
		}
	}

	// The queue of the main looper. Stand-in only: the host runs it through RunDue and asks
	// IsIdle; Outstanding counts the operations begun on the UI thread's SynchronizationContext
	// (async void methods) and not yet completed.
	public sealed class MessageQueue {
		readonly object gate = new object ();
		readonly List<(long due, long seq, Action action)> items = new List<(long, long, Action)> ();
		long sequence;
		int outstanding;

		// Set whenever work is queued, so a host waiting for work wakes up.
		public AutoResetEvent Signal { get; } = new AutoResetEvent (false);

		public int Outstanding => Volatile.Read (ref outstanding);

		internal void OperationStarted () => Interlocked.Increment (ref outstanding);

		internal void OperationCompleted ()
		{
			Interlocked.Decrement (ref outstanding);
			Signal.Set ();
		}

		public void Enqueue (Action action, long delayMillis)
		{
			lock (gate)
				items.Add ((Environment.TickCount64 + Math.Max (0, delayMillis), sequence++, action));
			Signal.Set ();
		}

		// The time (Environment.TickCount64) at which the next item is due, or null when the
		// queue is empty.
		public long? NextDue ()
		{
			lock (gate) {
				long? next = null;
				foreach (var item in items)
					if (next == null || item.due < next)
						next = item.due;
				return next;
			}
		}

		// Runs the items that are due, oldest first, including those they queue that are due at
		// once. Returns how many ran. An exception of an item goes to onError (an uncaught
		// exception on the UI thread: a crash on a device).
		public int RunDue (Action<Exception> onError)
		{
			int ran = 0;
			while (true) {
				Action action = null;
				lock (gate) {
					long now = Environment.TickCount64;
					int best = -1;
					for (int i = 0; i < items.Count; i++)
						if (items [i].due <= now && (best < 0 || items [i].due < items [best].due || (items [i].due == items [best].due && items [i].seq < items [best].seq)))
							best = i;
					if (best < 0)
						return ran;
					action = items [best].action;
					items.RemoveAt (best);
				}
				ran++;
				try {
					action ();
				} catch (Exception e) {
					onError?.Invoke (e);
				}
			}
		}
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object {
		Looper (Thread thread)
		{
			Thread = thread;
		}

		public static Looper MainLooper { get; private set; }

		// Stand-in only: the thread of this looper, and its queue.
		public Thread Thread { get; internal set; }
		public MessageQueue Queue { get; } = new MessageQueue ();

		public static Looper MyLooper () => MainLooper != null && MainLooper.Thread == Thread.CurrentThread ? MainLooper : null;

		// Makes the calling thread the main (UI) thread, with a new, empty queue.
		public static void PrepareMainLooper ()
		{
			MainLooper = new Looper (Thread.CurrentThread);
		}

		// Stand-in only: the host pumps the main looper from the thread that calls it.
		public static void SetMainThread (Thread thread)
		{
			MainLooper.Thread = thread;
		}
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object {
		readonly Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper;
		}

		public bool Post (Action action)
		{
			looper.Queue.Enqueue (action, 0);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			looper.Queue.Enqueue (action, delayMillis);
			return true;
		}
	}
}
