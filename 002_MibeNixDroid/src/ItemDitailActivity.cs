/*
 * Shows the details of one operation or of one coupon in a RecyclerView. When the intent carries a
 * CouponItem, that JSON is deserialized and CouponDetailAdapter loads the coupon's details;
 * otherwise RecyclerItemAdapter loads the operation from TrxnId and TrxnType. In both cases the
 * list gets its adapter only after the data arrives, and a failure shows a toast while the screen
 * stays open. The static BackWithoutPin lets one resume pass without the PIN screen, and every
 * resume resets it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using Newtonsoft.Json;

namespace MibeNix.Droid
{
    /// <summary>
    /// One operation's details ("TrxnId", "TrxnType"), from TransactionInfo by RecyclerItemAdapter;
    /// for a coupon ("CouponItem") the coupon's own details, by CouponDetailAdapter.
    /// Like DitailScreenActivity, it asks for the PIN when it comes back to the foreground unless
    /// BackWithoutPin says the return is in-app, and Back leaves to the screen below without it.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ItemDitailActivity : AppCompatActivity
    {
        public static bool BackWithoutPin = false;

        /// <summary>
        /// The list that gets whichever adapter finished loading.
        /// </summary>
        private RecyclerView recItemDitails;

        protected override void AttachBaseContext(Context @base)
        {
            string lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            // The saved language is applied to the base context, so this screen's resources load
            // in that language.
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Activity_Detail);

            FindViewById<ImageButton>(Resource.Id.btn_back).Click += (s, e) => OnBackPressed();
            recItemDitails = FindViewById<RecyclerView>(Resource.Id.recItemDitails);
            recItemDitails.SetLayoutManager(new LinearLayoutManager(this));

            string id = Intent?.GetStringExtra("TrxnId");
            // The type defaults to an empty string, while the id is passed on even when it is
            // null.
            string type = Intent?.GetStringExtra("TrxnType") ?? "";
            string coupon = Intent?.GetStringExtra("CouponItem");
            // An empty or missing CouponItem means an ordinary operation.
            if (!string.IsNullOrEmpty(coupon))
            {
                var couponAdapter = new CouponDetailAdapter(this);
                couponAdapter.DitailEvent += () => recItemDitails.SetAdapter(couponAdapter);
                couponAdapter.UnSuccessDitailEvent += message => Toast.MakeText(this, message, ToastLength.Long).Show();
                // The coupon JSON is deserialized into a CouponHistoryItem and handed to the
                // adapter with the id and type.
                couponAdapter.LoadData(id, type, JsonConvert.DeserializeObject<CouponHistoryItem>(coupon));
                // Returns so that only the coupon adapter is created for a coupon.
                return;
            }
            var adapter = new RecyclerItemAdapter(this);
            adapter.DitailEvent += () => recItemDitails.SetAdapter(adapter);
            // On failure the message is shown as a toast and the screen stays open.
            adapter.UnSuccessDitailEvent += message => Toast.MakeText(this, message, ToastLength.Long).Show();
            adapter.LoadData(id, type);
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
            // The record names this activity and carries the two operation extras.
            navigationBundle.PutString("TrxnId", Intent?.GetStringExtra("TrxnId"));
            navigationBundle.PutString("TrxnType", Intent?.GetStringExtra("TrxnType"));
            PinNavigationManager.Instance.SetNavigation(new NavigationData
            {
                BundleForNavigation = navigationBundle,
                ActivityType = typeof(ItemDitailActivity),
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
