// Stand-in for Mono.Android: the Android.Nfc types the app uses. The device has no NFC hardware:
// its NfcManager has no default adapter.
using Android.Runtime;

namespace Android.Nfc {

	[Register ("android/nfc/NfcManager", DoNotGenerateAcw = true)]
	public sealed class NfcManager : Java.Lang.Object {
		internal NfcManager ()
		{
		}

		public NfcAdapter DefaultAdapter => null;
	}

	[Register ("android/nfc/NfcAdapter", DoNotGenerateAcw = true)]
	public sealed class NfcAdapter : Java.Lang.Object {
		NfcAdapter ()
		{
		}

		public bool IsEnabled => false;
	}
}
