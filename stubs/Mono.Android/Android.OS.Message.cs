// Stand-in for Mono.Android: Android.OS.Message, what a Handler hands to its thread.
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object {
		public Message ()
		{
		}

		public static Message Obtain () => new Message ();

		public int What { get; set; }
		public Java.Lang.Object Obj { get; set; }
	}
}
