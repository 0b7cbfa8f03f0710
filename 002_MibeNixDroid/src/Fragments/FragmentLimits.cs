/*
 * Shows a list of limits loaded by an S_LimitAdapter, with a spinner and backdrop overlay covering
 * the screen while the load runs. OnCreateView inflates the layout, points the main activity's
 * back step at the settings fragment, hides the overlay, shows it through ShowLoading and then has
 * LoadData start the adapter. The adapter's success or failure event redraws the list and calls
 * ShowLoading again, which flips the overlay back off. Each resume records this fragment with
 * PinNavigationManager, and errors in these steps are caught and ignored.
 */
#region

using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using Plugin.GoogleAnalytics;

#endregion

namespace MibeNix.Droid.Fragments
{
    public class FragmentLimits : Fragment
    {
        private View view;
        private S_LimitAdapter limitAdapter;
        private ProgressBar spinner;
        /// <summary>
        /// Records what ShowLoading last did; starting false means the first call shows the
        /// overlay.
        /// </summary>
        private bool loadingIsShown = false;
        private RelativeLayout progress_backfon;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Use this to return your custom view for this Fragment
            view = inflater.Inflate(Resource.Layout.FragmentLimits, container, false);
            ApplyFonts(view);

            try
            {
                // Sets the settings fragment as the back target and flags the menu button as
                // changed on the shared main activity instance; any exception here is swallowed.
                ProgramMainActivity.BackStep = FragmentNamesConstant.FrgSett.Value;
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
            }
            catch (Exception ex)
            {
            }

            // back
            var btnMenu = view.FindViewById<ImageButton>(Resource.Id.btn_back_toolbar);
            btnMenu.Click += delegate {
                Activity?.OnBackPressed();
            };

            // Progress frame
            progress_backfon = view?.FindViewById<RelativeLayout>(Resource.Id.progress_backfon);
            // Both overlay views start hidden so the ShowLoading call below is what makes them
            // visible; if either lookup returned null, ShowLoading throws inside its own catch and
            // nothing changes.
            if (progress_backfon != null)
                progress_backfon.Visibility = Android.Views.ViewStates.Invisible;
            // Progress spinner
            spinner = view?.FindViewById<ProgressBar>(Resource.Id.loadingSpinner);
            if (spinner != null)
                spinner.Visibility = Android.Views.ViewStates.Gone;

            ShowLoading();
            LoadData();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private void LoadData()
        {
            try
            {
                limitAdapter = new S_LimitAdapter(Activity);
                limitAdapter.LoadData();
                var lstItems = view.FindViewById<ListView>(Resource.Id.lstItems);
                // The adapter is attached to the list only when loading succeeds, and this
                // ShowLoading call toggles the overlay off.
                limitAdapter.DitailEvent += delegate () {
                    lstItems.Adapter = limitAdapter;
                    limitAdapter.NotifyDataSetChanged();
                    lstItems.InvalidateViews();
                    ShowLoading();
                };
                // On failure the list is redrawn without the adapter being attached, and the
                // overlay is still toggled off.
                limitAdapter.UnSuccessDitailEvent += delegate (string s) {
                    limitAdapter.NotifyDataSetChanged();
                    lstItems.InvalidateViews();
                    ShowLoading();
                };
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowLoading()
        {
            try
            {
                if (!loadingIsShown)
                {
                    spinner.Visibility = Android.Views.ViewStates.Visible;
                    progress_backfon.Visibility = Android.Views.ViewStates.Visible;
                }
                else
                {
                    spinner.Visibility = Android.Views.ViewStates.Invisible;
                    progress_backfon.Visibility = Android.Views.ViewStates.Invisible;
                }
                // Every call flips the flag, so calls have to pair up: false shows and becomes
                // true, then the next call hides and returns to false.
                this.loadingIsShown = !this.loadingIsShown;
            }
            catch (Exception ex)
            {
            }
        }

        private void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData
                {
                    FragmentName = FragmentNamesConstant.FrgLim,
                    IsActivity = false
                });
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Registering here rather than in OnCreateView re-records this fragment each time it comes
        /// back to the foreground.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            SetPinNavigation();
        }

        private void ApplyFonts(View view)
        {
            // default(float) passes 0 as the size argument.
            FontSetter.Apply(view?.FindViewById<TextView>(Resource.Id.lblTitle), FontFamily.ArialAMUBold, default(float));
        }
    }
}
