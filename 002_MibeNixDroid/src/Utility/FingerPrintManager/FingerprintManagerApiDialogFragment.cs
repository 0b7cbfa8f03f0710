/*
 * NewInstance hands in the fingerprint manager, and Init decides whether the reader listens. Each
 * OnResume starts a new Authenticate call with a fresh CancellationSignal, and OnPause cancels it,
 * so the reader listens only while the dialog is in the foreground. The nested callback shares the
 * fragment's state: it writes failures and errors into txtFingerStatus.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V4.Hardware.Fingerprint;
using Android.Support.V4.OS;
using Android.Views;
using Android.Widget;

namespace MibeNix.Droid.Utility.FingerPrintManager
{
    /// <summary>
    /// The PIN screen's fingerprint dialog: while it shows, the fingerprint reader listens; a
    /// recognised finger closes it and raises OnSuccess, Cancel closes it.
    /// </summary>
    public class FingerprintManagerApiDialogFragment : DialogFragment
    {
        private FingerprintManagerCompat fingerprintManager;
        private CancellationSignal cancellationSignal;
        private bool scanOnShow;
        private TextView txtFingerStatus;

        public event Action OnSuccess;

        public static FingerprintManagerApiDialogFragment NewInstance(FingerprintManagerCompat fingerprintManager)
        {
            // fingerprintManager is set only here, so NewInstance is the way to make a usable
            // dialog.
            return new FingerprintManagerApiDialogFragment { fingerprintManager = fingerprintManager };
        }

        /// <summary>
        /// Whether the reader starts listening as soon as the dialog shows.
        /// </summary>
        public void Init(bool startScanning = true)
        {
            // Without this call scanOnShow stays false, and the dialog shows without the reader
            // listening.
            scanOnShow = startScanning;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.dialog_scanning_fingerprint, container, false);
            txtFingerStatus = view.FindViewById<TextView>(Resource.Id.txtFingerStatus);
            view.FindViewById<Button>(Resource.Id.btnFingerCancel).Click += (s, e) => Dismiss();
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            if (scanOnShow)
            {
                cancellationSignal = new CancellationSignal();
                // The call passes no crypto object, flags 0 and no handler; only the cancellation
                // signal and the callback tie the scan to this dialog.
                fingerprintManager.Authenticate(null, 0, cancellationSignal, new AuthenticationCallback(this), null);
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            // A cancelled signal can't be reused, so it is dropped here, and the next OnResume
            // makes a new one.
            cancellationSignal?.Cancel();
            cancellationSignal = null;
        }

        private class AuthenticationCallback : FingerprintManagerCompat.AuthenticationCallback
        {
            private readonly FingerprintManagerApiDialogFragment owner;

            public AuthenticationCallback(FingerprintManagerApiDialogFragment owner)
            {
                this.owner = owner;
            }

            public override void OnAuthenticationSucceeded(FingerprintManagerCompat.AuthenticationResult result)
            {
                // The dialog closes before OnSuccess runs, so a handler that opens the next screen
                // doesn't have it left on top.
                owner.Dismiss();
                owner.OnSuccess?.Invoke();
            }

            public override void OnAuthenticationFailed()
            {
                // A finger was read but did not match; the reader keeps listening, so the user can
                // try again.
                owner.txtFingerStatus.Text = owner.GetString(Resource.String.fingerprint_not_recognized);
            }

            public override void OnAuthenticationError(int errMsgId, Java.Lang.ICharSequence errString)
            {
                // Errors, including the cancellation that OnPause causes, only change the status
                // text; the dialog stays open until Cancel or a match.
                owner.txtFingerStatus.Text = errString?.ToString();
            }
        }
    }
}
