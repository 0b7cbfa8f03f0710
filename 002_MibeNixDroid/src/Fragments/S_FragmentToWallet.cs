/*
 * Sends a transfer from the user's first balance account to another wallet's account, then opens
 * the result screen. The receiver comes from one of two places. A phone lookup (CheckWallet) fills
 * the masked name, the account and currency lists and receiverPhone. When the arguments carry an
 * Id, the receiver comes straight from the arguments, and the phone field, check button and gift
 * button are hidden. Send needs a receiver with accounts and an amount that passes Validate; it
 * picks the destination account, refreshes the token off the UI thread and calls ToWallet or, for
 * a BLE receiver, GetBleByName and then ToWalletNew. The loading overlay is a toggle, so a network
 * path shows it with one ShowLoading call and hides it with the next.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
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
    /// Sends money from the wallet to another wallet. The receiver is found by phone
    /// (CheckWalletById) and paid with ToWallet; a receiver found nearby over BLE (S_FragmentTam:
    /// MaskedName, Id = its BLE name, Accounts, Currency, TmpAmount) is paid with ToWalletNew for
    /// the amount it asks (its BLE request, GetBleByName). The result screen follows.
    /// </summary>
    public class S_FragmentToWallet : Android.Support.V4.App.Fragment
    {
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();
        /// <summary>
        /// Holds the state of the ShowLoading toggle: true between the call that shows the overlay
        /// and the call that hides it.
        /// </summary>
        bool loadingIsShown;

        /// <summary>
        /// Non-empty only when the arguments carried an Id; it switches Send to the ToWalletNew
        /// path and hides the phone controls.
        /// </summary>
        string bleName;
        /// <summary>
        /// The phone of the last successful CheckWallet; ToWallet sends it as ReceiverPhone.
        /// </summary>
        string receiverPhone;
        string maskedName;
        /// <summary>
        /// Together with currencies, the receiver's accounts; CheckWallet builds both from one
        /// account list, so index i of each describes the same account. Null or empty means no
        /// receiver is chosen yet.
        /// </summary>
        IList<string> accounts;
        IList<string> currencies;

        EditText txtPhone;
        TextView txtName;
        EditText txtAmount;
        EditText txtComment;
        Button btnSend;

        /// <summary>
        /// Records this screen with PinNavigationManager, with copies of the five receiver
        /// arguments, so the record carries the same BLE receiver and amount; with no arguments an
        /// empty bundle is recorded. Any exception is swallowed so OnResume still completes.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                var bundle = new Bundle();
                if (Arguments != null)
                {
                    bundle.PutString("MaskedName", Arguments.GetString("MaskedName"));
                    bundle.PutString("Id", Arguments.GetString("Id"));
                    bundle.PutStringArrayList("Accounts", Arguments.GetStringArrayList("Accounts"));
                    bundle.PutStringArrayList("Currency", Arguments.GetStringArrayList("Currency"));
                    bundle.PutString("TmpAmount", Arguments.GetString("TmpAmount"));
                }
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = bundle, FragmentName = FragmentNamesConstant.FrgToWallet, IsActivity = false });
            }
            catch (Exception)
            {
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, so the record is renewed each time this screen comes back.
            SetPinNavigation();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_fragment_to_wallet, container, false);

            txtPhone = view.FindViewById<EditText>(Resource.Id.towallet_phone);
            var btnCheck = view.FindViewById<Button>(Resource.Id.towallet_check);
            txtName = view.FindViewById<TextView>(Resource.Id.towallet_name);
            txtAmount = view.FindViewById<EditText>(Resource.Id.towallet_amount);
            txtComment = view.FindViewById<EditText>(Resource.Id.towallet_comment);
            btnSend = view.FindViewById<Button>(Resource.Id.towallet_send);
            view.FindViewById<ImageButton>(Resource.Id.towallet_back).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();

            // Arguments may be null when the screen is opened from the transfers tab; bleName is
            // then null and the phone flow is used.
            bleName = Arguments?.GetString("Id");
            if (!string.IsNullOrEmpty(bleName))
            {
                // The receiver is known already: no phone to look up.
                SetReceiver(Arguments.GetString("MaskedName"), Arguments.GetStringArrayList("Accounts"), Arguments.GetStringArrayList("Currency"));
                txtAmount.Text = Arguments.GetString("TmpAmount");
                txtPhone.Visibility = ViewStates.Gone;
                btnCheck.Visibility = ViewStates.Gone;
            }

            btnCheck.Click += (s, e) => CheckWallet();
            // Another phone is another receiver: it is checked again before a send.
            txtPhone.TextChanged += (s, e) => SetReceiver(null, null, null);
            btnSend.Click += (s, e) => Send();
            // A coupon for the phone typed in, paid from the wallet's account (FragmentCoupons).
            var btnGift = view.FindViewById<Button>(Resource.Id.btnGift);
            // Copies the phone field's visibility, so the gift button is also hidden when the
            // receiver came over BLE.
            btnGift.Visibility = txtPhone.Visibility;
            btnGift.Click += (s, e) =>
            {
                // Nothing happens until a phone is typed in.
                if (string.IsNullOrWhiteSpace(txtPhone.Text))
                {
                    return;
                }
                var bundle = new Bundle();
                // The checked masked name when there is one, else the trimmed phone, e.g. " 12345
                // " gives "12345".
                bundle.PutString("Name", maskedName ?? txtPhone.Text.Trim());
                bundle.PutString("Phone", txtPhone.Text.Trim());
                // The coupon is paid from the first balance entry, the same account Send pays
                // from.
                bundle.PutString("AccountNumber", CurrentUser.BalanceInfo[0].AccountNumber);
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCoup.Value, bundle);
            };

            // Hides any overlay left showing by the screen that opened this one.
            ProgramMainActivity.Instance.HideLoading();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// Sets the receiver, or clears it when given nulls; Send treats a null or empty account
        /// list as no receiver.
        /// </summary>
        private void SetReceiver(string name, IList<string> receiverAccounts, IList<string> receiverCurrencies)
        {
            maskedName = name;
            accounts = receiverAccounts;
            currencies = receiverCurrencies;
            txtName.Text = name;
        }

        /// <summary>
        /// Looks the phone's wallet up; its masked name is shown, its accounts kept for the send.
        /// </summary>
        private void CheckWallet()
        {
            if (string.IsNullOrWhiteSpace(txtPhone.Text))
            {
                return;
            }
            string phone = txtPhone.Text.Trim();
            // Captured on the UI thread, so the task and its callback use the activity current at
            // the tap instead of reading the fragment's Activity from another thread.
            var activity = Activity;
            // First toggle call shows the overlay; the call at the start of the callback hides it.
            ShowLoading();
            Task.Run(async () =>
            {
                // The token is refreshed before it is read, so the lookup sends the renewed one.
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var response = await serviceWrapper.CheckWalletById(new CheckWalletRequest { Id = phone, AuthenticationToken = UserSettings.GetAuthenticationToken(activity) }, new AndroidClientHandler());
                // Views and alerts may only be touched on the UI thread.
                activity.RunOnUiThread(() =>
                {
                    ShowLoading();
                    if (response.HasError)
                    {
                        // A failed lookup leaves no receiver, so one from an earlier check cannot
                        // be paid by mistake.
                        SetReceiver(null, null, null);
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true }, true);
                        return;
                    }
                    // Set only on success. A later edit of the phone clears the accounts, so Send
                    // refuses until the next successful check sets this again.
                    receiverPhone = phone;
                    // E.g. accounts A1 in AMD and A2 in USD give accounts [A1, A2] and currencies
                    // [AMD, USD], in the same order.
                    SetReceiver(response.MaskedName, response.Accounts.Select(a => a.AccountNumber).ToList(), response.Accounts.Select(a => a.Currency).ToList());
                });
            });
        }

        private void Send()
        {
            // When the receiver came over BLE, the accounts come from the arguments, so this also
            // stops a receiver that arrived without accounts.
            if (accounts == null || accounts.Count == 0)
            {
                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, IsShowOk = true, Message = GetString(Resource.String.towallet_check_first) }, true);
                return;
            }
            if (!Validate())
            {
                return;
            }
            // Validate has already rejected a null BalanceInfo, so the first entry is read only
            // when the list exists.
            var source = CurrentUser.BalanceInfo[0];
            // The receiver's account in the wallet's currency, else its first.
            int index = currencies?.IndexOf(source.Currency) ?? -1;
            // With currencies [AMD, USD] and a USD wallet, index 1 picks the second account; with
            // no match or no currency list, index -1 falls back to account 0.
            string destination = accounts[index >= 0 ? index : 0];
            // The amount is sent as the trimmed typed text, not as the decimal Validate parsed.
            string amount = txtAmount.Text.Trim();
            // A blank comment is replaced by the default narrative string.
            string narrative = string.IsNullOrWhiteSpace(txtComment.Text) ? GetString(Resource.String.towallet_narrative) : txtComment.Text.Trim();
            var activity = Activity;
            // Shows the overlay; below, only the error path calls the toggle again to hide it.
            ShowLoading();
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                string token = UserSettings.GetAuthenticationToken(activity);
                ToWalletResponse response;
                // Phone mode: a plain transfer that names the receiver's phone.
                if (string.IsNullOrEmpty(bleName))
                {
                    response = await serviceWrapper.ToWallet(new ToWalletRequest
                    {
                        AuthenticationToken = token,
                        ClientId = CurrentUser.User.ClientId,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        SourceAccount = source.AccountNumber,
                        DestinationAccount = destination,
                        PaymentAmount = amount,
                        PaymentCurrency = source.Currency,
                        Narrative = narrative,
                        SenderPhone = CurrentUser.User.Phone,
                        ReceiverPhone = receiverPhone
                    }, new AndroidClientHandler());
                }
                else
                {
                    // The receiver's open BLE request is the one this payment settles.
                    var request = await serviceWrapper.GetBleByName(new CheckWalletRequest { Id = bleName, AuthenticationToken = token }, new AndroidClientHandler());
                    // BLE mode sends the same fields, plus the id of the receiver's BLE request in
                    // place of a receiver phone; when GetBleByName fails, 0 is sent as that id.
                    response = await serviceWrapper.ToWalletNew(new ToWalletRequestNew
                    {
                        AuthenticationToken = token,
                        ClientId = CurrentUser.User.ClientId,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        SourceAccount = source.AccountNumber,
                        DestinationAccount = destination,
                        PaymentAmount = amount,
                        PaymentCurrency = source.Currency,
                        Narrative = narrative,
                        SenderPhone = CurrentUser.User.Phone,
                        BleTransactionId = request.HasError ? 0 : request.Id
                    }, new AndroidClientHandler());
                }
                activity.RunOnUiThread(() =>
                {
                    // On error the overlay is hidden and the alert shown, and the form keeps its
                    // inputs for another try.
                    if (response.HasError)
                    {
                        ShowLoading();
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true }, true);
                        return;
                    }
                    // No Back step set by an earlier screen carries over to the result screen.
                    ProgramMainActivity.BackStep = "";
                    var bundle = new Bundle();
                    bundle.PutBoolean("IsAirDramPay", true);
                    bundle.PutString("MaskedName", maskedName);
                    bundle.PutString("Amount", amount);
                    // notToStack keeps this form off the back stack, so Back from the result
                    // screen does not return to the transfer just sent.
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSend.Value, bundle, true);
                });
            });
        }

        /// <summary>
        /// The amount must parse, stay under Constants.maxInputAmount and within the wallet's
        /// balance.
        /// </summary>
        bool Validate()
        {
            decimal amount;
            // Parsed with en-US rules, so "1,250.50" reads as 1250.50. The amount must be above 0,
            // below maxInputAmount and not above the first balance. A null BalanceInfo fails the
            // check before the list is indexed.
            if (!decimal.TryParse(txtAmount.Text, NumberStyles.Number, CultureInfo.GetCultureInfo("en-US"), out amount) || amount <= 0
                || amount >= Constants.maxInputAmount || CurrentUser.BalanceInfo == null || amount > CurrentUser.BalanceInfo[0].Balance)
            {
                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, IsShowOk = true, Message = GetString(Resource.String.frgTransferWrongAmount) }, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Toggle: the first call shows the activity's overlay, the next hides it.
        /// </summary>
        void ShowLoading()
        {
            // loadingIsShown false means this call shows the overlay.
            if (!loadingIsShown)
            {
                ProgramMainActivity.Instance.ShowLoading();
            }
            else
            {
                ProgramMainActivity.Instance.HideLoading(0);
            }
            loadingIsShown = !loadingIsShown;
        }

        public delegate void SourceDelegate(CheckBalanceResponse response);
    }
}
