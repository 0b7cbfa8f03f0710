/*
 * Shows the invoice's masked name, phone, amount and comment, all taken from the arguments. Pay
 * shows the loading indicator and then, on a background task, refreshes the authentication token,
 * builds a PayInvoiceRequest from the current user and the invoice, and sends it. Back on the UI
 * thread it hides the loading indicator. On success it opens the result fragment with a message
 * and the invoice history as its target; on failure it shows an alert with the server message
 * mapped to a string resource.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Enums;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Paying an invoice, after the details screen checked the payee's wallet: who asks, how much
    /// and why; Pay pays it from the wallet (PayInvoice) and shows the result screen, which leads
    /// back to the invoice history.
    /// </summary>
    public class S_FragmentToInvoice : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Each fragment instance has its own alert manager and service wrappers, and Pay uses all
        /// three.
        /// </summary>
        private S_AlertManager alerter = new S_AlertManager();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_fragment_to_invoice, container, false);
            view.FindViewById<ImageButton>(Resource.Id.btnBack).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();
            view.FindViewById<TextView>(Resource.Id.to_invoice_name).Text = Arguments?.GetString("MaskedName");
            view.FindViewById<TextView>(Resource.Id.to_invoice_phone).Text = Arguments?.GetString("SenderPhone");
            view.FindViewById<TextView>(Resource.Id.to_invoice_amount).Text = Arguments?.GetString("Amount");
            view.FindViewById<TextView>(Resource.Id.to_invoice_comment).Text = Arguments?.GetString("SenderComment");
            view.FindViewById<Button>(Resource.Id.btnPayInvoice).Click += (s, e) => Pay();
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = Arguments, FragmentName = FragmentNamesConstant.FrgToInvoice, IsActivity = false });
        }

        private void Pay()
        {
            // Activity and the arguments are read on the UI thread before Task.Run, so the
            // background code uses the values captured at tap time.
            var activity = Activity;
            // A missing id becomes 0.
            long invoiceId = Arguments?.GetLong("InvoiceItemId") ?? 0;
            string creatorPhone = Arguments?.GetString("SenderPhone");
            ProgramMainActivity.Instance.ShowLoading();
            Task.Run(async () =>
            {
                // The refresh must finish before GetAuthenticationToken reads the token into the
                // request.
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity, "");
                // The roles swap here. The paying user goes in as SenderPhone, and the invoice's
                // creator (the SenderPhone argument) goes in as ReciverPhone. Language "hy" or
                // "ru" maps to its enum value, and anything else maps to en.
                var request = new PayInvoiceRequest
                {
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                    Id = invoiceId,
                    SenderPhone = CurrentUser.User.Phone,
                    ReciverPhone = creatorPhone,
                    Language = CurrentUser.User.Lang == "hy" ? Adapters.LanguageEnum.hy : CurrentUser.User.Lang == "ru" ? Adapters.LanguageEnum.ru : Adapters.LanguageEnum.en,
                    Comment = "Payment",
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId
                };
                var response = await serviceWrapper.PayInvoice(request, new AndroidClientHandler());
                // The response is handled on the UI thread, because it changes views and
                // fragments.
                activity.RunOnUiThread(() =>
                {
                    ProgramMainActivity.Instance.HideLoading(0);
                    if (!response.HasError)
                    {
                        Bundle bundle = new Bundle();
                        bundle.PutString("Message", GetString(Resource.String.invo_success));
                        bundle.PutString("ToFragment", FragmentNamesConstant.FrgInvoiceHistory.Value);
                        // Set before ChangeFragment so that moving to the result screen asks for
                        // no PIN.
                        ProgramMainActivity.BackWithoutPin = true;
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSend.Value, bundle, true, false);
                    }
                    else
                    {
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = FailMessage(response.Message), IsShowOk = true }, true);
                    }
                });
            });
        }

        /// <summary>
        /// The server's refusal in the user's words, as the legacy details screen gives it.
        /// </summary>
        private string FailMessage(string message)
        {
            // Null becomes empty so ToUpper cannot fail. The checks run in order and the first
            // match wins. The first three are case-insensitive substring tests, the fourth is an
            // exact match, and anything else (for example an empty message) gives invo_fail.
            message = message ?? "";
            if (message.ToUpper().Contains(BackEndResponseEnum.TaskWasCanceled.ToUpper()))
                return GetString(Resource.String.tasks_was_canceled);
            if (message.ToUpper().Contains(BackEndResponseEnum.SourceAndDestinationAccountsMatch.ToUpper()))
                return GetString(Resource.String.source_and_destination_accounts_match);
            if (message.ToUpper().Contains(BackEndResponseEnum.SourceAccountMaxLimitViolation.ToUpper()))
                return GetString(Resource.String.card_transactin_error_source_max_limit_violation);
            if (message == BackEndResponseEnum.SourceAccountMinLimitViolation)
                return GetString(Resource.String.source_account_min_limit_violation);
            return GetString(Resource.String.invo_fail);
        }
    }
}
