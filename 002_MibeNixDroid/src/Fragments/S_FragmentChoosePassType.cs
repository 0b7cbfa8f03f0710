/*
 * Lets the user choose between an ID card and a passport, then opens the camera fragment with a
 * "FromId" value of "0" for the ID card or "1" for the passport. OnCreateView inflates the layout,
 * registers the fragment as ProgramMainActivity's listener, records it as the open fragment,
 * themes its views and wires both buttons to one click handler. Back navigation pops the
 * activity's static navigation stack and reopens the previous fragment, passing extra arguments to
 * the personal-data and scheduler fragments. State is shared with ProgramMainActivity through its
 * static fields openFrgName, _navigationStack, listener and ShakeAllowed.
 */
#region

using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Text;
using Android.Text.Method;
using Android.Text.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MibeNix.Droid.Fragments;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using Plugin.GoogleAnalytics;
using ProgressDialog = Android.App.ProgressDialog;
using Refractored.Controls;

#endregion

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentChoosePassType : Android.Support.V4.App.Fragment, IOnBackPressedSpecificFragment
    {
        private Button passportbtn;
        private Button IdCardbtn;
        private ProgramMainActivity activity;
        private ImageButton back_button;
        private RelativeLayout _main_layout;
        private Android.Support.V7.Widget.CardView _IdCardCardView;
        private Android.Support.V7.Widget.CardView _PassportCardView;
        private TextView _header_title;

        /// <summary>
        /// Runs when the back arrow is clicked. A pop happens only while the stack holds more than
        /// one entry, so the last entry stays in place and the main fragment is shown instead.
        /// </summary>
        public void OnBackPressedOnFragment()
        {
            var favoritModel = Arguments?.GetString("FavoritePaymentModel");
            if (ProgramMainActivity._navigationStack.Count > 1)
            {
                var item = ProgramMainActivity._navigationStack.Pop();
                // openFrgName is set before ChangeFragment so the activity already sees the target
                // fragment as the open one when it switches.
                ProgramMainActivity.openFrgName = item.Key;
                if (ProgramMainActivity.openFrgName == FragmentNamesConstant.FrgPersData.Value)
                {
                    var bundle = new Bundle();
                    // The personal-data fragment is reopened with BackPage set to "info".
                    bundle.PutString("BackPage", "info");
                    activity?.ChangeFragment(item.Key, bundle, true, false);
                }
                else if (ProgramMainActivity.openFrgName == FragmentNamesConstant.FrgScheduler.Value)
                {
                    var bundle = new Bundle();
                    // The scheduler gets this fragment's own FavoritePaymentModel argument
                    // forwarded, so a value passed into this screen carries back to it. If no
                    // argument was given, the value put is null.
                    bundle.PutString("FavoritePaymentModel", Arguments?.GetString("FavoritePaymentModel"));
                    activity?.ChangeFragment(item.Key, bundle, true, false);
                }
                else
                {
                    activity?.ChangeFragment(item.Key, null, true, false);
                }
            }
            else
            {
                // With one entry or none on the stack, the app returns to the main fragment, and
                // the busy flag is cleared so the main screen is not held in a busy state.
                ProgramMainActivity.openFrgName = FragmentNamesConstant.FrgMain.Value;
                ProgramMainActivity.Instance.IsBusy = false;
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_choosePassType, container, false);
            activity = ProgramMainActivity.Instance;

            activity?.HideLoading(0);
            activity?.CheckPermissions();
            ProgramMainActivity.openFrgName = FragmentNamesConstant.FragmentChoosePassType.Value;


            _header_title = view?.FindViewById<TextView>(Resource.Id.pay_Qr_header_text);

            passportbtn = view?.FindViewById<Button>(Resource.Id.btn_passport);
            IdCardbtn = view?.FindViewById<Button>(Resource.Id.btn_IdCard);

            _IdCardCardView = view?.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.id_card_cardview);
            _PassportCardView =
                view?.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.passport_cardview);

            // This registration is what ties the activity to this fragment's
            // OnBackPressedOnFragment.
            ProgramMainActivity.listener = this;

            // Setting the transformation method to null shows the button text exactly as written,
            // without the transformation a button theme can apply, such as all caps.
            passportbtn.TransformationMethod = null;
            IdCardbtn.TransformationMethod = null;
            var favoritModel = Arguments?.GetString("FavoritePaymentModel");
            back_button = view?.FindViewById<ImageButton>(Resource.Id.back_button);
            _main_layout = view?.FindViewById<RelativeLayout>(Resource.Id.main_layout);
            ProgramMainActivity.openFrgName = FragmentNamesConstant.FragmentChoosePassType.Value;
            // The back arrow goes through the same path as a hardware back press.
            back_button.Click += (a, b) => { OnBackPressedOnFragment(); };

            LoadResources();

            ProgramMainActivity.Instance.IsBusy = false;
            // Both buttons share LoadFragment, which tells them apart by view Id.
            IdCardbtn.Click += LoadFragment;
            passportbtn.Click += LoadFragment;
            // ShakeAllowed is cleared while this screen is open.
            ProgramMainActivity.ShakeAllowed = false;
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            return view;
        }

        /// <summary>
        /// Applies the current AppColorMode colours to the background, both cards, the button and
        /// header text and the back arrow. Any exception is swallowed, so if one call fails, the
        /// views after it keep their layout colours.
        /// </summary>
        void LoadResources()
        {
            try
            {
                _main_layout.SetBackgroundResource(AppColorMode.background_drawable);
                _PassportCardView.SetCardBackgroundColor(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.cardview_color));
                _IdCardCardView.SetCardBackgroundColor(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.cardview_color));
                IdCardbtn.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.simple_text_color)));
                passportbtn.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.simple_text_color)));
                back_button.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.back_arrow_color)));
                _header_title.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.simple_text_color)));
            }
            catch (Exception e)
            {
            }
        }


        /// <summary>
        /// Builds the camera fragment's arguments from the clicked button. For example, a passport
        /// click puts FromId "1". A sender that matches neither Id leaves the bundle without
        /// FromId.
        /// </summary>
        private void LoadFragment(object sender, EventArgs e)
        {
            try
            {
                var bundle = new Bundle();
                var button = sender as Button;
                if (button.Id == IdCardbtn.Id)
                {
                    bundle.PutString("FromId", "0");
                }
                else if (button.Id == passportbtn.Id)
                {
                    bundle.PutString("FromId", "1");
                }


                // The switch is posted to the UI thread, and the bundle is captured by the lambda.
                // ChangeFragment is called with false as its third argument, while every back path
                // in OnBackPressedOnFragment passes true there.
                ProgramMainActivity.Instance.RunOnUiThread(() =>
                {
                    ProgramMainActivity.openFrgName = FragmentNamesConstant.FragmentCamera.Value;
                    ProgramMainActivity.Instance.IsBusy = false;
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentCamera.Value, bundle,
                        false, false);
                });
            }
            catch (InvalidCastException ex)
            {
                return;
            }
        }
    }
}
