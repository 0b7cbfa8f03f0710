/*
 * Shows the terms text from a string resource in the Terms layout. When the view is created it
 * points the main activity's back step at the settings screen. Back stores a "BackPage" bundle and
 * then calls the activity's OnBackPressed. OnResume registers the screen for navigation without a
 * bundle.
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
    /// The terms and conditions, opened from the settings menu: the text TermActivity shows at
    /// sign-up, and Back to the settings.
    /// </summary>
    public class S_FragmentTerms : Android.Support.V4.App.Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.Terms, container, false);
            // Any exception here, such as one from a null Instance, is swallowed so the terms
            // still appear.
            try
            {
                ProgramMainActivity.BackStep = FragmentNamesConstant.FrgSett.Value;
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
            }
            catch (Exception)
            {
            }

            view.FindViewById<ImageButton>(Resource.Id.btn_back).Click += (s, e) =>
            {
                Bundle bundle = new Bundle();
                bundle.PutString("BackPage", "settings");
                // The bundle is stored at tap time, before OnBackPressed runs, so the back
                // handling can see it.
                ProgramMainActivity.BackStepBundle = bundle;
                Activity?.OnBackPressed();
            };
            TextView terms = view.FindViewById<TextView>(Resource.Id.txtterms);
            terms.Text = GetString(Resource.String.terms_text);
            FontSetter.Apply(terms, FontFamily.ArialAMUBold);
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            try
            {
                // No BundleForNavigation is given, because the screen needs no arguments;
                // exceptions are swallowed as in OnCreateView.
                PinNavigationManager.Instance.SetNavigation(new NavigationData
                {
                    FragmentName = FragmentNamesConstant.FrgTerms,
                    IsActivity = false
                });
            }
            catch (Exception)
            {
            }
        }
    }
}
