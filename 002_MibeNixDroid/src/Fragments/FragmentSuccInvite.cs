/*
 * Shows a success screen and, about three seconds after it resumes, switches the app back to the
 * main fragment. OnResume replaces any earlier one-second timer, resets the tick counter and
 * points PIN navigation at the main fragment. Timer_Elapsed counts ticks and makes the switch on
 * the UI thread, and OnStop halts the timer.
 */
using System;
using System.Timers;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Plugin.GoogleAnalytics;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Fragments.Utils;

namespace MibeNix.Droid.Fragments
{
    public class FragmentSuccInvite : Fragment
    {
        int count = 1;
        System.Timers.Timer timer;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.activity_succ3, container, false);
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The old timer is stopped and disposed first, so repeated resumes never leave two
            // timers firing.
            timer?.Stop();
            timer?.Dispose();
            count = 1;
            timer = new System.Timers.Timer();
            timer.Interval = 1000;
            timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
            timer?.Start();
            SetPinNavigation();
        }

        private void SetPinNavigation()
        {
            try
            {
                ProgramMainActivity.Instance.IsBusy = false;
                ProgramMainActivity.IsBackWork = false;
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgMain, IsActivity = false });
            }
            catch (Exception)
            {
            }
        }

        public override void OnStop()
        {
            base.OnStop();
            timer?.Stop();
        }
        void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Ticks one and two raise count from 1 to 3, and the third tick resets it and
            // navigates, about three seconds after resume. The timer keeps running afterwards
            // until OnStop.
            if (count < 3)
            {
                count++;
                return;
            }

            count = 1;

            // Elapsed fires on a thread-pool thread, so the fragment change is posted to the UI
            // thread.
            Activity.RunOnUiThread(() =>
            {
                try
                {
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false);
                }
                catch (Exception)
                {
                }

            });
        }
    }
}
