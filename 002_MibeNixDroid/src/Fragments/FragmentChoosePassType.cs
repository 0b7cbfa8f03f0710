/*
 * Lets the user choose between a passport and an ID card, then opens the camera fragment with a
 * "FromId" flag for the chosen document. OnCreateView wires both buttons to LoadFragment and sets
 * the back button to OnBackPressedOnFragment. It also registers this fragment as the activity's
 * static listener. Back navigation reads ProgramMainActivity's static navigation stack, and
 * several static fields on the activity are set along the way: openFrgName, IsBusy and
 * ShakeAllowed.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Text.Method;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using Android.Support.V7.Content.Res;
using Android.Graphics.Drawables;



namespace MibeNix.Droid.Fragments
{
    public class FragmentChoosePassType : Android.Support.V4.App.Fragment, IOnBackPressedSpecificFragment
    {
        private Button passportbtn;
        private Button IdCardbtn;
        private ProgramMainActivity activity;
        private ImageButton back_button;
        /// <summary>
        /// უკან გადასვლის ღილაკზე მუშაობის ლოგიკა, მთლიანად ამ ფრაგმენტზე ლოგიკა დაიწერა
        /// </summary>
        public void OnBackPressedOnFragment()
        {
            // With more than one entry on the stack, the top entry is popped and its fragment is
            // reopened with a null bundle, so the bundle stored in that entry is dropped.
            // Otherwise the main fragment opens.
            if (ProgramMainActivity._navigationStack.Count > 1)
            {
                KeyValuePair<string, Bundle> keyValuePair = ProgramMainActivity._navigationStack.Pop();
                ProgramMainActivity.openFrgName = keyValuePair.Key;
                activity?.ChangeFragment(keyValuePair.Key, null, false, false);
            }
            else
            {
                ProgramMainActivity.openFrgName = FragmentNamesConstant.FrgMain.Value;
                ProgramMainActivity.Instance.IsBusy = false;
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
            }
        }
        /// <summary>
        /// Fragment-ის ინიციალიზაცია
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        /// <summary>
        /// Fragment-ის View-ს შექმნა
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.fragment_chouse_pass_type, container, false);

            // The same cast is repeated below. With no host activity the null-conditional calls
            // are skipped, but the ProgramMainActivity.Instance calls later still run.
            activity = (ProgramMainActivity)Activity;
            activity?.HideLoading();
            activity?.CheckPermissions();
            activity = (ProgramMainActivity)Activity;
            ProgramMainActivity.openFrgName = FragmentNamesConstant.FragmentChoosePassType.Value;
            passportbtn = rootView?.FindViewById<Button>(Resource.Id.passportbtn);
            IdCardbtn = rootView?.FindViewById<Button>(Resource.Id.IdCardbtn);
            ProgramMainActivity.listener = this;
            // A null transformation turns off the button's default text transform, such as all
            // caps, so the labels show exactly as written.
            passportbtn.TransformationMethod = null;
            IdCardbtn.TransformationMethod = null;

            // AppCompatResources is used to load the icons, which covers vector drawables on older
            // Android versions.
            Drawable d = AppCompatResources.GetDrawable(Activity.BaseContext, Resource.Drawable.ic_passport);
            Drawable d1 = AppCompatResources.GetDrawable(Activity.BaseContext, Resource.Drawable.ic_IDcard);
            back_button = rootView?.FindViewById<ImageButton>(Resource.Id.backButton);
            ProgramMainActivity.openFrgName = FragmentNamesConstant.FragmentChoosePassType.Value;
            back_button.Click += delegate
            {
                OnBackPressedOnFragment();
            };

            ProgramMainActivity.Instance.IsBusy = false;
            IdCardbtn.Click += LoadFragment;
            passportbtn.Click += LoadFragment;

            // The second argument is the top slot, so each icon is drawn above its button's text
            // at its own size.
            passportbtn.SetCompoundDrawablesRelativeWithIntrinsicBounds(null, d1, null, null);
            IdCardbtn.SetCompoundDrawablesRelativeWithIntrinsicBounds(null, d, null, null);

            ProgramMainActivity.ShakeAllowed = false;
            var trackerChoosePassType = Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker;
            trackerChoosePassType.SendView(this.GetType().Name);

            return rootView;
        }
        /// <summary>
        /// მომზადებაა FragmentCamera, რომელიც ქმნის პროგრამის კამერას, საიდენტიფიკაციო სურათების გადასაღებად რეგისტრაციისთვის
        /// </summary> 
        private void LoadFragment(object sender, EventArgs e)
        {
            try
            {
                Bundle bundle = new Bundle();
                Button button = sender as Button;
                // Buttons are told apart by resource id. The ID card button sends "0" and the
                // passport button sends "1"; a sender that matches neither leaves "FromId" unset.
                if (button.Id == IdCardbtn.Id)
                {
                    bundle.PutString("FromId", "0");
                }
                else if (button.Id == passportbtn.Id)
                {
                    bundle.PutString("FromId", "1");
                }
                // The fragment change is posted through RunOnUiThread, and openFrgName is set to
                // the camera fragment before ChangeFragment is called.
                ProgramMainActivity.Instance.RunOnUiThread(() =>
                {
                    ProgramMainActivity.openFrgName = FragmentNamesConstant.FragmentCamera.Value;
                    ProgramMainActivity.Instance.IsBusy = false;
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentCamera.Value, bundle, false, false);
                });
            }
            catch (InvalidCastException)
            {

            }
        }
    }
}
