// Stand-in for the Android Support library (Xamarin.Android.Support.Compat): the fingerprint
// reader (FingerprintManagerCompat) and its cancellation signal. This device has no fingerprint
// reader: it reports no hardware and no enrolled fingerprint, and an authentication ends at once
// with the "hardware unavailable" error, as the compat library answers on such a device.
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.OS {

	[Register ("android/support/v4/os/CancellationSignal", DoNotGenerateAcw = true)]
	public sealed class CancellationSignal : Java.Lang.Object {
		public bool IsCanceled { get; private set; }

		public void Cancel () => IsCanceled = true;
	}
}

namespace Android.Support.V4.Hardware.Fingerprint {

	[Register ("android/support/v4/hardware/fingerprint/FingerprintManagerCompat", DoNotGenerateAcw = true)]
	public sealed class FingerprintManagerCompat : Java.Lang.Object {
		public const int FingerprintErrorHwUnavailable = 1;

		FingerprintManagerCompat ()
		{
		}

		public static FingerprintManagerCompat From (Context context) => new FingerprintManagerCompat ();

		public bool IsHardwareDetected => false;

		public bool HasEnrolledFingerprints => false;

		public void Authenticate (CryptoObject crypto, int flags, Android.Support.V4.OS.CancellationSignal cancel, AuthenticationCallback callback, Handler handler)
		{
			callback.OnAuthenticationError (FingerprintErrorHwUnavailable, new Java.Lang.String ("Fingerprint hardware not available."));
		}

		[Register ("android/support/v4/hardware/fingerprint/FingerprintManagerCompat$CryptoObject", DoNotGenerateAcw = true)]
		public class CryptoObject : Java.Lang.Object {
		}

		[Register ("android/support/v4/hardware/fingerprint/FingerprintManagerCompat$AuthenticationResult", DoNotGenerateAcw = true)]
		public sealed class AuthenticationResult : Java.Lang.Object {
			public CryptoObject CryptoObject { get; internal set; }
		}

		[Register ("android/support/v4/hardware/fingerprint/FingerprintManagerCompat$AuthenticationCallback", DoNotGenerateAcw = true)]
		public abstract class AuthenticationCallback : Java.Lang.Object {
			public virtual void OnAuthenticationError (int errMsgId, Java.Lang.ICharSequence errString) { }
			public virtual void OnAuthenticationFailed () { }
			public virtual void OnAuthenticationSucceeded (AuthenticationResult result) { }
		}
	}
}
