// Stand-in for Mono.Android: android.os.ConditionVariable, a gate threads wait at (Block) until it
// is opened.
using System.Threading;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/ConditionVariable", DoNotGenerateAcw = true)]
	public class ConditionVariable : Java.Lang.Object {
		readonly ManualResetEventSlim gate;

		public ConditionVariable () : this (false)
		{
		}

		public ConditionVariable (bool state)
		{
			gate = new ManualResetEventSlim (state);
		}

		public void Open () => gate.Set ();

		public void Close () => gate.Reset ();

		public void Block () => gate.Wait ();

		public bool Block (long timeoutMs) => gate.Wait ((int) timeoutMs);
	}
}
