/*
 * Collects an amount and a comment for a coupon sent to the phone number passed in the arguments,
 * then creates that coupon through ServiceWrapper. When SourceType is non-zero, the amount is
 * first charged to the card from the arguments, and the coupon is only requested if that charge
 * returns without error. The Send button validates the amount, shows the shared loading overlay
 * and runs the network calls on a background task. Each outcome is raised on the UI thread through
 * TransferSuccessEvent or TransferUnSuccessEvent. Success clears the stored back step and switches
 * to the send screen. Failure toggles the overlay off and shows the message. ShowLoading is a
 * toggle, so its calls must come in show/hide pairs.
 */
using System;
using System.Timers;
using Android.OS;
using Android.Graphics.Drawables;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Text;
using MibeNix.Models;
using Android.Provider;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Wrappers;
using Android.Support.V4.App;
using Android.Content;
using MibeNix.Enums;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Globalization;
using Android.Content.PM;
using MibeNix.Droid.Fragments.Utils;
using System.Linq;

namespace MibeNix.Droid.Fragments
{
    public class FragmentCoupons : Android.Support.V4.App.Fragment
    {
        ProgressBar spinner;
        /// <summary>
        /// Tracks whether the last ShowLoading call showed or hid the overlay. Every call flips
        /// this flag.
        /// </summary>
        bool loadingIsShown;
        RelativeLayout progress_backfon;
        EditText txtTransAmount;
        S_AlertManager alerter = new S_AlertManager();
        string cardid;
        /// <summary>
        /// Zero means the money comes from the wallet account named by accountNumber, so Validate
        /// checks the balance. Any other value means the card in cardid is charged first.
        /// </summary>
        int sourceType;
        string accountNumber;
        public bool IsFromCoupon = false;
        /// <summary>
        /// The events start with an empty delegate, so raising them never meets a null handler,
        /// even before OnCreateView subscribes its own handlers.
        /// </summary>
        public event FragmentToWallet.SourceDelegate SourceEvent = delegate { };
        public event TransferDelegate TransferSuccessEvent = delegate { };
        public event TransferUNSDelegate TransferUnSuccessEvent = delegate { };
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        /// <summary>
        /// Saves the receiver's name and phone plus the two flags under this screen's name, so
        /// navigation can rebuild the screen. CardId, SourceType and AccountNumber are not saved.
        /// Exceptions are swallowed.
        /// </summary>
        void SetPinNavigation()
        {

            try
            {

                Bundle parametrs = new Bundle();
                if (Arguments != null)
                {
                    parametrs.PutString("Name", Arguments.GetString("Name"));
                    parametrs.PutString("Phone", Arguments.GetString("Phone"));
                    parametrs.PutBoolean("IsDemoUser", Arguments.GetBoolean("IsDemoUser"));
                    parametrs.PutBoolean("IsFromCoupon", Arguments.GetBoolean("IsFromCoupon"));
                }
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = parametrs, FragmentName = FragmentNamesConstant.FrgCoup, IsActivity = false });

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

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.frgCoupon, container, false);

            TextView txtName = view.FindViewById<TextView>(Resource.Id.txtName);
            txtTransAmount = view.FindViewById<EditText>(Resource.Id.txtTransAmount);
            EditText txtTransComment = view.FindViewById<EditText>(Resource.Id.txtComment);
            var txtPhone = view.FindViewById<TextView>(Resource.Id.txtPhone);

            // Name, Phone, IsDemoUser and IsFromCoupon are read without a null check on Arguments,
            // so this screen must be opened with an argument bundle. A missing SourceType becomes
            // 0 (the wallet path).
            txtName.Text = Arguments.GetString("Name");
            string reciverPhone = Arguments.GetString("Phone");
            bool isDemoUser = Arguments.GetBoolean("IsDemoUser");

            cardid = Arguments?.GetString("CardId");
            sourceType = Arguments?.GetInt("SourceType") ?? 0;
            accountNumber = Arguments?.GetString("AccountNumber");
            ImageButton btnBack = view?.FindViewById<ImageButton>(Resource.Id.imgBackSend2);
            if (btnBack != null)
            {
                btnBack.Click += (sender, args) =>
                {
                    ProgramMainActivity.Instance.OnBackPressed();
                };
            }

            // The receiver's phone number is shown only when IsDemoUser is true.
            txtPhone.Visibility = isDemoUser ? ViewStates.Visible : ViewStates.Gone;
            txtPhone.Text = reciverPhone;
            IsFromCoupon = Arguments.GetBoolean("IsFromCoupon", false);
            // When opened from a coupon, the comment field is pre-filled with a fixed text that
            // the user can still edit.
            if (IsFromCoupon)
            {
                txtTransComment.Text = GetString(Resource.String.frgTransferFromCoupon);
            }

            try
            {
                ((ProgramMainActivity)Activity).IsMenuBackChanged = true;
                // Sets the back step to the wallet screen. The success handler clears this value
                // again.
                ProgramMainActivity.BackStep = FragmentNamesConstant.FrgWall.Value;
            }
            catch (Exception ex)
            {

            }

            progress_backfon = view.FindViewById<RelativeLayout>(Resource.Id.progress_backFon);
            progress_backfon.Visibility = ViewStates.Invisible;

            spinner = view.FindViewById<ProgressBar>(Resource.Id.spinner);
            spinner.Visibility = ViewStates.Gone;


            CheckBalanceResponse sourceInfo = new CheckBalanceResponse();

            Button btnSend = view.FindViewById<Button>(Resource.Id.btnSend);
            // Only changes the Send button's colours: primary with primaryBg text when the field
            // has text, and primaryLight with primaryDark text when it is empty. The button stays
            // clickable either way, and an empty amount is rejected by Validate.
            txtTransAmount.TextChanged += (sender, args) =>
            {
                try
                {
                    if (txtTransAmount.Text.Length > 0)
                    {
                        var res_id = ContextCompat.GetColor(Activity, Resource.Color.primary);
                        Color color_id = new Color(res_id);
                        btnSend.SetBackgroundColor(color_id);
                        var res2_id = ContextCompat.GetColor(Activity, Resource.Color.primaryBg);
                        Color color2_id = new Color(res2_id);
                        btnSend.SetTextColor(color2_id);
                    }
                    else
                    {
                        var res1_id = ContextCompat.GetColor(Activity, Resource.Color.primaryLight);
                        Color color1_id = new Color(res1_id);
                        btnSend.SetBackgroundColor(color1_id);
                        var res21_id = ContextCompat.GetColor(Activity, Resource.Color.primaryDark);
                        Color color21_id = new Color(res21_id);
                        btnSend.SetTextColor(color21_id);
                    }
                }
                catch (Exception ex)
                {
                }
            };
            SourceEvent += (CheckBalanceResponse c) =>
            {
            };
            // Nothing is sent, and the overlay stays hidden, when Validate fails.
            btnSend.Click += (sender, args) =>
            {
                if (!Validate())
                {
                    return;
                }

                // First call of the toggle: it hides the keyboard and shows the overlay.
                // TransferUnSuccessEvent makes the matching second call.
                ShowLoading();
                Task.Run(async () =>
                    {
                        // The token is refreshed and read again before each request. This way the
                        // coupon request carries a token read after the card payment has returned.
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");

                        string authToken = UserSettings.GetAuthenticationToken(Activity);

                        if (sourceType != 0)
                        {
                            PayWithCardRequest pRequest = new PayWithCardRequest
                            {
                                DeviceId = CurrentUser.User.ServerDeviceId,
                                ClientId = CurrentUser.User.ClientId,
                                AuthenticationToken = authToken,
                                Amount = txtTransAmount.Text,
                                CardId = cardid,
                                SenderPhone = CurrentUser.User.Phone,
                                Cvc = ""
                            };

                            var transfer1 = await serviceWrapper.PayWithCard(pRequest, new Xamarin.Android.Net.AndroidClientHandler());
                            if (transfer1.HasError)
                            {
                                // Source and destination maximum-limit errors share one localised
                                // message. The daily-count error gets its own message, and any
                                // other error shows the server's message unchanged. Each branch
                                // stops the task, so no coupon is created after a failed card
                                // payment.
                                if (transfer1.Message.Equals(CardTransferValidationErrorsEnum.SourceMaxLimitViolation) || transfer1.Message.Equals(CardTransferValidationErrorsEnum.DestinationMaxLimitViolation))
                                {
                                    Activity.RunOnUiThread(() => { TransferUnSuccessEvent(GetString(Resource.String.frgSendMaxLimit)); });
                                    return;
                                }
                                else if (transfer1.Message.Equals(CardTransferValidationErrorsEnum.DailyTransactionCountLimitViolation))
                                {
                                    Activity.RunOnUiThread(() => { TransferUnSuccessEvent(GetString(Resource.String.frgSendDailyLimit)); });
                                    return;
                                }
                                else
                                {
                                    Activity.RunOnUiThread(() => { TransferUnSuccessEvent(transfer1.Message); });
                                    return;
                                }

                            }
                        }


                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");

                        authToken = UserSettings.GetAuthenticationToken(Activity);

                        // The currency comes from the wallet entry whose AccountNumber matches. If
                        // none matches, the ?. operator leaves Currency null. The user's language
                        // maps "hy" to hy and "ru" to ru; any other value maps to en.
                        CreateCouponRequest request = new CreateCouponRequest
                        {

                            AuthenticationToken = authToken,
                            Amount = txtTransAmount.Text,
                            Currency = CurrentUser.BalanceInfo.FirstOrDefault(b => b.AccountNumber == accountNumber)?.Currency,
                            SenderComment = txtTransComment.Text,
                            ReceiverPhone = reciverPhone,
                            SenderPhone = CurrentUser.User.Phone,
                            ClientId = CurrentUser.User.ClientId,
                            DeviceId = CurrentUser.User.ServerDeviceId,
                            Language = CurrentUser.User.Lang.Equals("hy") ? (int)UserLanguagesEnum.hy : CurrentUser.User.Lang.Equals("ru") ? (int)UserLanguagesEnum.ru : (int)UserLanguagesEnum.en
                        };

                        // Reached either for a wallet-funded send or after a card payment that
                        // returned without error. The result is raised through one of the two
                        // events on the UI thread.
                        CreateCouponResponse balance = await serviceWrapper.CreateCoupon(request, new Xamarin.Android.Net.AndroidClientHandler());

                        if (!balance.HasError)
                        {
                            Activity.RunOnUiThread(() => { TransferSuccessEvent(); });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() => { TransferUnSuccessEvent(balance.Message); });
                        }

                    });
            };
            // Clears the back step set in OnCreateView and switches to the send screen.
            TransferSuccessEvent += () =>
            {
                ProgramMainActivity.BackStep = "";
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSend.Value, null, false, false);
            };
            TransferUnSuccessEvent += (string s) =>
            {
                // Second call of the ShowLoading toggle: it hides the overlay before the alert
                // appears.
                ShowLoading();
                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = s, IsShowOk = true }, true);
            };
            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);

            return view;
        }
        /// <summary>
        /// Rejects amounts that fail to parse or reach Constants.maxInputAmount; for wallet-funded
        /// sends the amount must also not exceed the selected account's balance.
        /// </summary>
        bool Validate()
        {
            bool isValid = true;
            decimal d;

            // Parsed with the current culture, else with a dot as the decimal separator; the
            // balance check below reuses the same value.
            if (decimal.TryParse(txtTransAmount.Text, out d) || decimal.TryParse(txtTransAmount.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                // The limit is exclusive: an amount equal to Constants.maxInputAmount is already
                // rejected.
                if (d >= Constants.maxInputAmount)
                {
                    string message = GetString(Resource.String.frgTransferWrongAmount);
                    alerter.ShowAlert(new ShowAlertModel { Activity = Activity, IsShowOk = true, Message = message }, true);
                    return false;
                }
            }
            else
            {
                string message = GetString(Resource.String.frgTransferWrongAmount);
                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, IsShowOk = true, Message = message }, true);
                return false;
            }

            // The balance check applies only to wallet-funded sends. Card-funded amounts are
            // checked only against the maximum above.
            if (sourceType == 0)
            {
                // Falls back to the first balance entry when no entry has the given account
                // number. The comparison allows equality, so with a balance of 100, an amount of
                // 100 passes and 100.01 is rejected.
                var account = CurrentUser.BalanceInfo.FirstOrDefault(b => b.AccountNumber == accountNumber) ?? CurrentUser.BalanceInfo[0];
                isValid = d <= account.Balance;
                if (!isValid)
                {
                    string message = GetString(Resource.String.frgTransferWrongAmount);
                    alerter.ShowAlert(new ShowAlertModel { Activity = Activity, IsShowOk = true, Message = message }, true);
                }
            }

            return isValid;
        }

        void ShowLoading()
        {
            {
                // When the overlay is not shown, this hides the keyboard for the amount field and
                // asks the main activity to show its loading overlay. When it is shown, this calls
                // HideLoading(0) instead. The flag flips after either branch.
                if (!loadingIsShown)
                {
                    var inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                    inputManager.HideSoftInputFromWindow(txtTransAmount.WindowToken, HideSoftInputFlags.None);
                    ProgramMainActivity.Instance.ShowLoading();
                }
                else
                {
                    ProgramMainActivity.Instance.HideLoading(0);
                }
                loadingIsShown = !loadingIsShown;
            }
        }
        /// <summary>
        /// These delegate types are declared inside this class. SourceEvent uses the type declared
        /// on FragmentToWallet instead.
        /// </summary>
        public delegate void SourceDelegate(CheckBalanceResponse response);
        public delegate void TransferDelegate();
        public delegate void TransferUNSDelegate(string s);
    }
}
