/*
 * Shows the provider held in AppData, pre-fills its debt, and on Pay checks the typed amount
 * before running the payment off the UI thread. There the token is refreshed, a
 * PaymentTransactionRequest is built from the provider and the current user, and ProviderPay is
 * awaited. The answer comes back on the UI thread: an error re-enables the button and shows the
 * message, and success opens FrgSend with the result bundle. ProgramMainActivity's loading view
 * and its IsNowPaymentOnGoing flag mark the payment as in progress.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Approves the payment of the provider chosen in DitailScreenActivity
    /// (AppData.CurrentSelectedProviderInformationModel): the amount, the debt by default, is paid
    /// from the wallet (ProviderPay) and the result screen follows.
    /// </summary>
    public class S_FragmentApprove : Android.Support.V4.App.Fragment
    {
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();
        /// <summary>
        /// Read once when the view is made; later changes to AppData do not reach this screen.
        /// </summary>
        ProviderInformationModel provider;

        private void SetPinNavigation()
        {
            try
            {
                // Registered on each resume with an empty bundle; an exception here is swallowed
                // so resuming goes on.
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgBalApp, IsActivity = false });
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
            var view = inflater.Inflate(Resource.Layout.s_fragmentapprove, container, false);
            provider = AppData.CurrentSelectedProviderInformationModel;

            var txtProvider = view.FindViewById<TextView>(Resource.Id.approve_provider);
            var txtInput = view.FindViewById<TextView>(Resource.Id.approve_input);
            var txtDetails = view.FindViewById<TextView>(Resource.Id.approve_details);
            var txtAmount = view.FindViewById<EditText>(Resource.Id.approve_amount);
            var btnPay = view.FindViewById<Button>(Resource.Id.approve_pay);

            view.FindViewById<ImageButton>(Resource.Id.approve_back).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();

            if (provider != null)
            {
                txtProvider.Text = provider.ProviderName;
                txtInput.Text = provider.Input1;
                txtDetails.Text = provider.TrxnDetails;
                // A null debt compares as false, so the field stays empty, as it does for a zero
                // or negative debt.
                if (provider.DebtAmount > 0)
                {
                    // At most two decimals with a dot: 1234.567 becomes "1234.57" and 1500 becomes
                    // "1500".
                    txtAmount.Text = provider.DebtAmount.Value.ToString("0.##", CultureInfo.GetCultureInfo("en-US"));
                }
            }

            btnPay.Click += (s, e) =>
            {
                decimal amount;
                // The same culture parses the field, so "1,000.50" reads as 1000.50. The amount
                // must be above zero and below Constants.maxInputAmount, and a missing provider
                // gets the same alert.
                if (provider == null || !decimal.TryParse(txtAmount.Text, NumberStyles.Number, CultureInfo.GetCultureInfo("en-US"), out amount) || amount <= 0 || amount >= Constants.maxInputAmount)
                {
                    alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = GetString(Resource.String.frgTransferWrongAmount), IsShowOk = true }, true);
                    return;
                }
                // Captured before the background task, which would otherwise read the fragment's
                // Activity after it may have detached.
                var activity = Activity;
                // Disabled so a second tap cannot start a second payment while this one runs.
                btnPay.Enabled = false;
                ProgramMainActivity.Instance.ShowLoading();
                ProgramMainActivity.IsNowPaymentOnGoing = true;
                Task.Run(async () =>
                {
                    // The token is refreshed before it is read for the request.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                    // Amount is sent in invariant culture, so 1000.5 goes as "1000.5"; the
                    // currency is fixed to AMD.
                    var request = new PaymentTransactionRequest
                    {
                        AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                        ProviderId = provider.ProviderId,
                        ClientId = CurrentUser.User.ClientId,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        SenderPhone = CurrentUser.User.Phone,
                        Input1 = provider.Input1,
                        Input2 = provider.Input2,
                        Input3 = provider.Input3,
                        Input4 = provider.Input4,
                        Amount = amount.ToString(CultureInfo.InvariantCulture),
                        CurrencyIso = "AMD",
                        SystemTime = DateTime.Now
                    };
                    var response = await serviceWrapper.ProviderPay(request, new AndroidClientHandler());

                    activity.RunOnUiThread(() =>
                    {
                        // On error only, the flag is cleared, the loading view hidden and Pay
                        // enabled again so the user can retry.
                        if (response.HasError)
                        {
                            ProgramMainActivity.IsNowPaymentOnGoing = false;
                            ProgramMainActivity.Instance.HideLoading();
                            btnPay.Enabled = true;
                            alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true }, true);
                            return;
                        }
                        // Reached only on success; the loading view and the flag are left as they
                        // are when the next screen opens.
                        var bundle = new Bundle();
                        bundle.PutBoolean("IsProviderPay", true);
                        bundle.PutString("ProviderId", provider.ProviderId);
                        bundle.PutString("Message", activity.GetString(Resource.String.succsefullyPayed));
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSend.Value, bundle, true);
                    });
                });
            };

            // Hides the activity's loading view once this view is built.
            ProgramMainActivity.Instance.HideLoading();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }
    }
}
