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

		public void PutAll (Bundle bundle)
		{
			foreach (var pair in bundle.values)
				values [pair.Key] = pair.Value;
		}

		// The value as an object (a string becomes a java.lang.String), or null.
		public Java.Lang.Object Get (string key)
		{
			if (!values.TryGetValue (key, out var v))
				return null;
			return v as Java.Lang.Object ?? (v is string s ? (Java.Lang.Object) s : null);
		}

		public void PutInt (string key, int value) => values [key] = value;
		public int GetInt (string key) => GetInt (key, 0);
		public int GetInt (string key, int defaultValue) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;

		public void PutLong (string key, long value) => values [key] = value;
		public long GetLong (string key) => GetLong (key, 0);
		public long GetLong (string key, long defaultValue) => values.TryGetValue (key, out var v) && v is long l ? l : defaultValue;

		public void PutString (string key, string value) => values [key] = value;
		public string GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
		public string GetString (string key, string defaultValue) => values.TryGetValue (key, out var v) && v is string t ? t : defaultValue;

		public void PutDouble (string key, double value) => values [key] = value;
		public double GetDouble (string key) => GetDouble (key, 0);
		public double GetDouble (string key, double defaultValue) => values.TryGetValue (key, out var v) && v is double d ? d : defaultValue;

		public void PutBoolean (string key, bool value) => values [key] = value;
		public bool GetBoolean (string key) => GetBoolean (key, false);
		public bool GetBoolean (string key, bool defaultValue) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;

		public void PutByteArray (string key, byte [] value) => values [key] = value;
		public byte [] GetByteArray (string key) => values.TryGetValue (key, out var v) ? v as byte [] : null;

		public void PutStringArray (string key, string [] value) => values [key] = value;
		public string [] GetStringArray (string key) => values.TryGetValue (key, out var v) ? v as string [] : null;

		public void PutStringArrayList (string key, System.Collections.Generic.IList<string> value) => values [key] = value;
		public System.Collections.Generic.IList<string> GetStringArrayList (string key) => values.TryGetValue (key, out var v) ? v as System.Collections.Generic.IList<string> : null;

	}

	public enum BuildVersionCodes {
		Lollipop = 21,
		N = 24,
		O = 26,
		P = 28,
	}

	public static class Build {
		// The stand-in answers as an emulator.
		public static string Manufacturer => "Google";
		public static string Model => "Android SDK built for x86";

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

		// A handler of the calling thread's looper (the UI thread's).
		public Handler ()
			: this (Looper.MyLooper () ?? throw new Java.Lang.RuntimeException ("Can't create handler inside thread that has not called Looper.prepare()"))
		{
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

		readonly Action<Message> handler;

		// A handler of the calling thread's looper whose messages go to the action.
		public Handler (Action<Message> handler)
			: this ()
		{
			this.handler = handler;
		}

		public virtual void HandleMessage (Message msg) => handler?.Invoke (msg);

		// The message is handled on the handler's looper thread, in order.
		public bool SendMessage (Message msg) => Post (() => HandleMessage (msg));
	}

	[Register ("android/os/IBinder", DoNotGenerateAcw = true)]
	public interface IBinder : IJavaObject {
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder {
		public Binder ()
		{
		}
	}
}
