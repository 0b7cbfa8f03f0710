/*
 * Shows an order confirmation screen with a heading, a centred message and a single button, and
 * returns the user to the main fragment from either that button or the back key. OnCreateView
 * shows the activity's loading indicator and clears the activity's stack. It then fills and sizes
 * the two texts, registers this fragment with the activity and applies the theme colours. It hides
 * the indicator last, so the screen appears only once it is fully set up.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Fragments
{
    public class FragmentOnlineOrderAgreement : Android.Support.V4.App.Fragment, IOnBackPressedSpecificFragment
    {
        /// <summary>
        /// Set in OnCreateView from the hosting activity and null before then, which is why both
        /// navigation paths use the null-conditional call.
        /// </summary>
        ProgramMainActivity activit;
        TextView text, text2;
        /// <summary>
        /// Runs on back presses while this fragment is the registered listener. FragmentLoaded is
        /// reset to FrgMain before switching, so the activity's record of the current screen
        /// matches what is shown.
        /// </summary>
        public void OnBackPressedOnFragment()
        {
            ProgramMainActivity.FragmentLoaded = FragmentNamesConstant.FrgMain;
            activit?.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ProgramMainActivity.Instance.ShowLoading();
            // The stack is cleared before anything else is built, so this screen starts with no
            // earlier fragments behind it.
            ProgramMainActivity.ClearStack();
            View view = inflater.Inflate(Resource.Layout.layout_fragment_onlineorderagreement, container, false);
            var buttonContinue = view?.FindViewById<Button>(Resource.Id.btConnetAm);
            text = view?.FindViewById<TextView>(Resource.Id.mTxtViewMtavor);
            text.Text = GetText(Resource.String.cong);
            text.TextSize = (float)25.0;
            // Storing this fragment in the static listener slot is what routes later back presses
            // to OnBackPressedOnFragment. FragmentLoaded then marks this screen as the current
            // one.
            ProgramMainActivity.listener = this;
            ProgramMainActivity.FragmentLoaded = FragmentNamesConstant.FragmentOnlineOrderAgreement;
            text2 = view?.FindViewById<TextView>(Resource.Id.txtVew);
            text2.Gravity = GravityFlags.Center;
            text2.TextSize = (float)15.0;
            text2.Text = "\n" + GetText(Resource.String.CardRenewOrderText);
            activit = (ProgramMainActivity)Activity;
            // Unlike the back-key path, this handler switches to the main fragment without
            // updating FragmentLoaded.
            buttonContinue.Click += (a, b) =>
            {
                activit?.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
            };
            buttonContinue.Text = GetText(Resource.String.goToindex);
            // Must run after text and text2 are assigned, because LoadColor colours those two
            // fields.
            LoadColor(view);
            ProgramMainActivity.Instance.HideLoading(0);
            return view;
        }

        private void LoadColor(View view)
        {


            // Any failure here, such as a view id absent from the layout, is swallowed. The views
            // not yet coloured keep their layout defaults.
            try
            {
                RelativeLayout layout = view?.FindViewById<RelativeLayout>(Resource.Id.layoutRoot);
                CardView cardView = view?.FindViewById<CardView>(Resource.Id.cardFragmentCameraView);

                layout.SetBackgroundResource(AppColorMode.background_drawable);
                cardView.SetCardBackgroundColor((int)new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.camera_cardview_color)));

                text.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
                text2.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
            }
            catch (Exception) { }

        }

    }
}
