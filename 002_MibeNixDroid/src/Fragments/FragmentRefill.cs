/*
 * Refills the wallet from a source whose kind comes in the SourceType argument. For the linked
 * account (99) and the home-banking account (999), OnCreateView labels the source and hides the
 * amount field, since neither takes a typed amount here. The refill button branches on the same
 * value. 99 opens the bank list with the IsRefill flag, and 999 only shows an alert. Any other
 * value, including a missing one, charges the card named by CardId through RefillFromCard. A
 * successful charge returns to the main screen.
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
using MibeNix.Models;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Refills the wallet from the source chosen in the refill dialog (DialogForRefill): a linked
    /// card is charged the amount typed in (RefillWithCard); the linked account (SourceType 99)
    /// goes through a bank's card page, so it opens the bank list to refill from.
    /// </summary>
    public class FragmentRefill : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// These are the two source types with a branch of their own; every other value is handled
        /// as a card.
        /// </summary>
        private const int BindedAccount = 99;
        private const int HomeBankingAccount = 999;

        private S_AlertManager alerter = new S_AlertManager();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private EditText amountText;

        public override void OnResume()
        {
            base.OnResume();
            PinNavigationManager.Instance.SetNavigation(new NavigationData
            {
                BundleForNavigation = Arguments,
                FragmentName = FragmentNamesConstant.FrgWallRefill,
                IsActivity = false
            });
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.FragmentRefill, container, false);
            // With no arguments this is 0, and Bundle.GetInt also returns 0 for a missing key.
            // Since 0 matches neither constant, the screen then behaves as a card refill.
            int sourceType = Arguments?.GetInt("SourceType") ?? 0;

            view.FindViewById<ImageButton>(Resource.Id.btnBack).Click += delegate
            {
                Activity.OnBackPressed();
            };
            // The linked account and the home-banking account show fixed texts, while a card shows
            // its AccountNumber argument.
            view.FindViewById<TextView>(Resource.Id.amountSourceLabel).Text = sourceType == BindedAccount
                ? GetString(Resource.String.payment_source_binded_account_easy)
                : sourceType == HomeBankingAccount ? GetString(Resource.String.refill_HB_TxtAccount) : Arguments?.GetString("AccountNumber");
            amountText = view.FindViewById<EditText>(Resource.Id.refill_amount);
            // amountText is hidden here but still assigned. RefillFromCard, the only reader of
            // amountText, runs only for the card branch.
            if (sourceType == BindedAccount || sourceType == HomeBankingAccount)
            {
                amountText.Visibility = ViewStates.Gone;
            }

            view.FindViewById<Button>(Resource.Id.refillBtn).Click += delegate
            {
                if (sourceType == BindedAccount)
                {
                    Bundle bundle = new Bundle();
                    bundle.PutBoolean(AppConstants.IsRefill, true);
                    ProgramMainActivity.Instance.ShowLoading();
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgBanks.Value, bundle);
                }
                else if (sourceType == HomeBankingAccount)
                {
                    alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = GetString(Resource.String.unable_select_this_method), IsShowOk = true }, true);
                }
                else
                {
                    // CardId is read when the button is clicked and is null if absent.
                    RefillFromCard(Arguments?.GetString("CardId"));
                }
            };

            ProgramMainActivity.Instance.HideLoading();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private void RefillFromCard(string cardId)
        {
            decimal amount;
            // The amount is parsed with the invariant culture, so "12.50" is 12.5.
            // NumberStyles.Number accepts group separators, so "1,000" is 1000. Zero, negative or
            // unparseable text shows a toast, and nothing is sent.
            if (!decimal.TryParse(amountText.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
            {
                Toast.MakeText(Activity, Resource.String.please_insert_refill_amount, ToastLength.Long).Show();
                return;
            }

            // Activity is captured before the worker starts, so the request, the callback and the
            // alerts all use the same activity.
            var activity = Activity;
            ProgramMainActivity.Instance.ShowLoading();
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                // Amount is sent as an invariant string: 12.5 goes as "12.5" whatever the device
                // locale.
                var response = await serviceWrapper.RefillWithCard(new PayWithCardRequest
                {
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId,
                    SenderPhone = CurrentUser.User.Phone,
                    CardId = cardId,
                    Amount = amount.ToString(CultureInfo.InvariantCulture)
                }, new AndroidClientHandler());

                activity.RunOnUiThread(() =>
                {
                    ProgramMainActivity.Instance.HideLoading();
                    if (response.HasError)
                    {
                        // Only a message containing PaymentIsDeclined gets its own text. Any other
                        // error, including one with a null message, shows the general card-refill
                        // error, so the server's wording is not displayed.
                        string message = response.Message != null && response.Message.Contains(CardTransferValidationErrorsEnum.PaymentIsDeclined)
                            ? activity.GetString(Resource.String.txt_payment_is_declined)
                            : activity.GetString(Resource.String.txt_card_refill_visa_err_99);
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = message, IsShowOk = true }, true);
                        return;
                    }
                    Toast.MakeText(activity, Resource.String.txt_card_refill_visa_success, ToastLength.Long).Show();
                    // On success the app switches to the main screen rather than going back to the
                    // refill dialog.
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                });
            });
        }
    }
}
