/*
 * Shows one invoice's detail list. The adapter loads the invoice from the two intent extras, and
 * the list gets the adapter only once the data has arrived; a failed load closes the screen. The
 * static BackWithoutPin, set by a screen that opens over this one, lets a single resume pass
 * without the PIN screen, and every resume resets it.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid
{
    /// <summary>
    /// One invoice's details ("TrxnId", "TrxnType"), fetched by InvoiceDetailAdapter (InvoiceInfo).
    /// Like DitailScreenActivity, it asks for the PIN when it comes back to the foreground unless
    /// BackWithoutPin says the return is in-app, and Back leaves to the screen below without it.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class InvoiceDitailActivity : AppCompatActivity
    {
        public static bool BackWithoutPin = false;

        protected override void AttachBaseContext(Context @base)
        {
            // The saved language is applied to the base context, so this screen's resources load
            // in that language.
            string lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Activity_Invoice_Detail);

            FindViewById<ImageButton>(Resource.Id.btn_back).Click += (s, e) => OnBackPressed();
            var list = FindViewById<ListView>(Resource.Id.invoice_detail_list);
            var adapter = new InvoiceDetailAdapter(this);
            // The list stays empty until the adapter reports that its data is loaded.
            adapter.DitailEvent += () => list.Adapter = adapter;
            // A failed load leaves through OnBackPressed, which also spares the screen below a PIN
            // prompt.
            adapter.UnSuccessDitailEvent += message => OnBackPressed();
            // Either extra may be null when the intent lacks it; LoadData receives it as it is.
            adapter.LoadData(Intent?.GetStringExtra("TrxnId"), Intent?.GetStringExtra("TrxnType"));
        }

        protected override void OnStop()
        {
            // Leaving the foreground renews the PIN expiration.
            UserSettings.RenewPinExpiration();
            base.OnStop();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // A return from an in-app screen skips the PIN; any other resume records this screen
            // and opens the PIN screen.
            if (!BackWithoutPin)
            {
                SetPinNavigation();
                Intent pinActivationIntent = new Intent(this, typeof(S_PinActivationActivity));
                // ClearTop brings back an existing PIN screen instead of stacking a new one.
                pinActivationIntent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(pinActivationIntent);
            }
            // Reset on every resume, so a later return from outside the app asks for the PIN
            // again.
            BackWithoutPin = false;
        }

        private void SetPinNavigation()
        {
            var navigationBundle = new Bundle();
            // The record names this activity and carries both invoice extras.
            navigationBundle.PutString("TrxnId", Intent?.GetStringExtra("TrxnId"));
            navigationBundle.PutString("TrxnType", Intent?.GetStringExtra("TrxnType"));
            PinNavigationManager.Instance.SetNavigation(new NavigationData
            {
                BundleForNavigation = navigationBundle,
                ActivityType = typeof(InvoiceDitailActivity),
                IsActivity = true
            });
        }

        public override void OnBackPressed()
        {
            // ProgramMainActivity reads this flag on its next resume and skips the PIN prompt
            // there.
            ProgramMainActivity.BackWithoutPin = true;
            Finish();
        }
    }
}
