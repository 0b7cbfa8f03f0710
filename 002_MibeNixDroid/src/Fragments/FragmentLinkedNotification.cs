/*
 * Opens a link passed in the fragment arguments under the key "linkNotification" in a WebView set
 * up with JavaScript, DOM storage, hardware rendering and wide-viewport overview scaling.
 * OnCreateView wires the back button to the main activity, gives the browser a
 * CustomWebViewClientNotifications client and loads the URL only when it is non-empty. Each resume
 * hands the same arguments bundle to PinNavigationManager, so navigation can rebuild this fragment
 * with its link. Exceptions during setup and registration are caught and ignored.
 */
using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace MibeNix.Droid.Fragments
{
    public class FragmentLinkedNotification : Fragment
    {

        Utility.S_AlertManager alerter = new Utility.S_AlertManager();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.FragmentLinkedNotification, container, false);
            try
            {
                // Back goes through the shared main activity instance, not this fragment's own
                // Activity.
                ProgramMainActivity.Instance.IsMenuBackChanged = true;

                var btnMenu = view?.FindViewById<ImageButton>(Resource.Id.btn_back_toolbar);
                btnMenu.Click += delegate {
                    ProgramMainActivity.Instance.OnBackPressed();
                };
                // Null when there are no arguments or the key is absent; then nothing is loaded
                // and the WebView stays blank.
                string url = Arguments?.GetString("linkNotification");
                WebView browser = view?.FindViewById<WebView>(Resource.Id.webView);
                Utils.CustomWebViewClientNotifications wv = new Utils.CustomWebViewClientNotifications();

                if (browser != null)
                {
                    // The client is attached before LoadUrl so that it handles the first page
                    // load.
                    browser.SetWebViewClient(wv);
                    browser.Settings.JavaScriptEnabled = true;
                    browser.Settings.DomStorageEnabled = true;
                    browser.SetLayerType(LayerType.Hardware, null);
                    browser.Settings.LoadWithOverviewMode = true;
                    browser.Settings.UseWideViewPort = true;
                }

                if (wv != null && !String.IsNullOrEmpty(url))
                {
                    browser.LoadUrl(url);
                    wv.HasErrors += delegate
                    {
                    };
                }
            }
            catch (Exception e)
            {
            }

            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            return view;
        }

        private void SetPinNavigation()
        {
            try
            {
                // Arguments is stored with the fragment name so the rebuilt fragment receives the
                // same link.
                Utility.PinNavigationManager.Instance.SetNavigation(
                    new Utility.NavigationData
                    {
                        BundleForNavigation = Arguments,
                        FragmentName = Utils.FragmentNamesConstant.FrgLinkedNotification,
                        IsActivity = false
                    });
            }
            catch (Exception ex)
            {
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            SetPinNavigation();
        }
    }
}
