/*
 * Shows a screen of three buttons. Back goes through the activity's own back handling, and send
 * and receive open FrgTam and FrgTur through ChangeFragment. On every resume the screen registers
 * itself with PinNavigationManager.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using Plugin.GoogleAnalytics;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Money nearby over BLE: send it to a wallet nearby (S_FragmentTam) or receive it
    /// (S_FragmentTur).
    /// </summary>
    public class S_FragmentAirDramChoice : Android.Support.V4.App.Fragment
    {
        public override void OnResume()
        {
            base.OnResume();
            try
            {
                // Any exception from the registration is swallowed, so resuming never fails on it.
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgAirDramChoice, IsActivity = false });
            }
            catch (Exception)
            {
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.S_FragmentAirDramChoice, container, false);
            view.FindViewById<ImageButton>(Resource.Id.airdram_back).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();
            view.FindViewById<Button>(Resource.Id.airdram_send).Click += (s, e) => ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgTam.Value);
            view.FindViewById<Button>(Resource.Id.airdram_receive).Click += (s, e) => ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgTur.Value);
            // Hides the activity's loading indicator once the view is built.
            ProgramMainActivity.Instance.HideLoading();
            // Reports a screen view named after the class to Google Analytics.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }
    }
}
