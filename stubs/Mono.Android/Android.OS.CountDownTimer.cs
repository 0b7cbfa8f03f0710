// Stand-in for Mono.Android: Android.OS.CountDownTimer. It counts down on the UI thread's looper,
// as on a device: OnTick every interval until the time is up, then OnFinish; Cancel stops it.
using System;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/CountDownTimer", DoNotGenerateAcw = true)]
	public abstract class CountDownTimer : Java.Lang.Object {
		readonly long millisInFuture;
		readonly long countDownInterval;
		long stopAt;
		int run;

		protected CountDownTimer (long millisInFuture, long countDownInterval)
		{
			this.millisInFuture = millisInFuture;
			this.countDownInterval = countDownInterval;
		}

		public abstract void OnTick (long millisUntilFinished);

		public abstract void OnFinish ();

		public CountDownTimer Start ()
		{
			lock (this) {
				run++;
				if (millisInFuture <= 0) {
					Post (run, OnFinish, 0);
					return this;
				}
				stopAt = Environment.TickCount64 + millisInFuture;
				Post (run, Step, 0);
			}
			return this;
		}

		public void Cancel ()
		{
			lock (this)
				run++;
		}

		void Step ()
		{
			long left = stopAt - Environment.TickCount64;
			if (left <= 0) {
				OnFinish ();
				return;
			}
			int current;
			lock (this)
				current = run;
			OnTick (left);
			Post (current, Step, Math.Min (left, Math.Max (1, countDownInterval)));
		}

		void Post (int forRun, Action action, long delay)
		{
			Looper.MainLooper.Queue.Enqueue (() => {
				lock (this)
					if (forRun != run)
						return;
				action ();
			}, delay);
		}
	}
}
