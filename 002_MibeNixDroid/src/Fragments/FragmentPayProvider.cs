/*
 * Lets the user check a subscriber's number with one provider before paying. The group and
 * provider ids and names arrive as string arguments. OnCreateView shows the provider name and
 * wires a check button that validates the input, refreshes the token and calls
 * CheckProviderBalance on a worker thread. On success the response goes into
 * AppData.CurrentSelectedProvider and DitailScreenActivity starts with the same four values. On
 * error the server's message is shown. OnResume registers those four arguments with the PIN
 * navigation manager so the screen can be rebuilt.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The payment page of one provider (GroupId, GroupName, ProviderId, ProviderName): the
    /// subscriber's number is checked with the provider (CheckProviderBalance), and the answer
    /// opens in DitailScreenActivity, which goes on to the payment.
    /// </summary>
    public class FragmentPayProvider : Android.Support.V4.App.Fragment
    {
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();

        /// <summary>
        /// Copies only the four known keys into a fresh bundle instead of reusing Arguments; a
        /// missing argument is stored as null. Any exception is swallowed, so OnResume always
        /// completes.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                var bundle = new Bundle();
                bundle.PutString("GroupId", Arguments?.GetString("GroupId"));
                bundle.PutString("GroupName", Arguments?.GetString("GroupName"));
                bundle.PutString("ProviderId", Arguments?.GetString("ProviderId"));
                bundle.PutString("ProviderName", Arguments?.GetString("ProviderName"));
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = bundle, FragmentName = FragmentNamesConstant.FrgPayProv, IsActivity = false });
            }
            catch (Exception)
            {
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            SetPinNavigation();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.FragmentPayProvider, container, false);

            // These are read once here, then captured by the click handler and the intent extras.
            // All four are null when the fragment has no arguments.
            string groupId = Arguments?.GetString("GroupId");
            string groupName = Arguments?.GetString("GroupName");
            string providerId = Arguments?.GetString("ProviderId");
            string providerName = Arguments?.GetString("ProviderName");

            var txtProvider = view.FindViewById<TextView>(Resource.Id.payprov_name);
            txtProvider.Text = providerName;
            var txtInput = view.FindViewById<EditText>(Resource.Id.payprov_input);
            var btnCheck = view.FindViewById<Button>(Resource.Id.payprov_check);

            view.FindViewById<ImageButton>(Resource.Id.payprov_back).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();

            btnCheck.Click += (s, e) =>
            {
                // Blank or whitespace-only input stops here with an alert, before the loading
                // indicator is shown or any request is built.
                if (string.IsNullOrWhiteSpace(txtInput.Text))
                {
                    alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = GetString(Resource.String.payprov_input_empty), IsShowOk = true }, true);
                    return;
                }
                // The input is trimmed so that surrounding spaces are not sent as part of Input1.
                string input = txtInput.Text.Trim();
                // Activity is captured on the UI thread; the worker and the callback use this
                // reference instead of reading the property later.
                var activity = Activity;
                // The indicator shown here is hidden first thing in the UI callback, before either
                // the error or the success branch runs.
                ProgramMainActivity.Instance.ShowLoading();
                Task.Run(async () =>
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                    var request = new CheckProviderBalanceRequest
                    {
                        AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                        ClientId = CurrentUser.User.ClientId,
                        ProviderId = providerId,
                        Input1 = input
                    };
                    // The response is awaited on the worker thread, and its result is only
                    // inspected after switching back to the UI thread.
                    var response = await serviceWrapper.CheckProviderBalance(request, new AndroidClientHandler());

                    activity.RunOnUiThread(() =>
                    {
                        ProgramMainActivity.Instance.HideLoading();
                        if (response.HasError)
                        {
                            alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true }, true);
                            return;
                        }
                        // DitailScreenActivity takes the answer from this slot and shows it.
                        AppData.CurrentSelectedProvider = response;
                        var intent = new Intent(activity, typeof(DitailScreenActivity));
                        intent.PutExtra("ProviderId", providerId);
                        intent.PutExtra("ProviderName", providerName);
                        intent.PutExtra("GroupId", groupId);
                        intent.PutExtra("GroupName", groupName);
                        // An in-app step: neither screen asks for the PIN on the way.
                        UserSettings.WriteClientData("FromFav", "", activity);
                        // Both flags are static fields, set before StartActivity so they already
                        // hold when the new activity starts.
                        DitailScreenActivity.BackWithoutPin = true;
                        ProgramMainActivity.BackWithoutPin = true;
                        StartActivity(intent);
                    });
                });
            };

            // Hides the shared loading indicator once the view is built, whatever showed it before
            // this screen opened.
            ProgramMainActivity.Instance.HideLoading();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }
    }
}
