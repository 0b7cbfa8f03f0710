using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using Plugin.GoogleAnalytics;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Verification status screen, opened from FragmentPersonalNav when the identity check was
    /// declined (status 3). It shows the cause the server gave ("cause" argument) and lets the
    /// user start the verification again with the document type choice.
    /// </summary>
    public class FragmentVerificationStatus : Android.Support.V4.App.Fragment, IOnBackPressedSpecificFragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.FragmentVerificationStatus, container, false);
            ProgramMainActivity.listener = this;

            TextView cause = view.FindViewById<TextView>(Resource.Id.txtVerificationCause);
            cause.Text = Arguments?.GetString("cause");

            ImageButton backButton = view.FindViewById<ImageButton>(Resource.Id.backButton);
            backButton.Click += (s, e) =>
            {
                OnBackPressedOnFragment();
            };

            Button again = view.FindViewById<Button>(Resource.Id.StartVerificationAgain);
            again.Click += (s, e) =>
            {
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentChoosePassType.Value, null, false, false);
            };

            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        public void OnBackPressedOnFragment()
        {
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentPersonalNav.Value, null, false, false);
        }
    }
}
